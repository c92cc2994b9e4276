/*
 * Turns the values typed into the two property grids into a fixed-asset row, applies save,
 * save-all, delete and cancel to the in-memory list tableAsset, and passes the list back through a
 * callback. Each row carries a Type marker (입력, 수정, 삭제, NONE), and delete and cancel change that
 * marker rather than removing rows. Save and save-all either insert a new row when isAdded is set
 * or edit the focused row, choosing the edit routine from m_isAsset and PreCountList, then call
 * GetData(gridControl). Grid row handles are used directly as indexes into tableAsset. Save-all
 * ends by running UpdateList, raising WorkFinished and closing the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AccountManager.Class;
using Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid;
using System.Data;

namespace AccountManager
{
    public partial class frmFixedAssetManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Callback shape for returning results; bnt_saveAll_Click passes tableAsset and
        /// strChitDetailCD through WorkFinished with this pair of arguments.
        /// </summary>
        public delegate void FixedAssetManager(List<FixedAssetManagement> ltResult, string chitDetailCD);

        /// <summary>
        /// Set by EditTempMemoryKeepInsertType when writing the row throws; bnt_saveAll_Click
        /// clears it before editing and reads it afterwards to decide whether to close.
        /// </summary>
        private bool editFailed;

        /// <summary>
        /// Copies every grid value into tableAsset[currentIndex] and forces its Type to 입력, so a
        /// row added in this session stays an insert even after it is edited.
        /// </summary>
        void EditTempMemoryKeepInsertType()
        {
            string decimalString = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyGroupSeparator;
            string PE_QTY = "";
            // Main row 6 is cast to bool, so it must hold a bool; when it is true, row 7 gives the
            // count, otherwise the count is "0".
            if ((bool)vGridControl_Main.Rows[0].ChildRows[6].Properties.Value)
                PE_QTY = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
            else
                PE_QTY = "0";
            // Row 7 is read again here; null gives "0", otherwise the value is cast to string.
            string DEP_MONTH = "";
            if (vGridControl_Main.Rows[0].ChildRows[7].Properties.Value == null)
                DEP_MONTH = "0";
            else if (vGridControl_Main.Rows[0].ChildRows[7].Properties.Value == null)
                DEP_MONTH = "0";
            else
                DEP_MONTH = (string)vGridControl_Main.Rows[0].ChildRows[7].Properties.Value;
            string QTY = "";
            if ((vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value as string) == "")
                QTY = null;
            else
                QTY = (string)vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value;

            // Null stays null and empty becomes "0". Otherwise the row's Tag, when set, takes
            // precedence over its displayed value.
            string CULTURE_CD = "";
            if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value == null)
                CULTURE_CD = null;
            else if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value.ToString() == "")
                CULTURE_CD = "0";
            else if (vGridControl_ETC.Rows[0].ChildRows[2].Tag != null)
            {
                CULTURE_CD = vGridControl_ETC.Rows[0].ChildRows[2].Tag.ToString();
            }
            else
                CULTURE_CD = (string)vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value;
            string REASONSELL = "";
            if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value == null)
                REASONSELL = "";
            else
                REASONSELL = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value;

            // Cast directly, with no null check, so an empty cell stores null.
            string VAT_CHIT_NO_BUY = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Value;

            // A DateTime field left at its default formats as "00010101". In that case the grid
            // cell is used instead, and a conversion error is swallowed, leaving the value empty.
            string VAT_YMD_BUY = "";
            if (datetimeVAT_YMD_BUY.ToString("yyyyMMdd") == "00010101")
            {
                try
                {
                    object temp = vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Properties.Value;
                    VAT_YMD_BUY = Convert.ToDateTime(temp).ToString("yyyyMMdd");
                }
                catch (Exception ex)
                {
                    string err = ex.Message.ToString();
                }
            }
            else
                VAT_YMD_BUY = datetimeVAT_YMD_BUY.ToString("yyyyMMdd");

            string STOP_YMD = "";
            if (datetimeSTOP_YMD.ToString("yyyyMMdd") == "00010101")
            {
                try
                {
                    object temp = vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value;
                    STOP_YMD = Convert.ToDateTime(temp).ToString("yyyyMMdd");
                }
                catch (Exception ex)
                {
                    string err = ex.Message.ToString();
                }
            }
            else
                STOP_YMD = datetimeSTOP_YMD.ToString("yyyyMMdd");


            // Unlike the two dates above, these are not wrapped in try. A null cell converts to
            // DateTime.MinValue and is stored as "00010101", while unparsable text throws out of
            // the method before the try block further down.
            string ACQ_YMD = "";
            if (datetimeACQ_YMD.ToString("yyyyMMdd") == "00010101")
            {
                object temp = vGridControl_Main.Rows[0].ChildRows[4].Properties.Value;
                ACQ_YMD = Convert.ToDateTime(temp).ToString("yyyyMMdd");
            }
            else
                ACQ_YMD = datetimeACQ_YMD.ToString("yyyyMMdd");

            string USE_YMD = "";
            if (datetimeUSE_YMD.ToString("yyyyMMdd") == "00010101")
            {
                object temp = vGridControl_Main.Rows[0].ChildRows[5].Properties.Value;
                USE_YMD = Convert.ToDateTime(temp).ToString("yyyyMMdd");
            }
            else
                USE_YMD = datetimeUSE_YMD.ToString("yyyyMMdd");
            // An empty store code is stored as null rather than "".
            string STORE_CD = "";
            if ((string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value == "")
                STORE_CD = null;
            else
                STORE_CD = (string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value;
            // With main row 9 null, ACQ_MONEY is 0 and HANG_MONEY comes from row 8's second child.
            // Otherwise ACQ_MONEY comes from row 9 and HANG_MONEY from row 10. For example, if row
            // 9 holds 1000 and row 10 holds 250, the stored ACQ_MONEY is 1250 and the stored
            // HANG_MONEY is 1000.
            double ACQ_MONEY = 0;
            double HANG_MONEY = 0;
            if (vGridControl_Main.Rows[0].ChildRows[9].Properties.Value == null)
            {
                ACQ_MONEY = 0;
                HANG_MONEY = vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value.ToString().ToDouble();
            }
            else
            {
                ACQ_MONEY = (vGridControl_Main.Rows[0].ChildRows[9].Properties.Value.ToString()).ToDouble();
                HANG_MONEY = (vGridControl_Main.Rows[0].ChildRows[10].Properties.Value.ToString()).ToDouble();
            }
            double FC_MONEY = 0;
            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value == null)
                FC_MONEY = 0;
            else
                FC_MONEY = vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value.ToString().ToDouble();
            double EX_RATE = 0;
            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value == null)
                EX_RATE = 0;
            else
                EX_RATE = vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value.ToString().ToDouble();
            string FA_PRODUCT_CD = "";
            if (vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value == null)
                FA_PRODUCT_CD = "";
            else
                FA_PRODUCT_CD = vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value.ToString();
            string DEPARTMENT_CD = "";
            if (vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value == "")
                DEPARTMENT_CD = null;
            else
                DEPARTMENT_CD = vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value.ToString();

            // Null or empty text gives an empty VAT date; anything else is converted and formatted
            // as yyyyMMdd.
            object temp2 = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value;
            string VAT_YMD = string.Empty;
            if (temp2 != null)
            {
                VAT_YMD = !string.IsNullOrEmpty(temp2.ToString()) ? Convert.ToDateTime(temp2).ToString("yyyyMMdd") : string.Empty;
            }
            else
            {
                VAT_YMD = string.Empty;
            }

            string VAT_CHIT_NO = "";
            if (vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value == null)
                VAT_CHIT_NO = "";
            else
                VAT_CHIT_NO = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value.ToString();

            // Each account cell is split on '/' and only the first segment is kept, so "A/B"
            // stores "A". A cell without '/' is stored whole.
            string[] strACC = vGridControl_Main.Rows[0].ChildRows[2].Properties.Value.ToString().Split('/');
            string[] strACC_DEP = vGridControl_Main.Rows[0].ChildRows[1].Properties.Value.ToString().Split('/');
            string[] strACC_EX = vGridControl_Main.Rows[0].ChildRows[0].Properties.Value.ToString().Split('/');

            string TOT_DEP_MONTH = string.Empty;
            if (vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value == null)
                TOT_DEP_MONTH = string.Empty;
            else
                TOT_DEP_MONTH = vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value.ToString();

            string UNIT_NM = string.Empty;
            if (vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value == null)
                UNIT_NM = string.Empty;
            else
                UNIT_NM = vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value.ToString();

            string MANAGEMENT_CD = "";
            if (vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value == "")
                MANAGEMENT_CD = null;
            else
                MANAGEMENT_CD = vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value.ToString();
            // Only these assignments are guarded. Fields assigned before a throwing line keep
            // their new values, and the error is shown in a message box.
            try
            {

                tableAsset[currentIndex].FA_ACC_CD = strACC[0];
                tableAsset[currentIndex].FADEP_ACC_CD = strACC_DEP[0];
                tableAsset[currentIndex].FAEX_ACC_CD = strACC_EX[0];
                tableAsset[currentIndex].DEPARTMENT_CD = DEPARTMENT_CD;
                tableAsset[currentIndex].FA_NM = (string)vGridControl_Main.Rows[0].ChildRows[3].Properties.Value;
                tableAsset[currentIndex].FA_NM_EN = (string)vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value;
                tableAsset[currentIndex].FC_ACQMONEY = FC_MONEY;
                tableAsset[currentIndex].EX_RATE = EX_RATE;
                // The row total adds both amounts computed above, while HANG_MONEY receives the
                // ACQ_MONEY part alone.
                tableAsset[currentIndex].ACQ_MONEY = (HANG_MONEY + ACQ_MONEY);
                tableAsset[currentIndex].ACQ_YMD = ACQ_YMD;
                tableAsset[currentIndex].USE_YMD = USE_YMD;
                tableAsset[currentIndex].DEP_MONTH = DEP_MONTH;
                tableAsset[currentIndex].PE_MONTH = PE_QTY.ToString();
                // Convert.ToInt32 turns a null QTY into 0 and throws on non-numeric text, which
                // lands in the catch below.
                tableAsset[currentIndex].QUANTITY = Convert.ToInt32(QTY).ToString();
                // Both currency types are fixed here, whatever was entered.
                tableAsset[currentIndex].CC_TYPE = "VND";
                tableAsset[currentIndex].FC_TYPE = "USD";
                tableAsset[currentIndex].STORE_CD = STORE_CD;
                tableAsset[currentIndex].CULTURE_CD = CULTURE_CD;
                // Unboxes the Tag of main row 11, so that Tag must hold an int.
                tableAsset[currentIndex].STATE = (int)vGridControl_Main.Rows[0].ChildRows[11].Tag;
                tableAsset[currentIndex].HANG_MONEY = ACQ_MONEY;
                tableAsset[currentIndex].STOP_YMD = STOP_YMD;
                tableAsset[currentIndex].REASONSELL = REASONSELL;
                tableAsset[currentIndex].FA_PRODUCT_CD = FA_PRODUCT_CD;
                tableAsset[currentIndex].Type = AM_Enums.입력상태.입력;
                tableAsset[currentIndex].TOT_DEP_MONTH = TOT_DEP_MONTH;

                tableAsset[currentIndex].VAT_CHIT_NO = VAT_CHIT_NO;
                tableAsset[currentIndex].VAT_YMD = VAT_YMD;
                tableAsset[currentIndex].VAT_CHIT_NO_BUY = VAT_CHIT_NO_BUY;
                tableAsset[currentIndex].VAT_YMD_BUY = VAT_YMD_BUY;
                tableAsset[currentIndex].UNIT_NM = UNIT_NM;
                tableAsset[currentIndex].MANAGEMENT_CD = MANAGEMENT_CD;

            }
            catch (Exception ex)
            {
                editFailed = true;
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }

        /// <summary>
        /// Resets every row whose Type is not 삭제, 수정 or 입력 to NONE. The three action markers are
        /// left as they are, so only those rows stand out when the list is handed back.
        /// </summary>
        private void UpdateList()
        {
            for (int i = 0; i < tableAsset.Count; i++)
            {
                if (tableAsset[i].Type != AM_Enums.입력상태.삭제 && tableAsset[i].Type != AM_Enums.입력상태.수정 && tableAsset[i].Type != AM_Enums.입력상태.입력)
                    tableAsset[i].Type = AM_Enums.입력상태.NONE;
            }
        }

        /// <summary>
        /// In add mode the new row is stored and index is advanced. bnt_Insert_Click then starts
        /// the next entry right away. In edit mode the focused row is rewritten and the form stays
        /// open.
        /// </summary>
        private void bnt_Save_Click(object sender, EventArgs e)
        {
            if (isAdded)
            {
                if (ValidData())
                {
                    InsertIntoTempMemory();
                    index = index + 1;
                    
                    GetData(gridControl);
                    isAdded = false;
                    bnt_delete.Enabled = true;
                    simpleButton2.Enabled = true;
                    bnt_Insert_Click(null, null);
                    if (!gridControl.Enabled) gridControl.Enabled = true;
                }

            }
            else
            {
                // The focused grid handle selects the list entry, overriding any value left by
                // InfoGridView_RowEnter.
                currentIndex = grdView.FocusedRowHandle;
                if (ValidData())
                {
                    if (m_isAsset)
                    {
                        // Handles at or beyond PreCountList belong to rows added after the form
                        // loaded. For example, with PreCountList 3, handle 3 gives 4 > 3, so the
                        // row keeps its insert Type, while handle 2 goes through EditTempMemory.
                        if (currentIndex + 1 > PreCountList)
                            EditTempMemoryKeepInsertType();
                        else
                            EditTempMemory();
                    }
                    else
                        EditTempMemoryWithChangeUpdateType();
                    GetData(gridControl);
                    if (!gridControl.Enabled) gridControl.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Needs a focused column and a non-negative row handle. After the user confirms, with the
        /// selection count shown, each selected row is marked 삭제 and stays in tableAsset.
        /// </summary>
        private void bnt_delete_Click(object sender, EventArgs e)
        {
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                int[] selectedRowIndex = grdView.GetSelectedRows();
                if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgDelQuestionAsset", true) + "\nCount : " + selectedRowIndex.Length, "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.OK)
                {
                    foreach (int index in selectedRowIndex)
                    {
                        tableAsset[index].Type = AM_Enums.입력상태.삭제;
                    }
                    GetData(gridControl);

                }
            }
        }

        /// <summary>
        /// Returns true when fixedassets_info already has a row with this FA_CD. A null code is
        /// searched as empty, and single quotes are doubled before the value is placed into the SQL
        /// text.
        /// </summary>
        private bool CheckEsixtCodeAsset(string FA_CODE)
        {
            string sql = "";
            sql += "SELECT FA_CD FROM fixedassets_info"
                 + " WHERE FA_CD='" + (FA_CODE ?? "").Replace("'", "''") + "' ";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            DataTable data = ds.Tables[0];
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Leaves add mode and re-enables the buttons and the grid. When the list is empty,
        /// EnableControl(false) is called instead.
        /// </summary>
        private void bnt_cancle_Click(object sender, EventArgs e)
        {
            isAdded = false;
            bnt_delete.Enabled = true;
            simpleButton2.Enabled = true;
            gridControl.Enabled = true;
            if (tableAsset.Count > 0)
            {
                if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
                {
                    int[] selectedRowIndex = grdView.GetSelectedRows();
                    foreach (int index in selectedRowIndex)
                    {
                        // Runs one database query per selected row. Codes not yet stored get 입력,
                        // and codes already in fixedassets_info revert to NONE.
                        if (!(CheckEsixtCodeAsset(tableAsset[index].FA_CD)))
                        {
                            tableAsset[index].Type = AM_Enums.입력상태.입력;
                        }
                        else
                        {
                            tableAsset[index].Type = AM_Enums.입력상태.NONE;
                        }
                    }
                }

                GetData(gridControl);
                // Called after GetData so the controls are reloaded from the row now at the
                // binding source position.
                sourceBinding_PositionChanged(sender, e);
            }
            else
            {
                EnableControl(false);
            }
        }

        /// <summary>
        /// Keeps currentIndex in step with the row entered in the DataGridView. The save handlers
        /// overwrite it with the grdView focused handle.
        /// </summary>
        private void InfoGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            currentIndex = e.RowIndex;
        }

        /// <summary>
        /// Works like Save, then returns the list and closes the form. When validation or the edit
        /// fails, the form stays open.
        /// </summary>
        private void bnt_saveAll_Click(object sender, EventArgs e)
        {
            // The grid is re-enabled before validation, so it is usable again even when ValidData
            // fails and the form stays open.
            if (!gridControl.Enabled) gridControl.Enabled = true;
            if (isAdded)
            {
                if (ValidData())
                {
                    InsertIntoTempMemory();
                    index = index + 1;
                    
                    GetData(gridControl);
                    isAdded = false;
                    bnt_delete.Enabled = true;
                    simpleButton2.Enabled = true;
                    // Normalizes the markers before the list is handed to WorkFinished, which is
                    // raised only when a handler is attached.
                    UpdateList();
                    if (WorkFinished != null) WorkFinished(tableAsset,strChitDetailCD);
                    this.Close();
                }
            }
            else
            {
                currentIndex = grdView.FocusedRowHandle;
                
                if (ValidData())
                {
                    // Cleared first so that a failure from an earlier attempt does not block this
                    // save.
                    editFailed = false;
                    if (m_isAsset)
                    {
                        if (currentIndex + 1 > PreCountList)
                            EditTempMemoryKeepInsertType();
                        else
                            EditTempMemory();
                    }
                    else
                        EditTempMemoryWithChangeUpdateType();
                    // An edit that failed has shown its error; the form stays open with the row.
                    if (editFailed) return;
                    GetData(gridControl);
                    UpdateList();
                    if (WorkFinished != null) WorkFinished(tableAsset,strChitDetailCD);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Any resize of the form is passed on to ResizeForm.
        /// </summary>
        private void frmFixedAssetManager_Resize(object sender, EventArgs e)
        {
            this.ResizeForm();
        }
    }

}
