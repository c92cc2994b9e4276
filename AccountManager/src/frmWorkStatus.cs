/*
 * Turns a table of users into a per-user voucher workload report, shown both as a grid and as a
 * bar chart. The constructor, the Refresh button, F5 and a change of the chart radio group all
 * call getData. getData builds an empty result table and passes it to setGridData, which fills it
 * through setDataProcess with per-company count queries, rebinds the grid and restores its focus
 * and filters. setChartData then binds the same table to the chart, using the metric picked in the
 * radio group. Work runs between Common.ShowWaitForm/UseOneConnection and their matching close
 * calls, and exceptions are shown in a message box.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using DevExpress.XtraCharts;

namespace AccountManager {
    public partial class frmWorkStatus : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Source user rows; setDataProcess reads their SN, userid and usernm columns. With the
        /// parameterless constructor it stays null, and getData then loads nothing.
        /// </summary>
        DataTable dtUser = null;
        /// <summary>
        /// Name of the result column plotted by the chart, set in setChartData from the radio group
        /// index.
        /// </summary>
        string typeChart = string.Empty;

        #region "Temp Methods"
        /// <summary>
        /// Sets up controls and captions but loads no data, because dtUser is still null.
        /// </summary>
        public frmWorkStatus() {
            InitializeComponent();
            innit();
        }

        /// <summary>
        /// dtUser must be assigned before getData, because getData skips loading while it is null.
        /// </summary>
        public frmWorkStatus(DataTable dt) {
            InitializeComponent();
            innit();
            dtUser = dt;
            getData(gridControl);
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Registers the handlers and grid options, then applies the localized captions to buttons,
        /// title and radio items.
        /// </summary>
        private void innit() {
            Common.SetFont(this);
            registEvent();
            initControl();
            setLanguageforControls();
        }
        private void registEvent() {
            btn_Refresh.Click += new EventHandler(btn_Refresh_Click);
            btn_Close.Click += new EventHandler(btn_Close_Click);
            this.KeyDown += new KeyEventHandler(frm_KeyDown);
            rG_TypeChart.SelectedIndexChanged += new EventHandler(rG_TypeChart_SelectedIndexChanged);
            grdView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(grdView_CustomColumnDisplayText);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWorkStatus_KeyDown);
        }

        /// <summary>
        /// Ctrl+Q closes the form and F5 reloads every count from the database.
        /// </summary>
        private void frmWorkStatus_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyData) {
                case Keys.Control | Keys.Q:
                    Close();
                    break;
                case Keys.F5:
                    getData(gridControl);
                    break;
            }
        }

        /// <summary>
        /// Applies only to real data rows (RowHandle &gt;= 0), so group, footer and filter rows
        /// keep their own text; a zero count is shown as a plain "0".
        /// </summary>
        private void grdView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (e.Column.FieldName == "DAILY_VOUCHER" || e.Column.FieldName == "PER_HOUR_VOUCHER" || e.Column.FieldName == "MONTHLY_VOUCHER") {
                if (e.RowHandle >= 0) {
                    if (Convert.ToDouble(e.Value) == 0) {
                        e.DisplayText = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Changing the metric reruns getData, so every count query runs again, not only the chart
        /// binding.
        /// </summary>
        private void rG_TypeChart_SelectedIndexChanged(object sender, EventArgs e) {
            getData(gridControl);
        }

        private void btn_Close_Click(object sender, EventArgs e) {
            this.Dispose();
        }

        private void btn_Refresh_Click(object sender, EventArgs e) {
            getData(gridControl);
        }

        private void frm_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyData) {
                case Keys.Control | Keys.Q:
                    Close();
                    break;
                case Keys.F5:
                    getData(gridControl);
                    break;
            }
        }

        /// <summary>
        /// The auto-filter row turned on here is the one whose values setGridData writes back after
        /// each reload.
        /// </summary>
        private void initControl() {
            if (!grdView.IsFindPanelVisible) {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// If dtUser is null the try block does nothing, but the finally block still re-captions
        /// the grid and ends the connection and wait form. The column names created here are the
        /// keys used by the grid, the chart and the caption lookup.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid) {
            Common.ShowWaitForm(this);
            Common.UseOneConnection();
            try {
                if (dtUser != null) {
                    DataTable dtView = new DataTable();
                    DataColumn dcUSERNM = new DataColumn("USERSN", typeof(string));
                    dtView.Columns.Add(dcUSERNM);

                    DataColumn dcUSERID = new DataColumn("USERID", typeof(string));
                    dtView.Columns.Add(dcUSERID);

                    DataColumn dcCOMPANY_NM = new DataColumn("USERNM", typeof(string));
                    dtView.Columns.Add(dcCOMPANY_NM);
                    
                    DataColumn dcDailyVoucher = new DataColumn("DAILY_VOUCHER", typeof(double));
                    dtView.Columns.Add(dcDailyVoucher);

                    DataColumn dcPerHourVoucher = new DataColumn("PER_HOUR_VOUCHER", typeof(double));
                    dtView.Columns.Add(dcPerHourVoucher);

                    DataColumn dcMonthlyVoucher = new DataColumn("MONTHLY_VOUCHER", typeof(double));
                    dtView.Columns.Add(dcMonthlyVoucher);

                    // Users are taken through the default view, so any sort or row filter set on
                    // dtUser decides which users appear and in what order.
                    DataView dv = dtUser.DefaultView;
                    setGridData(grid, dv, dtView);
                    setChartData(dtView);
                }
            } catch (Exception ex) {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            } finally {
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Index 1 selects per hour and 2 selects monthly; any other index, including -1 when
        /// nothing is selected, falls back to daily. Series are split by USERNM, so each user
        /// becomes a separate series with a single bar.
        /// </summary>
        private void setChartData(DataTable dtView) {
            switch (rG_TypeChart.SelectedIndex) {
                case 1:
                    typeChart = "PER_HOUR_VOUCHER";
                    break;
                case 2:
                    typeChart = "MONTHLY_VOUCHER";
                    break;
                default:
                    typeChart = "DAILY_VOUCHER";
                    break;
            }
            chartVoucher.DataSource = dtView;
            chartVoucher.SeriesDataMember = "USERNM";
            chartVoucher.SeriesTemplate.ArgumentDataMember = "USERNM";
            chartVoucher.SeriesTemplate.ValueDataMembers.AddRange(new string[] { typeChart });
            chartVoucher.SeriesTemplate.View = new DevExpress.XtraCharts.StackedBarSeriesView();
        }

        /// <summary>
        /// The radio items use the same language keys as the result columns, so their captions
        /// match the grid headers.
        /// </summary>
        private void setLanguageforControls() {
            btn_Refresh.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnRefresh") + "(F5)";
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("AccountWorkStatus");
            btn_Close.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnclose");

            rG_TypeChart.Properties.Items[0].Description = BaseSingleton<LanguageManager>.Instance.getLanguage("DAILY_VOUCHER");
            rG_TypeChart.Properties.Items[1].Description = BaseSingleton<LanguageManager>.Instance.getLanguage("PER_HOUR_VOUCHER");
            rG_TypeChart.Properties.Items[2].Description = BaseSingleton<LanguageManager>.Instance.getLanguage("MONTHLY_VOUCHER");
        }
        /// <summary>
        /// Any field whose name contains USERNM takes the caption for key "USERNAME"; every other
        /// column uses its own field name as the key. Widths are then set for visible columns only.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid) {
            if (grid == null || null == grid.DefaultView) return;

            GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;

            foreach (GridColumn column in view.Columns) {
                if (column.FieldName.IndexOf("USERNM") > -1) column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("USERNAME");
                else column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName);

                if (column.Visible) {
                    Common.SetWithForGird(grid.Font, column);
                }
            }
        }

        /// <summary>
        /// The focused row handle and the active column filters are saved before the rebind,
        /// because a new DataSource and PopulateColumns rebuild the columns. Focus comes back only
        /// if the row still exists: a saved handle of 5 with 4 rows leaves the default focus. Each
        /// saved filter value is written into the auto-filter row (handle -999997) to apply it
        /// again.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, DataTable dtView) {
            if (null == dv) return;

            if (grid == null || null == grid.DefaultView) return;
            GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            int rownum = Convert.ToInt32(view.FocusedRowHandle);
            ViewColumnFilterInfo[] fltats = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++) {
                ViewColumnFilterInfo fltat = view.ActiveFilter[i];
                fltats[i] = fltat;
            }
            setDataProcess(dv, dtView);
            grid.DataSource = new DataView(dtView);
            grdView.PopulateColumns();

            view.BestFitColumns();
            view.OptionsView.ColumnAutoWidth = false;
            view.ApplyFindFilter(view.FindFilterText);

            setGridControlAttribute(grid);
            if (rownum >= 0 && view.RowCount > rownum) view.FocusedRowHandle = rownum;

            for (int i = 0; i < fltats.Length; i++) {
                ViewColumnFilterInfo fl = fltats[i];
                view.SetRowCellValue(-999997, fl.Column, fl.Filter.Value);
            }
        }

        /// <summary>
        /// Hides the internal user serial number, which stays in the data only to identify the row.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid) {
            if (grid == null || null == grid.DefaultView) return;
            GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            Common.SetAutoHeightGridView(grid, view, 0);
            view.Columns["USERSN"].Visible = false;
        }

        /// <summary>
        /// Doubles backslashes first, then single quotes, so a'b becomes a''b; null gives an empty
        /// string.
        /// </summary>
        private string escapeSqlValue(string value) {
            if (value == null) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// The dates are computed once per call, so every user is counted against the same day and
        /// month. Each user gets one result row, and the counts are summed over all companies
        /// assigned to that user.
        /// </summary>
        private void setDataProcess(DataView dvUser, DataTable dtView) {
            DateTime nextDate = DateTime.Now.AddDays(1);
            string today = Common.DateTimeToString(DateTime.Now);
            string nextday = Common.DateTimeToString(nextDate);
            string thisMonth = DateTime.Now.ToString("yyyyMM");
            foreach (DataRowView dr in dvUser) {
                DataRow dwUser = dr.Row;
                string userSN = dwUser["SN"].ToString();
                string userID = dwUser["userid"].ToString();
                string userNM = dwUser["usernm"].ToString();
                double countChitToday = 0;
                double countChitMonthly = 0;

                // The row is added to dtView only after every company has been counted, so if a
                // query throws, that user has no row.
                DataRow rowView = dtView.NewRow();

                // BEGIN : 계정에 표시된 회사들 get
                string sql = string.Format(@"select COMPANY_CD from am_manager.usercharge where USER_SN = '{0}'", escapeSqlValue(userSN));
                // Lists the company codes assigned to this user; with no companies both counts
                // stay 0.
                DataTable dtCompanys = BaseSingleton<Net_Procedur>.Instance.execute(sql).Tables[0];

                if (dtCompanys != null && dtCompanys.Rows.Count > 0) {
                    DataView dvCompanys = new DataView(dtCompanys);
                    foreach (DataRowView drCompany in dvCompanys) {
                        DataRow dwCompanys = drCompany.Row;
                        string companyCD = dwCompanys["COMPANY_CD"].ToString();
                        // The company code is put unescaped into the schema name am_c200_{code},
                        // so codes with any character other than a letter, digit or underscore are
                        // skipped.
                        if (!companyCD.All(ch => char.IsLetterOrDigit(ch) || ch == '_')) continue;
                        // Counts vouchers that this user last changed from today's date string up
                        // to tomorrow's, leaving out deleted rows and INPUT_TYPE 1.
                        string sqlChitInfo = string.Format(@"select count(CHIT_CD) as COUNT from am_c200_{0}.chitinfo where Modify_UserID = '{1}' and LATEST_YMD between '{2}' and '{3}' and (ISDEL is null OR ISDEL != '1') AND INPUT_TYPE != '1'", companyCD, escapeSqlValue(userID), escapeSqlValue(today), escapeSqlValue(nextday));
                        DataTable dtChitInfo = BaseSingleton<Net_Procedur>.Instance.execute(sqlChitInfo).Tables[0];
                        
                        if (dtChitInfo != null && dtChitInfo.Rows.Count > 0) {
                            // An empty COUNT value counts as 0.
                            int count = !string.IsNullOrEmpty(dtChitInfo.Rows[0]["COUNT"].ToString()) ? Convert.ToInt32(dtChitInfo.Rows[0]["COUNT"].ToString()) : 0;
                            countChitToday += count;
                        }

                        // The month range runs from yyyyMM01 to yyyyMM31 as strings, so it covers
                        // every day of any month.
                        string sqlChitInfoMonthly = string.Format(@"select count(CHIT_CD) as COUNT from am_c200_{0}.chitinfo where Modify_UserID = '{1}' and LATEST_YMD between '{2}01' and '{3}31' and (ISDEL is null OR ISDEL != '1') AND INPUT_TYPE != '1'", companyCD, escapeSqlValue(userID), thisMonth, thisMonth);
                        DataTable dtChitInfoMonthly = BaseSingleton<Net_Procedur>.Instance.execute(sqlChitInfoMonthly).Tables[0];
                        if (dtChitInfoMonthly != null && dtChitInfoMonthly.Rows.Count > 0) {
                            int count = !string.IsNullOrEmpty(dtChitInfoMonthly.Rows[0]["COUNT"].ToString()) ? Convert.ToInt32(dtChitInfoMonthly.Rows[0]["COUNT"].ToString()) : 0;
                            countChitMonthly += count;
                        }
                    }
                }
                // END : 계정에 표시된 회사들 get
                double perHourVoucher =  Math.Round(countChitToday/8, 1);

                rowView["USERSN"] = userSN;
                rowView["USERID"] = userID;
                rowView["USERNM"] = userNM;
                rowView["DAILY_VOUCHER"] = countChitToday;
                rowView["MONTHLY_VOUCHER"] = countChitMonthly;
                rowView["PER_HOUR_VOUCHER"] = perHourVoucher;
                dtView.Rows.Add(rowView);
            }
        }
        #endregion
    }
}
