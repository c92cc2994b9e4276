/*
 * Runs searches for the account detail ledger form and loads the results into its grid, through
 * keyboard shortcuts and the Search button. The Search click checks the chosen date range against
 * the start date of whichever switch-over database applies. It then either asks the MDI parent to
 * change the decision type or calls getData and SetColumnVisible. getData checks the range and the
 * selected account codes, runs the ledger procedure, fills the account and department name tables
 * and hands a view to setGridData. setGridData reprocesses the rows, filters them, rebinds the
 * grid and restores the focus and auto-filter values it saved beforehand.
 */
namespace AccountManager
{
    using AM_Net_Manager;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Utils;


    public partial class frmAccountDetailLedger : XtraForm
    {
        /// <summary>
        /// Enter does one of two things. If the grid has focus, it opens the focused row just as a
        /// double-click would. Otherwise, unless the nav bar's active control has focus, it reloads
        /// the data without the date-range check that the Search button performs.
        /// </summary>
        private void frmAccountDetailLedger_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    // Stays false when the nav bar has no active control, so Enter then falls
                    // through to a reload.
                    bool focus_xtraUserControl1 = false;
                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        focus_xtraUserControl1 = ucGridNavBar1.ActiveControl.Focused;
                    }

                    if (gridControl.Focused)
                    {
                        grdView_DoubleClick(grdView, null);
                    }
                    else if (!focus_xtraUserControl1)
                    {
                        // Same steps as the end of the Search path, but _sFilter and _sWhere are
                        // not cleared, so a filter passed in by a calling form still applies.
                        getData(gridControl);
                        SetColumnVisible();
                        Chk_AccCode_Only_CheckedChanged(null, null);
                    }


