/*
 * Edits audit report rows for one period (startDay to endDay) in a DevExpress grid and writes
 * every change straight to the company database through Net_Procedur queries. Added rows get no
 * AUDIT_REPORT_CD until saveData stores them under a fresh code from getMaxCode. Modified rows are
 * updated, and deletes remove a row together with its dotted AUDIT_ORDER children. The isDifDay
 * flag switches saveData into a mode that re-inserts every live row with the current dates. Reset
 * relies on that: it marks the stored period IS_DEL, reloads, sets the flag and saves. Navbar
 * callbacks and keyboard shortcuts only route to the same button handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace AccountManager
{
    /// <summary>
    /// 会計報告管理
    /// </summary>
    public partial class frmAuditReport : DevExpress.XtraEditors.XtraForm
    {
        #region Event
        /// <summary>
        /// Rebuilds the stored period from the grid: after confirmation, stored rows for the period
        /// are marked deleted, the data set is reloaded and every live row is saved again as a new
        /// record.
        /// </summary>
        private void simpleButton_Reset_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||, so this returns when isDifDay is already set, or when both
            // startDay and endDay convert through Common.DateTimeToString to 19000101.
            if (isDifDay || Common.DateTimeToString(startDay) == "19000101" && Common.DateTimeToString(endDay) == "19000101")
                return;

            String sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("Audit_Report_Select"
                                                                      , new object[] { startDay.ToString("yyyyMMdd"), endDay.ToString("yyyyMMdd") });
            DataTable dataTable = BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);

            // Nothing in the database changes unless the user answers Yes.
            if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Question_ResetFormDefault", true)
                                                , "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
            {
                // Soft delete: rows for exactly this FROM_DATE/TO_DATE pair (both as yyyyMMdd) get
                // IS_DEL = '1' and stay in audit_report, so getMaxCode, which ignores IS_DEL,
                // still counts their codes.
                sql = string.Format("UPDATE audit_report SET IS_DEL = '1' WHERE FROM_DATE = '{0}' AND TO_DATE = '{1}'; "
                                    , startDay.ToString("yyyyMMdd"), endDay.ToString("yyyyMMdd"));
                BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);

                // The true argument here, against false in btnSer_Click, selects how initDataSet
                // reloads dsAuditReportRoot before the save.
                initDataSet(ref dsAuditReportRoot, true);
                // Must be set before saveData, which then skips its no-changes early return and
                // takes the insert-everything branch with fresh codes and the current dates.
                isDifDay = true;
                saveData();
            }
        }

        private void cbbChoosePage_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            setGridFormat();
        }

        /// <summary>
        /// Define GRID
        /// </summary>
        private void setGridFormat()
        {
            // Returns with no data source, before the wait form opens, so no wait form is left
            // open.
            if (gridControl.DataSource == null)
                return;

            // Every path after this point reaches CloseWaitForm at the end of the method.
            Common.ShowWaitForm(null);

            // Định dạng cột
            RepositoryItemCheckEdit repo1 = new RepositoryItemCheckEdit();
            // Each flag column stores the strings "1"/"0", so each editor maps checked to "1" and
            // unchecked to "0". The grid must already have columns IS_BOLD, IS_HEAD_TB and
            // IS_TABLE, or the name lookup returns null and the ColumnEdit assignment throws.
            repo1.ValueChecked = "1";
            repo1.ValueUnchecked = "0";
            GridColumn columnItemDataN1 = grdView.Columns["IS_BOLD"];
            columnItemDataN1.ColumnEdit = repo1;

            // Định dạng cột
            RepositoryItemCheckEdit repo2 = new RepositoryItemCheckEdit();
            repo2.ValueChecked = "1";
            repo2.ValueUnchecked = "0";
            columnItemDataN1 = grdView.Columns["IS_HEAD_TB"];
            columnItemDataN1.ColumnEdit = repo2;

            // Định dạng cột
            RepositoryItemCheckEdit repo3 = new RepositoryItemCheckEdit();
            repo3.ValueChecked = "1";
            repo3.ValueUnchecked = "0";
            columnItemDataN1 = grdView.Columns["IS_TABLE"];
            columnItemDataN1.ColumnEdit = repo3;

            //filter tab
            string tbIndex = ucType61.getResult() + "";
            // Shows only rows whose TAB equals the selected tab. A null result from ucType61
            // becomes an empty string through the + "", which gives TAB = ''.
            string filterTabString = "TAB = '" + tbIndex + "'";
            grdView.ActiveFilterString = filterTabString;

            //SET View LanguageManager
            ChkCb_colums_language_CloseUp(null, null);

            // Puts focus on the first visible row after the filter changes, so the add and delete
            // handlers, which read FocusedRowHandle, act on a row of the shown tab.
            grdView.FocusedRowHandle = 0;
            Common.CloseWaitForm();
        }

        /// <summary>
        /// Renumbers only visible columns in the order of headers, so hidden ones take no slot.
        /// With ITEM_NM_ENG hidden, AUDIT_ORDER gets 0, ITEM_NM_VIET 1 and ITEM_NM_KOR 2. Each name
        /// must exist in grdView.Columns.
        /// </summary>
        private void resetColumnIndex()
        {
            string[] headers = {"AUDIT_ORDER", "ITEM_NM_VIET", "ITEM_NM_ENG", "ITEM_NM_KOR"
                                    , "ITEM_COL_1_VIET", "ITEM_COL_1_ENG", "ITEM_COL_1_KOR"
                                    , "ITEM_COL_2_VIET", "ITEM_COL_2_ENG", "ITEM_COL_2_KOR"
                                    , "ITEM_COL_3_VIET", "ITEM_COL_3_ENG", "ITEM_COL_3_KOR"
                                    , "ITEM_COL_4_VIET", "ITEM_COL_4_ENG", "ITEM_COL_4_KOR"
                                    , "ITEM_COL_5_VIET", "ITEM_COL_5_ENG", "ITEM_COL_5_KOR"
                                    , "ITEM_COL_6_VIET", "ITEM_COL_6_ENG", "ITEM_COL_6_KOR"
                                    , "ITEM_COL_7_VIET", "ITEM_COL_7_ENG", "ITEM_COL_7_KOR"
                                    , "ITEM_COL_8_VIET", "ITEM_COL_8_ENG", "ITEM_COL_8_KOR"
                                    , "ITEM_COL_9_VIET", "ITEM_COL_9_ENG", "ITEM_COL_9_KOR"
                                    , "IS_BOLD", "IS_HEAD_TB", "IS_TABLE"};

            int colIndex = 0;
            foreach (string item in headers)
            {
                GridColumn column = grdView.Columns[item];
                // Hidden columns keep their MaxWidth and VisibleIndex, and colIndex does not
                // advance for them.
                if (column.Visible)
                {
                    column.MaxWidth = 700;
                    column.VisibleIndex = colIndex;
                    colIndex++;
                }
            }
        }

        //***Control NavBar Button******
        private void ucGridNavBar1_NavBarInsert()
        {
            // The Insert callback runs the add-row handler.
            btnAddRow_Click(null, null);
        }

        private void ucGridNavBar1_NavBarModify()
        {
            // The Modify callback runs btnDelete_Click, and the Delete key in the grid reaches it
            // through this method too.
            btnDelete_Click(null, null);
        }

        private void ucGridNavBar1_NavBarDelete()
        {
            // The Delete callback runs btnSave_Click, which still asks for confirmation.
            btnSave_Click(null, null);
        }
        //***Control NavBar Button******

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            // Uses the grid row handle as the table position for InsertAt below.
            int index = grdView.FocusedRowHandle;
            DataTable dt = (gridControl.DataSource as DataView).Table;
            DataRow currentRow = grdView.GetDataRow(index);
            // GetDataRow gives null for handles that are not data rows, such as negative ones, so
            // nothing is added then.
            if (currentRow == null) return;

            // Rows without an AUDIT_ORDER are never copied. The copy keeps the same AUDIT_ORDER,
            // TAB, dates and PAGE_NM, starts with all flags at "0" and has no AUDIT_REPORT_CD.
            // That leaves it Added, so saveData inserts it and btnDelete_Click treats it as
            // grid-only.
            if (currentRow["AUDIT_ORDER"] + "" != "")
            {
                DataRow newrow = dt.NewRow();
                newrow["AUDIT_ORDER"] = currentRow["AUDIT_ORDER"] + "";
                newrow["IS_TAB"] = "0";
                newrow["IS_BOLD"] = "0";
                newrow["IS_HEAD_TB"] = "0";
                newrow["IS_TABLE"] = "0";
                newrow["IS_DEL"] = "0";
                newrow["TAB"] = currentRow["TAB"] + "";
                newrow["FROM_DATE"] = currentRow["FROM_DATE"] + "";
                newrow["TO_DATE"] = currentRow["TO_DATE"] + "";
                newrow["PAGE_NM"] = currentRow["PAGE_NM"] + "";

                // InsertAt puts the new row at table position index and shifts the row that was
                // there down one. The post-increment does not change the argument passed.
                dt.Rows.InsertAt(newrow, index++);
            }
        }

        /// <summary>
        /// Deletes the focused row from the database and the table after confirmation. A stored row
        /// is removed together with every row whose AUDIT_ORDER extends it by a dot.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int index = grdView.FocusedRowHandle;
            if (index < 0) return;

            DataTable dt = (gridControl.DataSource as DataView).Table;
            DataRow currentRow = grdView.GetDataRow(index);

            string sAUDIT_REPORT_CD = currentRow["AUDIT_REPORT_CD"] + "";
            string sAUDIT_ORDER = currentRow["AUDIT_ORDER"] + "";
            string sIS_DEL = currentRow["IS_DEL"] + "";

            string[] ingoreDel = {"V.49.04.02", "V.49.04.03", "V.49.04.04", "V.49.04.05", "V.49.04.06", "V.49.04.07", "V.49.04.08", "V.49.04.09", "V.49.04.10" };

            // Does nothing while a new period is pending (isDifDay) and nothing for rows already
            // marked IS_DEL.
            if (isDifDay || sIS_DEL == "1")
                return;
            // Rows whose AUDIT_ORDER exactly equals one of the listed codes can never be deleted
            // here.
            if (ingoreDel.Where(x => x.Equals(sAUDIT_ORDER)).Count() > 0)
                return;

            // Removing a row that was never stored needs no database call. AcceptChanges then
            // commits the table, and with it any other pending edits.
            if (sAUDIT_REPORT_CD == "") //cac dong chua co audit code la cac dong vua them moi chua luu nen chi xoa tren GRID
            {                
                dt.Rows.Remove(currentRow);
                dt.AcceptChanges();
            }
            else
            {
                // Matches the row itself and its dotted children. For AUDIT_ORDER "A.1" it selects
                // "A.1", "A.1.2" and "A.1.2.3", but not "A.10", because the LIKE pattern needs the
                // literal dot.
                DataRow[] rowDelete = dt.Select("AUDIT_ORDER = '" + currentRow["AUDIT_ORDER"] + "' OR AUDIT_ORDER LIKE '" + currentRow["AUDIT_ORDER"] + ".%'");

                try
                {
                    if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("QUT_DELETE1", true), MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                    {
                        // When children exist, each matched row is deleted in the database by its
                        // own AUDIT_REPORT_CD and then removed from the table. With only one
                        // match, just the focused row is deleted.
                        if (rowDelete.Length > 1)
                        {
                            for (int i = 0; i < rowDelete.Length; i++)
                            {
                                DataRow r = rowDelete[i];
                                string sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("Audit_Report_Delete"
                                                                                        , new object[] { r["AUDIT_REPORT_CD"].ToString() });
                                BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);

                                dt.Rows.Remove(r);

                            }
                        }
                        else
                        {
                            //xoa database
                            string sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("Audit_Report_Delete"
                                                                                        , new object[] { currentRow["AUDIT_REPORT_CD"].ToString() });
                            BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);

                            dt.Rows.Remove(currentRow);
                            // Focus goes back to the same handle, which now shows the row that
                            // moved up. This happens only in the single-row case.
                            grdView.FocusedRowHandle = index;
                        }

                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_SUCCESS", true), MessageBoxExButton.OK);
                        // Reached only after Yes. It commits the removals so they do not show up
                        // as pending changes.
                        dt.AcceptChanges();
                    }
                }
                catch (Exception)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgErrorDelete", true), MessageBoxExButton.OK);
                    // After showing the error message, the exception still propagates to the
                    // caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation only when there is something to write: pending changes in
        /// dtSaveChanges, or a new period.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable dtSave = dtSaveChanges.GetChanges();
            // GetChanges returns null when no row is Added, Modified or Deleted.
            if (!isDifDay && dtSave == null)
                return;
            if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Question_Save", true)
                                                        , "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
            {
                saveData();
            }
        }

        /// <summary>
        /// Writes dtSaveChanges to audit_report one row at a time, with each statement run at once.
        /// It is called both after the Save confirmation and directly from Reset.
        /// </summary>
        private void saveData()
        {
            DataTable dtSave = dtSaveChanges.GetChanges();
            // Repeats the guard because simpleButton_Reset_Click calls this directly. With
            // isDifDay set, it proceeds even when nothing is pending.
            if (!isDifDay && dtSave == null)
                return;

            try
            {
                Common.ShowWaitForm(this);
                String sql = "";

                // Walks all rows, not only the changed ones. Unchanged rows matter only in
                // new-period mode, where every one is inserted.
                foreach (DataRow row in dtSaveChanges.Rows)
                {
                    // Rows marked IS_DEL are never written in either mode.
                    if (row["IS_DEL"] + "" != "1")
                    {
                        row.BeginEdit();
                        // Code prefix: six digits of start year and month, two of end month, "_",
                        // the part of AUDIT_ORDER before the first dot, and "_". For AUDIT_ORDER
                        // "V.49.04.02" that is 8 digits followed by "_V_", 11 characters in all.
                        String prefix = startDay.ToString("yyyyMM") + endDay.ToString("MM") + "_" + (row["AUDIT_ORDER"] + "").Split('.')[0] + "_";
                        // New-period mode inserts every live row, whatever its RowState, under a
                        // new code and with the current dates written into the row.
                        if (isDifDay) //New Page
                        {
                            // The insert for each row runs before the next row calls getMaxCode.
                            // Rows that share a prefix therefore get consecutive numbers, such as
                            // _V_8 and then _V_9.
                            row["AUDIT_REPORT_CD"] = getMaxCode(prefix);
                            row["FROM_DATE"] = startDay.ToString("yyyyMMdd");
                            row["TO_DATE"] = endDay.ToString("yyyyMMdd");
                            sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("Audit_Report_Insert"
                                                                       , new object[] { row["AUDIT_REPORT_CD"] + ""
                                                                       , row["AUDIT_ORDER"] + ""
                                                                       , row["FROM_DATE"] + ""
                                                                       , row["TO_DATE"] + ""
                                                                       , row["ITEM_NM_VIET"] + ""
                                                                       , row["ITEM_NM_ENG"] + ""
                                                                       , row["ITEM_NM_KOR"] + ""
                                                                       , row["ITEM_COL_1_VIET"] + ""
                                                                       , row["ITEM_COL_2_VIET"] + ""
                                                                       , row["ITEM_COL_3_VIET"] + ""
                                                                       , row["ITEM_COL_4_VIET"] + ""
                                                                       , row["ITEM_COL_5_VIET"] + ""
                                                                       , row["ITEM_COL_6_VIET"] + ""
                                                                       , row["ITEM_COL_7_VIET"] + ""
                                                                       , row["ITEM_COL_8_VIET"] + ""
                                                                       , row["ITEM_COL_9_VIET"] + ""
                                                                       , row["ITEM_COL_1_ENG"] + ""
                                                                       , row["ITEM_COL_2_ENG"] + ""
                                                                       , row["ITEM_COL_3_ENG"] + ""
                                                                       , row["ITEM_COL_4_ENG"] + ""
                                                                       , row["ITEM_COL_5_ENG"] + ""
                                                                       , row["ITEM_COL_6_ENG"] + ""
                                                                       , row["ITEM_COL_7_ENG"] + ""
                                                                       , row["ITEM_COL_8_ENG"] + ""
                                                                       , row["ITEM_COL_9_ENG"] + ""
                                                                       , row["ITEM_COL_1_KOR"] + ""
                                                                       , row["ITEM_COL_2_KOR"] + ""
                                                                       , row["ITEM_COL_3_KOR"] + ""
                                                                       , row["ITEM_COL_4_KOR"] + ""
                                                                       , row["ITEM_COL_5_KOR"] + ""
                                                                       , row["ITEM_COL_6_KOR"] + ""
                                                                       , row["ITEM_COL_7_KOR"] + ""
                                                                       , row["ITEM_COL_8_KOR"] + ""
                                                                       , row["ITEM_COL_9_KOR"] + ""
                                                                       , row["DESCRIPTION"] + ""
                                                                       , row["IS_BOLD"] + ""
                                                                       , row["IS_TAB"] + ""
                                                                       , row["TAB"] + ""
                                                                       , row["TAB_NM_VIET"] + ""
                                                                       , row["TAB_NM_ENG"] + ""
                                                                       , row["TAB_NM_KOR"] + ""
                                                                       , row["IS_HEAD_TB"] + ""
                                                                       , row["IS_TABLE"] + ""
                                                                       , row["PAGE_NM"] + "" });
                            // Deleted rows never reach this loop, because Rows.Remove in
                            // btnDelete_Click detaches them.
                            BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
                        }
                        else // Add or modify in one page
                        {
                            // The RowState test decides the statement: Added rows are inserted and
                            // Modified rows are updated. Unchanged rows run no query.
                            if (row.RowState == DataRowState.Added) //Them moi
                            {
                                // Only newly added rows get a code here. Modified rows keep their
                                // stored AUDIT_REPORT_CD, which the update passes first.
                                row["AUDIT_REPORT_CD"] = getMaxCode(prefix);
                                sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("Audit_Report_Insert"
                                                                       , new object[] { row["AUDIT_REPORT_CD"] + ""
                                                                       , row["AUDIT_ORDER"] + ""
                                                                       , row["FROM_DATE"] + ""
                                                                       , row["TO_DATE"] + ""
                                                                       , row["ITEM_NM_VIET"] + ""
                                                                       , row["ITEM_NM_ENG"] + ""
                                                                       , row["ITEM_NM_KOR"] + ""
                                                                       , row["ITEM_COL_1_VIET"] + ""
                                                                       , row["ITEM_COL_2_VIET"] + ""
                                                                       , row["ITEM_COL_3_VIET"] + ""
                                                                       , row["ITEM_COL_4_VIET"] + ""
                                                                       , row["ITEM_COL_5_VIET"] + ""
                                                                       , row["ITEM_COL_6_VIET"] + ""
                                                                       , row["ITEM_COL_7_VIET"] + ""
                                                                       , row["ITEM_COL_8_VIET"] + ""
                                                                       , row["ITEM_COL_9_VIET"] + ""
                                                                       , row["ITEM_COL_1_ENG"] + ""
                                                                       , row["ITEM_COL_2_ENG"] + ""
                                                                       , row["ITEM_COL_3_ENG"] + ""
                                                                       , row["ITEM_COL_4_ENG"] + ""
                                                                       , row["ITEM_COL_5_ENG"] + ""
                                                                       , row["ITEM_COL_6_ENG"] + ""
                                                                       , row["ITEM_COL_7_ENG"] + ""
                                                                       , row["ITEM_COL_8_ENG"] + ""
                                                                       , row["ITEM_COL_9_ENG"] + ""
                                                                       , row["ITEM_COL_1_KOR"] + ""
                                                                       , row["ITEM_COL_2_KOR"] + ""
                                                                       , row["ITEM_COL_3_KOR"] + ""
                                                                       , row["ITEM_COL_4_KOR"] + ""
                                                                       , row["ITEM_COL_5_KOR"] + ""
                                                                       , row["ITEM_COL_6_KOR"] + ""
                                                                       , row["ITEM_COL_7_KOR"] + ""
                                                                       , row["ITEM_COL_8_KOR"] + ""
                                                                       , row["ITEM_COL_9_KOR"] + ""
                                                                       , row["DESCRIPTION"] + ""
                                                                       , row["IS_BOLD"] + ""
                                                                       , row["IS_TAB"] + ""
                                                                       , row["TAB"] + ""
                                                                       , row["TAB_NM_VIET"] + ""
                                                                       , row["TAB_NM_ENG"] + ""
                                                                       , row["TAB_NM_KOR"] + ""
                                                                       , row["IS_HEAD_TB"] + ""
                                                                       , row["IS_TABLE"] + ""
                                                                       , row["PAGE_NM"] + "" });
                                BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);

                            }
                            else if (row.RowState == DataRowState.Modified)
                            {
                                // Passes the same 44 values in the same order as the insert, with
                                // AUDIT_REPORT_CD first.
                                sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("Audit_Report_Update"
                                                                        , new object[] { row["AUDIT_REPORT_CD"] + ""
                                                                       , row["AUDIT_ORDER"] + ""
                                                                       , row["FROM_DATE"] + ""
                                                                       , row["TO_DATE"] + ""
                                                                       , row["ITEM_NM_VIET"] + ""
                                                                       , row["ITEM_NM_ENG"] + ""
                                                                       , row["ITEM_NM_KOR"] + ""
                                                                       , row["ITEM_COL_1_VIET"] + ""
                                                                       , row["ITEM_COL_2_VIET"] + ""
                                                                       , row["ITEM_COL_3_VIET"] + ""
                                                                       , row["ITEM_COL_4_VIET"] + ""
                                                                       , row["ITEM_COL_5_VIET"] + ""
                                                                       , row["ITEM_COL_6_VIET"] + ""
                                                                       , row["ITEM_COL_7_VIET"] + ""
                                                                       , row["ITEM_COL_8_VIET"] + ""
                                                                       , row["ITEM_COL_9_VIET"] + ""
                                                                       , row["ITEM_COL_1_ENG"] + ""
                                                                       , row["ITEM_COL_2_ENG"] + ""
                                                                       , row["ITEM_COL_3_ENG"] + ""
                                                                       , row["ITEM_COL_4_ENG"] + ""
                                                                       , row["ITEM_COL_5_ENG"] + ""
                                                                       , row["ITEM_COL_6_ENG"] + ""
                                                                       , row["ITEM_COL_7_ENG"] + ""
                                                                       , row["ITEM_COL_8_ENG"] + ""
                                                                       , row["ITEM_COL_9_ENG"] + ""
                                                                       , row["ITEM_COL_1_KOR"] + ""
                                                                       , row["ITEM_COL_2_KOR"] + ""
                                                                       , row["ITEM_COL_3_KOR"] + ""
                                                                       , row["ITEM_COL_4_KOR"] + ""
                                                                       , row["ITEM_COL_5_KOR"] + ""
                                                                       , row["ITEM_COL_6_KOR"] + ""
                                                                       , row["ITEM_COL_7_KOR"] + ""
                                                                       , row["ITEM_COL_8_KOR"] + ""
                                                                       , row["ITEM_COL_9_KOR"] + ""
                                                                       , row["DESCRIPTION"] + ""
                                                                       , row["IS_BOLD"] + ""
                                                                       , row["IS_TAB"] + ""
                                                                       , row["TAB"] + ""
                                                                       , row["TAB_NM_VIET"] + ""
                                                                       , row["TAB_NM_ENG"] + ""
                                                                       , row["TAB_NM_KOR"] + ""
                                                                       , row["IS_HEAD_TB"] + ""
                                                                       , row["IS_TABLE"] + ""
                                                                       , row["PAGE_NM"] + ""});
                                BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
                            }
                        }

                        row.EndEdit();
                    }
                }

                // Clearing the flag and accepting changes marks everything as stored. The next
                // save then skips unchanged rows and does not insert the same rows again.
                isDifDay = false;
                // AcceptChanges turns Added and Modified rows into Unchanged, so GetChanges
                // returns null until the next edit.
                dtSaveChanges.AcceptChanges();
            }
            catch (Exception)
            {
                throw;
            }

            Common.CloseWaitForm();

            BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Finish", true), "info", MessageBoxExButton.OK);
        }

        /// <summary>
        /// Returns sPrefix plus one more than the highest number stored after that prefix. For
        /// prefix "...._V_" of length 11, SUBSTRING starts at position 12 and +0 turns the tail
        /// into a number. A stored max of 7 gives prefix + "8".
        /// </summary>
        private string getMaxCode(string sPrefix)
        {
            // Doubles backslashes and single quotes so the prefix can sit inside the quoted MySQL
            // literal below. The lengths still come from the unescaped sPrefix.
            string safePrefix = sPrefix.Replace("\\", "\\\\").Replace("'", "''");
            // A stored code matches when its text up to the second underscore, plus "_", equals
            // the prefix. The prefix must therefore end at its own second underscore. IS_DEL is
            // not checked, so soft-deleted codes still count.
            DataTable tbl = BaseSingleton<Net_Procedur>.Instance.executeTable("SELECT MAX(SUBSTRING(AUDIT_REPORT_CD," + (sPrefix.Length + 1) + ",LENGTH(AUDIT_REPORT_CD) - " + sPrefix.Length + ")+0) FROM audit_report WHERE CONCAT(SUBSTRING_INDEX(AUDIT_REPORT_CD,'_',2),'_') = '" + safePrefix + "';", Net_DB.Net_DB_Company);

            // MAX over no matching rows yields NULL, which becomes an empty string here, so
            // numbering starts at 1.
            if (tbl.Rows[0][0] + "" == "")
                return sPrefix + "1";

            return sPrefix + (Convert.ToInt32(tbl.Rows[0][0]) + 1);
        }
        #endregion

        /// <summary>
        /// Applies the control captions when the form is first shown.
        /// </summary>
        private void TfrmAuditReport_Shown(object sender, EventArgs e)
        {
            setLanguageforControls();
        }

        /// <summary>
        /// 画面ショートカット
        /// </summary>
        private void TfrmAuditReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Ctrl+F matches only without Shift or Alt.
            switch (e.KeyData)
            {
                // Enter reloads the data only when focus is outside the navbar's active control
                // and the grid, and no cell is being edited. Enter while editing a cell does not
                // re-query and drop the edit.
                case Keys.Return:
                    bool isDetails = false;
                    if (ucGridNavBar1.ActiveControl != null)
                    {
                        isDetails = ucGridNavBar1.ActiveControl.Focused;
                    }

                    if (isDetails == false && gridControl.Focused == false && grdView.IsEditing == false)
                    {
                        btnSer_Click(null, null);
                    }
                    break;
                case Keys.Escape:
                    break;
                // Delete acts only when the grid has focus, then follows the same path as the
                // navbar Modify callback into btnDelete_Click.
                case Keys.Delete:
                    if (gridControl.Focused)
                        ucGridNavBar1_NavBarModify();
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                // Ctrl+F opens the grid's find panel, Ctrl+Q closes the form and Ctrl+P shows
                // navBarGroup3 in the navbar.
                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;
                case Keys.Control | Keys.I:
                    break;
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
            }
        }

        /// <summary>
        /// 検索ボタンクリック
        /// </summary>
        private void btnSer_Click(object sender, EventArgs e)
        {
            // The search reloads dsAuditReportRoot with false, whereas Reset passes true.
            initDataSet(ref dsAuditReportRoot, false);
        }

        /// <summary>
        /// Disposes the designer components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
