/*
 * Drives the chit list form: loading the main and detail grids, handling keyboard shortcuts,
 * refreshing the search, highlighting rows, and the drag, checkbox and bulk-edit selection
 * behaviours. Search, the Shown event, the bulk-edit dialog and the Return shortcut all end in
 * getData. getData rebinds both grids, reloads the detail lines for the first row through
 * updateChitData, and restores focus and filter values. The fields chitCDNeedYellow and
 * listCDNeedYellow hold chit codes that grdView_RowStyle paints RoyalBlue; new searches clear them
 * and the bulk-edit dialog refills the list. startRowHandle and currentRowHandle are set by
 * MouseDown and MouseMove and reset by MouseUp to drive drag selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace AccountManager
{
    public partial class FormCHIT : DevExpress.XtraEditors.XtraForm
    {
        #region 변수
        /// <summary>
        /// Returns the sub-chit description table from chitDS, or from printChitDS when
        /// printDiffLanguage is set, so printing in a different language reads its own dataset. The
        /// result is null when the chosen dataset is null or has no table with that name, so
        /// callers must check it.
        /// </summary>
        public System.Data.DataTable getChitDetailDescriptionTable()
        {
            DataTable dt = null;
            String tableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표적요데이터테이블);
            if (!printDiffLanguage)
            {
                if (chitDS != null && chitDS.Tables.Contains(tableName))
                {
                    dt = chitDS.Tables[tableName];
                }
            }
            else
            {
                if (printChitDS != null && printChitDS.Tables.Contains(tableName))
                {
                    dt = printChitDS.Tables[tableName];
                }
            }
            return dt;
        }
        public void FormCHIT_Shown(Object sender, EventArgs e)
        {
            // The print grid is hidden before the first load so only the on-screen grids are
            // shown; the language is applied after getData so it also covers the freshly bound
            // columns.
            printGridControl.Visible = false;
            // 조회
            getData(gridControl, gridControlDetail);
            // 적용언어
            this.setLanguageforControls(); 
        }
        #endregion 변수


        #region 폼
        private void FormCHIT_KeyDown(Object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so plain Return only matches with no Shift, Ctrl or
            // Alt held, and each Ctrl case matches only that exact combination.
            Keys key = e.KeyData;
            switch (key)
            {
                case Keys.Return:
                    this.buttonSearch_Click(null, null);
                    break;
                // Escape, Up, Down, Ctrl+E and Ctrl+G are matched but deliberately do nothing
                // here.
                case Keys.Escape:
                    break;
                case Keys.Down:
                case Keys.Up:
                    break;
                case Keys.Insert:
                    this.ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Delete:
                    // Plain Delete only deletes while the main grid has focus, whereas Ctrl+D
                    // below deletes regardless of focus.
                    if (this.gridControl.Focused)
                        this.ucGridNavBar1_NavBarDelete();
                    break;

                case Keys.F3:
                    this.ucGridNavBar1.changeNavPaneState();
                    break;

                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                case Keys.Control | Keys.F:
                    this.grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    this.ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    this.ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Control | Keys.D:
                    this.ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.Control | Keys.H:
                    // The sender here is the form, so the grid's own view is passed on to
                    // selectData.
                    this.grdView_DoubleClick(this.grdView, null);
                    break;
                case Keys.Control | Keys.E:
                    break;
                case Keys.Control | Keys.G:
                    break;
            }
        }
        #endregion 폼

        #region 버튼
        /// <summary>
        /// 전표일자, 전표번호 일괄수정 버튼을 누르면 작동하는 메서드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonMultiChange_Click(object sender, EventArgs e)
        {
            #region Complex Process
            // 강제 전표 일괄수정 화면에서 서비스 사용여부 체크박스
            bool serviceChecked = true;
            // Highlights from a previous bulk edit are cleared up front, so they are also gone if
            // the dialog is cancelled.
            this.listCDNeedYellow.Clear();
            // 선택된 강제 전표부터 확인한다.
            int[] selectRowsHandles = grdView.GetSelectedRows();
            // 2개 이상 선택시 강제전표 일괄수정창 체크박스 체크 안하고 바로 진행
            if (selectRowsHandles.Length < 2)
                serviceChecked = false;

            // 데이터 테이블 만들기
            DataTable dt = new DataTable();
            // 선택 여부
            DataColumn chkCol = new DataColumn("CHECK", typeof(bool));
            dt.Columns.Add(chkCol);
            // 강제전표코드
            DataColumn chitCdCol = new DataColumn("CHIT_CD", typeof(string));
            dt.Columns.Add(chitCdCol);
            // 전표번호
            DataColumn chitNoCol = new DataColumn("CHIT_NO", typeof(string));
            dt.Columns.Add(chitNoCol);
            // 강제전표일자
            DataColumn chitYmdCol = new DataColumn("CHIT_YMD", typeof(string));
            dt.Columns.Add(chitYmdCol);

            // Each selected row becomes a pre-checked row in the dialog's table, keeping the
            // CHIT_CD and CHIT_NO text and rewriting CHIT_YMD as day/month/year.
            foreach (int rowHandle in selectRowsHandles)
            {
                DataRowView drv = grdView.GetRow(rowHandle) as DataRowView;
                if (null == drv)
                    return;

                DataRow newRow = dt.NewRow();
                newRow["CHECK"] = true;
                newRow["CHIT_CD"] = drv["CHIT_CD"].ToString();
                newRow["CHIT_NO"] = drv["CHIT_NO"].ToString();

                string sDate = drv["CHIT_YMD"].ToString();
                // Convert.ToDateTime parses with the current culture, so a stored date text that
                // does not parse throws a FormatException out of this handler.
                DateTime dtPost = Convert.ToDateTime(sDate);
                newRow["CHIT_YMD"] = dtPost.ToString("dd/MM/yyyy");
                dt.Rows.Add(newRow);
            }

            MultiUpdateChitNo frm = new MultiUpdateChitNo(dt, serviceChecked, dateTimePickerBegin.Value);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's list of changed codes replaces the highlight list before reloading,
                // so grdView_RowStyle paints those chits after the refresh.
                listCDNeedYellow = frm.listCDNeedYellow;
                getData(gridControl, gridControlDetail);
            }
            #endregion
        }
        #endregion 버튼

        #region 셀렉트메서드
        public void buttonSearch_Click(Object sender, EventArgs e)
        {
            DateTime dt_begin = dateTimePickerBegin.Value;
            DateTime dt_end = dateTimePickerEnd.Value;

            // When both the 200 flags are set this branch wins and the 133 branch is never
            // checked. The start date fetched for the configured company splits the data: in 200
            // mode any date bound before it, and otherwise any bound on or after it, hands off to
            // SearchChangeDecisionType instead of loading.
            if(Common.isHave200 && Common.isHaveOldDB)
            {
                string status = DatabaseC200Query.getStartC200Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime c200date = Common.StringToDateTime(status);
                if(Common.is200)
                {
                    if (dt_begin.Date < c200date.Date || dt_end.Date < c200date.Date)
                    {
                        Common.SearchChangeDecisionType(this.MdiParent);
                    }
                    else
                    {
                        chitCDNeedYellow = string.Empty;
                        listCDNeedYellow.Clear();
                        getData(gridControl, gridControlDetail);
                    }
                }
                else
                {
                    if (dt_begin.Date >= c200date.Date || dt_end.Date >= c200date.Date)
                    {
                        Common.SearchChangeDecisionType(this.MdiParent);
                    }
                    else
                    {
                        chitCDNeedYellow = string.Empty;
                        listCDNeedYellow.Clear();
                        getData(gridControl, gridControlDetail);
                    }
                }
            }
            else if(Common.isHave133 && Common.isHaveOldDB)
            {
                string status = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime c133date = Common.StringToDateTime(status);
                if (Common.is133)
                {
                    if (dt_begin.Date < c133date.Date || dt_end.Date < c133date.Date)
                    {
                        Common.SearchChangeDecisionType(this.MdiParent);
                    }
                    else
                    {
                        // The closing-day notice shows when the closing day is neither "30" nor
                        // "31" and the range ends on the last day of the month that begin also
                        // falls in. Only the month numbers are compared, not the years. For
                        // example, with closing day "25" and a range ending on day 30 of a 30-day
                        // month in the begin month, the notice shows and the grid still loads
                        // afterwards.
                        if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (dt_begin.Month == dt_end.Month && dt_end.Day == DateTime.DaysInMonth(dt_end.Year, dt_end.Month)))
                            Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);

                        chitCDNeedYellow = string.Empty;
                        listCDNeedYellow.Clear();
                        getData(gridControl, gridControlDetail);
                    }
                }
                else
                {
                    if (dt_begin.Date >= c133date.Date || dt_end.Date >= c133date.Date)
                    {
                        Common.SearchChangeDecisionType(this.MdiParent);
                    }
                    else
                    {
                        if (Common.sClosingDay != "30" && Common.sClosingDay != "31" && (dt_begin.Month == dt_end.Month && dt_end.Day == DateTime.DaysInMonth(dt_end.Year, dt_end.Month)))
                            Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info", Utils.MessageBoxExButton.OK);

                        chitCDNeedYellow = string.Empty;
                        listCDNeedYellow.Clear();
                        getData(gridControl, gridControlDetail);
                    }
                }
            }
            else
            {
                // Without the old-database flags, the search always clears both highlights and
                // reloads.
                listCDNeedYellow.Clear();
                chitCDNeedYellow = string.Empty;
                getData(gridControl, gridControlDetail);
            }
        }
        #endregion 셀렉트메서드

        #region 그리드
        /// <summary>
        /// Load GridControl
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="gridDT"></param>
        private void getData(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.GridControl gridDT)
        {
            // Both grids must already have default views; otherwise nothing is loaded and no wait
            // form appears.
            if (grid == null || null == grid.DefaultView) return;
            if (gridDT == null || null == gridDT.DefaultView) return;

            // 그리드 1차 메인 View
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // 그리드 2차 디테일 View
            DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail = (DevExpress.XtraGrid.Views.Grid.GridView)gridDT.DefaultView;

            // The wait form and the shared connection are opened before the try, and the finally
            // block closes them, so a failed load still releases both.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            try
            {
                // The focused handle and the active column filters are captured before rebinding
                // because setMainDataGridView replaces the data and would lose them.
                int focusedRowHandle = grdView.FocusedRowHandle;
                ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];
                for (int i = 0; i < grdView.ActiveFilter.Count; i++)
                {
                    ViewColumnFilterInfo info = grdView.ActiveFilter[i];
                    filters[i] = info;
                }

                // The chit type is read from the lookup's value text as an integer and cast to the
                // enum; a null EditValue would throw here and be reported by the catch below.
                AM_Enums.전표종류 chittype = (AM_Enums.전표종류)StringEx.ToInt32(lookUpEditChitType.EditValue.ToString());
                setMainDataGridView(grid, chittype, dateTimePickerBegin.Value, dateTimePickerEnd.Value);
                setDetailDataGridView(gridDT);

                // The detail grid is filled for the first row right after binding, even when the
                // old focused row is restored afterwards.
                if (grdView.RowCount > 0)
                {
                    DataRowView drv = grdView.GetRow(0) as DataRowView;
                    if (null != drv)
                    {
                        string chitCd = drv.Row["CHIT_CD"].ToString();
                        updateChitData(chitCd, drv);
                    }
                }

                // The old focus is restored only when that handle still exists in the reloaded
                // rows. Row 0 is unselected first so only the restored row stays selected.
                if (focusedRowHandle >= 0 && grdView.RowCount > focusedRowHandle)
                {
                    grdView.UnselectRow(0);
                    grdView.FocusedRowHandle = focusedRowHandle;
                    grdView.SelectRow(focusedRowHandle);
                }

                // Each saved filter is written back into the auto filter row by field name; a
                // column that no longer exists is skipped.
                for (int i = 0; i < filters.Length; i++)
                {
                    ViewColumnFilterInfo info = filters[i];
                    GridColumn col = grdView.Columns[info.Column.FieldName];
                    if (col != null) grdView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col,
                        info.Filter.Value);
                }
            }
            catch (Exception ex)
            {
                // Any load error is shown as a message box instead of propagating, and the grids
                // are left as the failed load left them.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                this.setLanguageforGridControl(grid);
                this.setLanguageforGridControl_2(gridDT);

                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// [강제전표 기초 상세 화면] - [강제전표 공유하기]
        /// </summary>
        /// <param name="tb"></param>
        private void CreateCheckBoxTable(ref DataTable tb)
        {
            // Runs only when the share button is visible; otherwise the table is returned without
            // a Select column.
            if (!btnShare.Visible) return;

            // The table is changed in place: a Select column is added and RowHandleSelected is
            // rebuilt from scratch with the chit codes that start checked.
            tb.Columns.Add("Select", typeof(bool));
            this.RowHandleSelected.Clear();
            string query = @"CALL getChitInventoryService('2','');";
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            List<String> allChitCode = new List<string>();
            List<String> sameChitCode = new List<string>();
            // allChitCode gets every chit code the service query returns, and sameChitCode gets
            // those whose CHIT_DETAIL_CD equals this form's chit_detail_cd.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                allChitCode.Add(ds.Tables[0].Rows[i]["CHIT_CD"].ToString());
                if (ds.Tables[0].Rows[i]["CHIT_DETAIL_CD"].ToString().Equals(this.chit_detail_cd))
                    sameChitCode.Add(ds.Tables[0].Rows[i]["CHIT_CD"].ToString());
            }

            // Rows are walked from the end so RemoveAt does not shift rows that are still to be
            // visited. For example, with grid codes A, B and C, where the service lists A under
            // this detail code and B under another, B is removed, A is checked and C is left
            // unchecked.
            for (int i = tb.Rows.Count - 1; i >= 0; i--)
            {
                if (allChitCode.Contains(tb.Rows[i]["CHIT_CD"].ToString()) && !sameChitCode.Contains(tb.Rows[i]["CHIT_CD"].ToString()))
                {
                    tb.Rows.RemoveAt(i);
                    continue;
                }
                else if (allChitCode.Contains(tb.Rows[i]["CHIT_CD"].ToString()) && sameChitCode.Contains(tb.Rows[i]["CHIT_CD"].ToString()))
                {
                    tb.Rows[i]["Select"] = true;
                    this.RowHandleSelected.Add(tb.Rows[i]["CHIT_CD"].ToString());
                }
                else
                    tb.Rows[i]["Select"] = false;
            }

            // The Select column is moved to the first position so the checkbox appears as the
            // leftmost column.
            tb.Columns["Select"].SetOrdinal(0);
        }
        #endregion 그리드

        #region 그리드이벤트
        public void grdView_SelectionChanged(Object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // The first selected row's CHIT_TYPE decides the navigation bar controls: types "3"
            // and "5" also show MG_NM. This reads the form's grdView field, not the sender.
            int[] rowHandles = grdView.GetSelectedRows();
            if (rowHandles.Length > 0)
            {
                string chittype = grdView.GetRowCellValue(rowHandles[0], "CHIT_TYPE").ToString();
                if (chittype == "3" || chittype == "5")
                    ucGridNavBar1.show_Ctrl_Chk("New_Transferslip_Form", "New_Transferslip_Form_Management", "PrintVoucher_USD", "MG_NM");
                else
                    ucGridNavBar1.show_Ctrl_Chk("New_Transferslip_Form", "New_Transferslip_Form_Management", "PrintVoucher_USD");
            }
           
        }
        public void grdView_FocusedRowChanged(Object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataTable dt = getChitDataTable();
            if (null == dt)
                return;

            // Negative handles, such as group rows or the auto filter row, carry no chit, so the
            // detail grid is left unchanged.
            if (e.FocusedRowHandle < 0)
                return;

            // The sender is cast to HideableGroupRowFooters.MyGridView, so this handler only works
            // when attached to that view type.
            DataRowView drv = ((HideableGroupRowFooters.MyGridView)sender).GetRow(e.FocusedRowHandle) as DataRowView;
            if (null != drv)
            {
                // 라인 디테일 내역
                string chitCd = drv.Row["CHIT_CD"].ToString();
                updateChitData(chitCd, drv);
            }
        }
        public void grdView_ColumnWidthChanged(Object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            GridView view = sender as GridView;
            // Widths are stored in the order of the view's Columns collection under the CHIT menu
            // code and the view's name, so they can be restored per grid.
            int[] columnsWidth = new int[view.Columns.Count];
            for (int i = 0; i < view.Columns.Count; i++)
            {
                GridColumn col = view.Columns[i];
                columnsWidth[i] = col.Width;
            }
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.CHIT, view.Name, columnsWidth);
        }
        private void grdView_DoubleClick(Object sender, EventArgs e)
        {
            // The single-row highlight is cleared before opening, so no row stays painted once the
            // chosen chit is shown.
            chitCDNeedYellow = string.Empty;
            GridView view = sender as GridView;
            this.selectData(view);
        }
        public void grdView_ColumnFilterChanged(Object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // After a filter change the detail grid follows the first visible row. When no rows
            // remain, the detail table's filter is replaced with a fixed code filter so the detail
            // grid no longer shows the previous chit's lines.
            if (view.RowCount > 0)
            {
                DataRowView drv = view.GetRow(0) as DataRowView;
                if (null != drv)
                {
                    string chitCd = drv.Row["CHIT_CD"].ToString();
                    updateChitData(chitCd, drv);
                }
            }
            else
            {
                DataTable dtDetail = getChitDetailDataTable();
                if (null != dtDetail)
                {
                    dtDetail.DefaultView.RowFilter = "CHIT_CD = '1'";
                }
            }
        }
        private void grdView_RowStyle(Object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Selected rows take the selected-row appearance with HighPriority so it is not
            // overridden by other styles. The highlight checks that follow come later, so their
            // RoyalBlue background still replaces it.
            if (view.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(view.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            // 선택 행 row 색 지정
            if (!String.IsNullOrEmpty(chitCDNeedYellow))
            {
                // The CHIT_CD cell is cast directly to string, so it is compared by exact text
                // with chitCDNeedYellow.
                string chitCode = (string)view.GetRowCellValue(e.RowHandle, view.Columns["CHIT_CD"]);
                if (chitCode == chitCDNeedYellow)
                {
                    e.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
                }
            }

            // 일괄 수정 선택 시 선택된 row 색 지정
            if (listCDNeedYellow != null && listCDNeedYellow.Count > 0)
            {
                // Each code from the bulk-edit list is compared with this row's CHIT_CD through
                // the form's grdView field; any match paints the row RoyalBlue.
                foreach (string cd in listCDNeedYellow)
                {
                    var chitCode = (string)grdView.GetRowCellValue(e.RowHandle, grdView.Columns["CHIT_CD"]);
                    if (chitCode == cd)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
                    }
                }
            }
        }
        public void grdView_KeyDown(Object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            switch (key)
            {
                case Keys.Return:
                    // Enter inside the grid opens the current chit, the same as double-click,
                    // using the view that raised the event.
                    this.selectData(sender as DevExpress.XtraGrid.Views.Grid.GridView);
                    break;
            }
        }
        private void grdView_MouseDown(Object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // The start row is recorded on every button press before any other check, so drag
            // selection in MouseMove works even when sharing is off.
            this.startRowHandle = this.getRowAt(view, e.X, e.Y);

            if (e.Clicks == 1 && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The checkbox handling below only applies to a single left click while the share
                // button is visible.
                if (!this.btnShare.Visible)
                    return;
                GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.InRowCell)
                {
                    if (hitInfo.Column.FieldName == "Select")
                    {
                        int rowHandle = hitInfo.RowHandle;
                        // A click on the Select cell with a negative handle, such as the auto
                        // filter row, clears that column's filter instead of toggling a value.
                        if (rowHandle < 0)
                        {
                            view.Columns["Select"].ClearFilter();
                            return;
                        }

                        object val = this.grdView.GetRowCellValue(rowHandle, view.Columns["Select"]);
                        // A null Select value counts as checked, so the first click on such a cell
                        // writes false.
                        bool bChangedValue = val != null ? val.ToString().ToUpper() == "TRUE" ? true : false : true;

                        // The cell is flipped, and the row's selection and its CHIT_CD entry in
                        // RowHandleSelected follow it: newly checked rows are selected and added,
                        // unchecked rows are unselected and removed.
                        view.SetRowCellValue(rowHandle, view.Columns["Select"], !bChangedValue);
                        if (!bChangedValue)
                        {
                            view.SelectRow(rowHandle);
                            this.RowHandleSelected.Add(Convert.ToString(this.grdView.GetRowCellValue(rowHandle, view.Columns["CHIT_CD"])));
                        }
                        else
                        {
                            view.UnselectRow(rowHandle);
                            this.RowHandleSelected.Remove(Convert.ToString(this.grdView.GetRowCellValue(rowHandle, view.Columns["CHIT_CD"])));
                        }
                    }
                }

                if (hitInfo.InColumn)
                {
                    if (hitInfo.Column.FieldName == "Select")
                    {
                        // Clicking the Select header unchecks every row when all data rows are
                        // already checked; otherwise it checks them all.
                        if (getCheckedCount(view) == view.DataRowCount)
                            UnChekAll(view);
                        else
                            CheckAll(view);
                    }
                }
            }
        }
        private void grdView_MouseMove(Object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            int rowHandle = this.getRowAt(view, e.X, e.Y);
            // Selection is recomputed only when the pointer moves to a different row, selecting
            // the range from the press row to the current row.
            if (this.currentRowHandle != rowHandle)
            {
                this.currentRowHandle = rowHandle;
                this.selectRows(view, this.startRowHandle, this.currentRowHandle);
            }
        }
        private void grdView_MouseUp(Object sender, MouseEventArgs e)
        {
            // Both handles are reset to -1 so the next press starts a new drag range.
            this.startRowHandle = -1;
            this.currentRowHandle = -1;
        }
        public void grdView_Layout(Object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // This runs on every layout pass while the find panel is shown, so the handler is
            // removed before it is attached again. It relies on the find panel's third layout item
            // being the MRUEdit.
            if(view.IsFindPanelVisible)
            {
                FindControl findControl = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layoutControl = findControl.Controls[0] as LayoutControl;
                DevExpress.XtraEditors.MRUEdit mru = (layoutControl.Items[2] as LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
                mru.PreviewKeyDown -= mru_PreviewKeyDown;
                mru.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box is turned into a Down key press. BeginInvoke posts it so it runs
            // after the current key message has been handled, and only if the editor still has
            // focus at that point.
            if (e.KeyCode == Keys.Tab)
            {
                var acf = new { sender };
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                MethodInvoker m = delegate
                {
                    if ((acf.sender as MRUEdit).ContainsFocus)
                    {
                        (acf.sender as MRUEdit).RaiseKeyDown(args);

                    }
                };

                (acf.sender as MRUEdit).BeginInvoke(m);
            }
        }
        public void grdViewDetail_DoubleClick(Object sender, EventArgs e)
        {
            // Double-clicking a detail line opens the chit focused in the main grid, not the
            // detail view that raised the event.
            chitCDNeedYellow = string.Empty;
            this.selectData(grdView);
        }
        public void grdViewDetail_ColumnWidthChanged(Object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            GridView view = sender as GridView;
            int[] columnsWidth = new int[view.Columns.Count];
            for (int i = 0; i < view.Columns.Count; i++)
            {
                GridColumn col = view.Columns[i];
                columnsWidth[i] = col.Width;
            }
            // The widths are saved under grdViewDetail's name whichever view raised the event.
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.CHIT, grdViewDetail.Name, columnsWidth);
        }

        #endregion 그리드이벤트

        #region 기타
        /// <summary>
        /// LookUpEdit Load
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="dataView"></param>
        private void setLookUpEditItems(DevExpress.XtraEditors.LookUpEdit lookUpEdit, DataView dataView)
        {
            // DataView 가 없다면 종료
            if (null == dataView)
                return;

            // The lookup is bound to the view's underlying table, so any filter or sort on the
            // DataView is not applied to the list.
            lookUpEdit.DataBindings.Clear();
            lookUpEdit.Properties.DataSource = dataView.Table;
            lookUpEdit.Properties.ForceInitialize();

            // 컬럼을 설정.
            lookUpEdit.Properties.PopulateColumns();

            // 표시 컬럼 : 표시명
            lookUpEdit.Properties.DisplayMember = "NAME";

            // 값 컬럼 : 강제전표 코드
            lookUpEdit.Properties.ValueMember = "VALUE";
            lookUpEdit.Properties.ShowHeader = false;

            lookUpEdit.Properties.NullText = string.Empty;

            // 컬럼 숨김
            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
            {
                LookUpColumnInfo col = lookUpEdit.Properties.Columns[i];
                string columnName = col.FieldName;
                // Every column except NAME is hidden, so the dropdown lists only display names.
                if ("NAME" != columnName)
                {
                    col.Visible = false;
                }
            }

            // For the AUTO chit type with a non-empty Type, the second-to-last table row is
            // chosen: the chit type lookup is locked and the form caption is set to that row's
            // name. This needs at least two rows, and it sets lookUpEditChitType rather than the
            // lookUpEdit passed in.
            if(chittype == AM_Enums.전표종류.AUTO && Type != "")
            {
                lookUpEditChitType.EditValue = dataView.Table.Rows[dataView.Table.Rows.Count - 2]["VALUE"].ToString();
                lookUpEditChitType.Enabled = false;
                this.Text = dataView.Table.Rows[dataView.Table.Rows.Count - 2]["NAME"].ToString();
            }
            else
            {
                // Otherwise the first row's value is preselected, which needs the table to have at
                // least one row.
                lookUpEdit.EditValue = dataView.Table.Rows[0]["VALUE"].ToString();
            }
        }
        #endregion 기타
    }
}