                    break;
                case Keys.Escape:
                    // Escape closes the form only in windows mode, while Ctrl+Q below closes it in
                    // any mode.
                    if (isWindowsMode)
                    {
                        this.Close();
                    }
                    break;
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
                case Keys.F | Keys.Control:
                    grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.I | Keys.Control:
                    break;
                case Keys.H | Keys.Control:
                    grdView_DoubleClick(grdView, null);
                    break;
                case Keys.G | Keys.Control:
                    break;
                case Keys.Delete:
                    break;
                case Keys.Down:
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The three outer branches differ only in which switch-over database's start date is read
        /// and which mode flag is tested; every branch that loads data shows the same closing-day
        /// notice first.
        /// </summary>
        public void simpleButton_Search_Click(object sender, System.EventArgs e)
        {
            DateTime fromDate = (DateTime)ucDate11.getResult()[0];
            DateTime toDate = (DateTime)ucDate11.getResult()[1];

            // Clearing both drops any row filter or where clause set when another form opened this
            // one, so a user search covers the whole selected range.
            _sFilter = "";
            _sWhere = "";

            //incasurat 입수차이가 발생할 경우 원인을 판단 없이 매입매출조회를 실행하는 경우 회계장부 입수시 차이가 드러난다.
            //이를 방지하기 위해 입수시 회계전표 데이타의 시점에 따른 조회조건이 넘어가서는 안된다.isHave200, isHaveOldDB
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string _startc200Date = DatabaseC200Query.getStartC200Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime _startc200Day = Common.StringToDateTime(_startc200Date);

                // Data from before the start date belongs to the other database. For example, in
                // the new mode with a start date on the first of month M, a range beginning in
                // month M-1 prompts a decision-type change instead of loading.
                if (Common.is200 == true && ((fromDate.Date < _startc200Day.Date) || (toDate.Date < _startc200Day.Date)))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (Common.is200 == false && ((fromDate.Date >= _startc200Day.Date) || (toDate.Date >= _startc200Day.Date)))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // Example: with closing day 25 and a range from the 1st to the last day of one
                    // month, the notice is shown and the load still goes ahead.
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && fromDate.Month == toDate.Month && toDate.Day == DateTime.DaysInMonth(toDate.Year, toDate.Month))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                    }
                    getData(gridControl);
                    SetColumnVisible();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                string _startc133Date = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime _startc133Day = Common.StringToDateTime(_startc133Date);

                if (Common.is133 == true && ((fromDate.Date < _startc133Day.Date) || (toDate.Date < _startc133Day.Date)))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (Common.is133 == false && ((fromDate.Date >= _startc133Day.Date) || (toDate.Date >= _startc133Day.Date)))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && fromDate.Month == toDate.Month && toDate.Day == DateTime.DaysInMonth(toDate.Year, toDate.Month))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                    }
                    getData(gridControl);
                    SetColumnVisible();
                }
            }
            else
            {
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && fromDate.Month == toDate.Month && toDate.Day == DateTime.DaysInMonth(toDate.Year, toDate.Month))
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", MessageBoxExButton.OK);
                }
                getData(gridControl);
                SetColumnVisible();
            }

            // Runs after every branch, including those that only prompted, so the
            // account-code-only view state is reapplied.
            Chk_AccCode_Only_CheckedChanged(null, null);
        }

        /// <summary>
        /// Every check below sets noPass instead of returning, so the query is skipped but the
        /// cleanup in finally still runs.
        /// </summary>
        public void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            // Paired with EndUseOneConnection in the finally block, which also closes the wait
            // form opened above.
            Common.UseOneConnection();
            bool noPass = false;
            DateTime c_date = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime fromDate = (DateTime)ucDate11.getResult()[0];
            DateTime toDate = (DateTime)ucDate11.getResult()[1];
            string accCds = (string)ucCheckedCombobox1.getResult();

            // Compares the first six characters of each formatted date as integers. If the
            // carry-forward prefix is larger than the start date's, the search is refused with
            // MSG_SEARCH_FAIL. Otherwise _bCheckClosing decides.
            if (!(StringEx.ToInt32(Common.DateTimeToString(c_date).Substring(0, 6)) > StringEx.ToInt32(Common.DateTimeToString(fromDate).Substring(0, 6))))
            {
                // When the start is on or after the carry-forward month, an active closing check
                // blocks the search and empties the grid.
                if (Common._bCheckClosing)
                {
                    gridControl.DataSource = null;
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                    noPass = true;
                }
                else
                {
                    noPass = false;
                }
            }
            else
            {
                DateTime dt = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string message = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), dt.ToShortDateString());
                BaseSingleton<Ne_MessageBox>.Instance.show(message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                noPass = true;
            }

            // The warning is suppressed while the language is being switched. The grid gets an
            // empty clone of its old table so the columns and layout remain.
            if (string.IsNullOrEmpty(accCds))
            {
                if (isProcessLangChange == false) BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgNoSelectAccountCode", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                noPass = true;
                DataView oldView = gridControl.DataSource as DataView;
                if (oldView != null)
                {
                    DataTable dtt = oldView.Table.Clone();
                    gridControl.DataSource = dtt.DefaultView;
                }
            }

            try
            {
                // Returning inside try still runs finally, so grid captions, nav bar insert rows,
                // the connection and the wait form are handled on refused searches too.
                if (noPass) return;

                // Argument order follows the procedure: currency type, account codes, from date,
                // to date, department, then the extra where clause.
                var Ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAccDetail, Net_DB.Net_DB_Company, new object[]{
                    ucFCType1.getResult().FC_TYPE,
                    ucCheckedCombobox1.getResult(),
                    Common.DateTimeToString(fromDate),
                    Common.DateTimeToString(toDate),
                    ucDepartment1.getResult(),_sWhere});
                if (Ds != null && Ds.Tables.Count > 0)
                {
                    // When opened from another form with a where clause and nothing matches, the
                    // form closes itself instead of showing an empty grid.
                    if (Ds.Tables[0].Rows.Count == 0 && _isOtherForm_Call && _sWhere != "")
                    {
                        this.Close();
                        return;
                    }
                    DataTable dts = Ds.Tables[0];
                    // Single quotes are doubled so the decision value can sit inside the SQL
                    // string literal.
                    string decision = ("" + BaseSingleton<GlobalData>.Instance.data.decision).Replace("'", "''");
                    string accQurey = string.Format("SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET FROM acclist_info WHERE decision ='{0}' AND (ISDEL IS NULL OR ISDEL != '1')", decision);
                    // accountTable must be filled before addCustomGroupTextColumn, which reads it
                    // for every row.
                    accountTable = BaseSingleton<Net_Procedur>.Instance.executeTable(accQurey, Net_DB.Net_DB_Company);

                    // Reset so department names from an earlier search are not reused once the
                    // checkbox is cleared.
                    departermentTable = null;
                    if(chk_By_Departerment.Checked)
                    {
                        accQurey = string.Format("SELECT DEPARTMENT_CD, DEP_NAME_KOR, DEP_NAME_ENG, DEP_NAME_VIET FROM department_info WHERE (ISDEL IS NULL OR ISDEL != '1')", decision);
                        departermentTable = BaseSingleton<Net_Procedur>.Instance.executeTable(accQurey, Net_DB.Net_DB_Company);
                    }
                    addCustomGroupTextColumn(dts);
                    // Moves DESCRIPTION_KOR to the position DESCRIPTION_ENG holds, so the two
                    // description columns end up side by side.
                    if (dts != null) dts.Columns["DESCRIPTION_KOR"].SetOrdinal(dts.Columns["DESCRIPTION_ENG"].Ordinal);
                    DataView dv = dts.DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (System.Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                setLanguageforGridControl(grid);

                if (!bIsVATCall) ucGridNavBar1.setInsertRowOfGridView(AccessMenuCode.ACCOUNT_DETAIL_LEDGER, listNewInsertRow);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Adds a string column named by colGroupText, captioned with the translated account-code
        /// label. Each row gets text built by CommonFunc.createGroupTextAccountCode from its ACC_CD
        /// and accountTable. A null table is ignored.
        /// </summary>
        private void addCustomGroupTextColumn(DataTable temp)
        {
            if (temp == null) return;

            DataColumn dcGroupText = new DataColumn(colGroupText, typeof(string));
            dcGroupText.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);//계정코드;
            dcGroupText.MaxLength = 200;
            temp.Columns.Add(dcGroupText);
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                DataRow dr = temp.Rows[i];
                string accCode = dr["ACC_CD"].ToString();
                CommonFunc.createGroupTextAccountCode(dr, accountTable, accCode, colGroupText, false);
            }
        }

        /// <summary>
        /// bDataProcess lets callers rebind an already processed view without grouping it again.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            GridView gv = (GridView)grid.DefaultView;
            // Focus and active filters are saved first because rebinding and PopulateColumns
            // rebuild the columns and reset the view state.
            int focusedRowHandle = gv.FocusedRowHandle;
            // save current value of view.ActiveFilter
            ViewColumnFilterInfo[] array = new ViewColumnFilterInfo[gv.ActiveFilter.Count];

            for (int j = 0; j < gv.ActiveFilter.Count; j++)
            {
                ViewColumnFilterInfo tmp = gv.ActiveFilter[j];
                array[j] = tmp;
            }

            if (bDataProcess)
            {
                if (chk_By_Departerment.Checked)
                    setDataProcess_By_Departerment(dv); 
                else
                    setDataProcess_By_Departerment(dv);   // the by-account processing (setDataProcess) is not in the tree; the department one groups by account and department
            }
            // Only the first column whose name contains DESCRIPTION gets a filter from
            // getRowFilter.
            foreach (DataColumn item in dv.Table.Columns)
            {
                if (item.ColumnName.IndexOf("DESCRIPTION") > -1)
                {
                    dv.RowFilter = getRowFilter(item.ColumnName);
                    break;
                }
            }

            // A non-empty _sFilter replaces the description filter instead of being combined with
            // it.
            if (_sFilter != "") dv.RowFilter = _sFilter;

            grid.DataSource = dv;
            gv.PopulateColumns();
            gv.BestFitColumns();
            gv.OptionsView.ColumnAutoWidth = false;
            // Reapplies the current find panel text to the new data source.
            gv.ApplyFindFilter(gv.FindFilterText); //Refresh Filter
            // Banded views get band-aware column attributes, and all others get the plain grid
            // attributes.
            if (!grid.DefaultView.GetType().Equals(typeof(BandedGridView)))
            {
                setGridControlAttribute(grid);
            }
            else
            {
                setGridControlAttribute_Bands(grid);
            }
            //다른 화면에서 호출 될 때만 컬럼 Summary 처리를 한다.
            if (_isOtherForm_Call) setGridColumnSummaryItem(grid); 
            // Focus returns only if the old handle still exists. For example, a saved handle of 10
            // with 8 rows left keeps the default focus.
            if (focusedRowHandle >= 0 && gv.RowCount > focusedRowHandle) gv.FocusedRowHandle = focusedRowHandle;
            
            // Saved filter values are written back into the auto filter row by field name. Filters
            // on columns that no longer exist are skipped.
            for (int i = 0; i < array.Length; i++)
            {
                ViewColumnFilterInfo temp = array[i];
                GridColumn col = gv.Columns[temp.Column.FieldName];
                if (col != null) gv.SetRowCellValue(GridControl.AutoFilterRowHandle, col, temp.Filter.Value);
            }
        }
    }
}
