/*
 * Drives the store-transfer chit form: it sets captions from LanguageManager, handles keyboard
 * shortcuts, shows a help tooltip for the detail grid, and runs the save, modify, delete, print
 * and auto-number actions. Column visibility is stored per user as a string of '0'/'1' flags, one
 * per item of ChkCb_colums_edit, which setColumnsVisibleInfo reads and saveColumnsVisibleInfo
 * writes. On Shown the detail grid and chit data load first; in 입력상태.입력 a first row is added; only
 * then are captions and column visibility applied. Modify and delete both refuse to act when the
 * chit's month is closed. Saving checks the chit number for duplicates before calling
 * saveChitData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using static AccountManager.AM_Enums;
using ValvaVio;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HideableGroupRowFooters;
using Utils;

namespace AccountManager
{
    public partial class frmInventoryChangeStore_INPUT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every caption is looked up by key in LanguageManager. Some get a literal suffix such as
        /// "(T)", "(D)" or "(P)" after the translated text, so the suffix stays the same in every
        /// language.
        /// </summary>
        void setLanguageforControls()
        {
            Text = LanguageManager.Instance.getLanguage("TSInventoryChangeStore");

            lblVisibleColumns.Text = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_1");

            label1.Text = LanguageManager.Instance.getLanguage("CHIT_CD");
            label3.Text = LanguageManager.Instance.getLanguage("DESCRIPTION");
            label2.Text = LanguageManager.Instance.getLanguage("lblYMD");
            label6.Text = LanguageManager.Instance.getLanguage("lblkind_nm");
            btnSelect_ChitNo_Style.Text = LanguageManager.Instance.getLanguage("Chit_No_Style") + "(T)";
            btn_ChitNoManage.Text = LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER_ADD");

            buttonSave.Text = LanguageManager.Instance.getLanguage("btnSave");
            buttonDelete.Text = LanguageManager.Instance.getLanguage("btndelete2") + "(D)";
            buttonModify.Text = LanguageManager.Instance.getLanguage("UPDATE");
            buttonAutoInputChitNo.Text = LanguageManager.Instance.getLanguage("AUTO_INSERT");
            buttonPrint.Text = LanguageManager.Instance.getLanguage("btnprint") + "(P)";

            AM_CommonAPI.SetDataTimePickerForCountry(false, dateTimePickerChit);

            label4.Text = LanguageManager.Instance.getLanguage("lblCHITKIND");
        }

        /// <summary>
        /// Captions are refreshed only while the form is visible. A hidden form still gets them,
        /// because frmInventoryChangeStore_INPUT_Shown calls setLanguageforControls.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Replaces the border painter with MyFormPainter, built from this form's LookAndFeel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// Character i of the stored string sets item i of ChkCb_colums_edit: '1' checks it and any
        /// other character unchecks it. For example, "101" checks items 0 and 2 and unchecks item
        /// 1. Items past the end of the string keep their current state.
        /// </summary>
        private void setColumnsVisibleInfo()
        {
            DataSet ds = Common.getUserSettingInfo(Config.Instance.configData.userID, "frmInventoryChangeStore_INPUT", "frmInventoryChangeStore_INPUT");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string s = ds.Tables[0].Rows[0]["VALUE"].ToString();
                int len = s.Length;
                for (int i = 0; i < len; i++)
                {
                    if (s[i].ToString() == "1")
                        ChkCb_colums_edit.Properties.Items[i].CheckState = CheckState.Checked;
                    else
                        ChkCb_colums_edit.Properties.Items[i].CheckState = CheckState.Unchecked;
                }
            }
            // Runs whether or not a saved setting was found, so the grid columns always follow the
            // current checkbox state.
            ChkCb_VisibleColumns(null, null);
        }

        private void frmInventoryChangeStore_INPUT_Shown(object sender, EventArgs e)
        {
            // The grid must be set up and the chit data loaded before addRow and the cell
            // selection below can use them.
            setDetailDataGridView();
            updateChitData();
            
            if (inputState == 입력상태.입력)
            {
                addRow();
                lookUpEditChitType.Focus();
                // Focus and cell selection go to the first visible column of row 0, and only when
                // at least one row exists.
                GridColumn column = grdView.GetVisibleColumn(0);
                if (grdView.RowCount > 0)
                    grdView.SelectCell(0, column);
            }
            
            setLanguageforControls();
            setColumnsVisibleInfo();
        }

        public void frmInventoryChangeStore_INPUT_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // Closes the shared tooltip singleton's current tooltip so it does not stay on screen
            // for this form.
            Ne_ToolTip.Instance.closeCurToolTip();
            // Disposes the form as soon as it closes, so callers must read results from
            // DialogResult or the deleteChitInfo callback and not from the form's controls afterwards.
            Dispose();
        }

        /// <summary>
        /// The help tooltip is placed in screen coordinates worked out from the grid's position, so
        /// it is closed whenever the form moves.
        /// </summary>
        private void frmProdutInput_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// Two key maps apply. In 입력상태.입력 and 입력상태.수정 every key press first closes the tooltip, and
        /// the editing shortcuts apply. In any other state only the close and modify shortcuts are
        /// handled.
        /// </summary>
        private void frmInventoryChangeStore_INPUT_KeyDown(object sender, KeyEventArgs e)
        {
            if (inputState == 입력상태.입력 || inputState == 입력상태.수정)
            {
                Ne_ToolTip.Instance.closeCurToolTip();
                switch (e.KeyData)
                {
                    case Keys.Escape:
                        // Escape does nothing while a grid cell editor is open. Otherwise the user
                        // must confirm with OK before the form closes.
                        if (!dataGridViewDetail.MainView.IsEditing)
                        {
                            if (inputState != 입력상태.조회)
                            {
                                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgConfirmCAClose"), "Question", MessageBoxExButton.OKCancel) != MessageBoxExResult.OK)
                                {
                                    return;
                                }
                            }
                            Close();
                        }
                        break;
                    case Keys.Down:
                    // The Down arrow calls addRow in the same way as Ctrl+I.
                    case Keys.I | Keys.Control:
                        addRow();
                        break;
                    case Keys.Delete:
                        deleteFocusedRow();
                        break;
                    case Keys.S | Keys.Control:
                        // Users whose level equals Common.USER_LV[4] cannot save with Ctrl+S. For
                        // other users, focus moves to the save button before buttonSave_Click
                        // runs, which takes focus away from the grid.
                        if (Common.USER_LV[4] != GlobalData.Instance.data.userLV)
                        {
                            buttonSave.Focus();
                            buttonSave_Click(null, null);
                        }
                        break;
                    case Keys.Right: // 우측 더하기
                        // A row is added only when the focused column is the last visible one.
                        // With five visible columns, that is VisibleIndex 4.
                        if ((grdView.VisibleColumns.Count - 1) == grdView.FocusedColumn.VisibleIndex)
                        {
                            addRow();
                        }
                        break;
                    case Keys.F1:
                        ShowHelpWindow();
                        grdView.Focus();
                        break;
                    case Keys.P | Keys.Control:
                        buttonPrint_Click(null, null);
                        break;
                    case Keys.C | Keys.Control:
                        CopyOnGrid();
                        break;
                    case Keys.V | Keys.Control:
                        PasteOnGrid();
                        break;
                }
            }
            else
            {
                // In the remaining states Escape and Ctrl+Q close without confirmation. Ctrl+M
                // switches to modify, with the same user-level block as Ctrl+S.
                switch (e.KeyData)
                {
                    case Keys.Escape:
                    case Keys.Q | Keys.Control:
                        Close();
                        break;

                    case Keys.M | Keys.Control: //수정
                        if (Common.USER_LV[4] != GlobalData.Instance.data.userLV)
                        {
                            buttonModify_Click(null, null);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 원장row 삭제
        /// </summary>
        private void deleteFocusedRow()
        {
            // While an editor is open on PRODUCT_CD, Delete clears the focused row's product code
            // and name instead of removing the row.
            if (dataGridViewDetail.MainView.IsEditing
                && grdView.FocusedColumn.FieldName == "PRODUCT_CD")
            {
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "PRODUCT_CD", null);
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "PRODUCT_NM", null);
            }
            if (dataGridViewDetail.Focused && !dataGridViewDetail.MainView.IsEditing)
            {
                // A row is removed only when more than one exists, so the grid always keeps at
                // least one row. DataRowCollection.Remove takes the DataRow out of the table
                // entirely, so it is not kept as a row marked Deleted.
                if (grdView.RowCount > 1)
                {
                    DataRowView dr = (DataRowView)grdView.GetFocusedRow();
                    if (null == dr) return;
                    string change_store_detail_cd = dr.Row["CHANGE_STORE_DETAIL_CD"].ToString();

                    DataView dv = (DataView)grdView.DataSource;
                    if (null == dv) return;

                    dv.Table.Rows.Remove(dr.Row);
                }
            }
        }

        /// <summary>
        /// Forwards the click to AddDescriptionControls with null arguments.
        /// </summary>
        public void AddDescription_Click(object sender, EventArgs e)
        {
            AddDescriptionControls(null, null);
        }

        /// <summary>
        /// 전표 수정
        /// </summary>
        public void buttonModify_Click(object sender, EventArgs e)
        {
            DataTable dt = getChitDataTable();
            if (null != dt)
            {
                if (dt.Rows.Count > 0)
                {
                    // The closed-month check uses the first six characters of the yyyyMMdd form,
                    // that is year and month, of the header's CHANGE_STORE_YMD. Nothing is checked
                    // when no header table or row exists.
                    DateTime dateTime = Convert.ToDateTime(dt.Rows[0]["CHANGE_STORE_YMD"].ToString());
                    string ym = dateTime.ToString("yyyyMMdd").Substring(0, 6);
                    if(Common.IsClosed(ym))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Close_Month"));
                        return;
                    }
                }
            }

            // Modify only changes the form from 입력상태.조회 to 입력상태.수정. It then records the current
            // row count of each chit table under that table's key through setChitDataNumList.
            if (inputState == 입력상태.조회)
            {
                inputState = 입력상태.수정;
                setEnabledInputcontrols(true);

                DataTable dataTable;

                string chitDSetKey;
                dataTable = getChitDataTable();
                chitDSetKey = CHANGE_STORE;
                if (null != dataTable) setChitDataNumList(chitDSetKey, dataTable.Rows.Count);

                dataTable = getChitDetailDataTable();
                chitDSetKey = CHANGE_STORE_DETAIL;
                if (null != dataTable) setChitDataNumList(chitDSetKey, dataTable.Rows.Count);

                dataTable = getChitDescriptionTable();
                chitDSetKey = CHANGE_STORE_DESCRIPTION;
                if (null != dataTable) setChitDataNumList(chitDSetKey, dataTable.Rows.Count);

                dataTable = getChitDetailDescriptionTable();
                chitDSetKey = CHANGE_STORE_DETAIL_DESCRIPTION;
                // Detail-description rows are counted per CHANGE_STORE_DETAIL_CD, and each count
                // is stored under that code. For example, rows with codes A, A, B give A→2 and
                // B→1. Only rows seen through DefaultView are counted.
                if (null != dataTable)
                {
                    Hashtable ht = new Hashtable();
                    for (int i = 0; i < dataTable.DefaultView.Count; i++)
                    {
                        DataRowView drv = dataTable.DefaultView[i];
                        DataRow dr = drv.Row;
                        string change_store_detail_cd = dr["CHANGE_STORE_DETAIL_CD"].ToString();
                        if (ht.ContainsKey(change_store_detail_cd))
                        {
                            int value = (int)ht[change_store_detail_cd];
                            ht[change_store_detail_cd] = value + 1;
                        }
                        else
                        {
                            ht.Add(change_store_detail_cd, 1);
                        }
                    }

                    foreach (DictionaryEntry count in ht)
                    {
                        setChitDataNumList(count.Key.ToString(), (int)count.Value);
                    }
                }
            }
        }
        private bool CheckRule(VourcherRule rule)
        {
            // For Change_Stock.Change_Amount only the Debit rule applies; every other chit type accepts
            // every rule.
            if (chitType == Change_Stock.Change_Amount)
            {
                if (rule == VourcherRule.Inventory)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }       
        }

        /// <summary>
        /// Returns true when the save must stop. This happens when the number box is blank while it
        /// is editable (manual entry), or when another live chit already uses the number. A
        /// read-only box means automatic numbering, and it skips the blank check.
        /// </summary>
        private bool CheckEsxitChitNo()
        {
            if (StringUtil.IsNullOrWhiteSpace(textBoxChitNo.Text) && !textBoxChitNo.Properties.ReadOnly)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("InputChitNo"));
                return true;
            }
            else
            {
                // Quotes are doubled before being placed in the SQL string. Rows belonging to this
                // chit's own code are excluded, so re-saving the same chit does not match itself,
                // and so are deleted chits, whose numbers the numbering hands out again.
                string sql = "select * from change_store_info where change_store_info.change_store_no = '" + textBoxChitNo.Text.Trim().Replace("'", "''") + "' AND change_store_cd <> '" + globalChitCD + "' and (ISDEL IS NULL OR ISDEL != '1')";
                // Only the first table of the returned DataSet is read.
                DataSet ds = Net_Procedur.Instance.execute(sql);
                DataTable dt = ds.Tables[0];
                // A duplicate is reported when any other chit already uses the number.
                if (dt.Rows.Count > 0)
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Same_data"));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The tooltip is closed before saving. Setting DialogResult to OK closes the form when it
        /// is shown modally. A failed save calls ResetDataHashList, and the form stays open.
        /// </summary>
        public void buttonSave_Click(object sender, EventArgs e)
        {
            if (!CheckEsxitChitNo())
            {
                Ne_ToolTip.Instance.closeCurToolTip();

                if (saveChitData())
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                    ResetDataHashList();
            }
        }
        
        /// <summary>
        /// The inverse of setColumnsVisibleInfo: it writes one character per item in item order.
        /// For example, checked, unchecked, checked gives "101".
        /// </summary>
        private void saveColumnsVisibleInfo()
        {
            string s = string.Empty;
            for (int i = 0; i < ChkCb_colums_edit.Properties.Items.Count; i++)
            {
                if (ChkCb_colums_edit.Properties.Items[i].CheckState == CheckState.Checked)
                    s += "1";
                else
                    s += "0";
            }

            Common.setUserSettingInfo(Config.Instance.configData.userID, "frmInventoryChangeStore_INPUT", "frmInventoryChangeStore_INPUT", s);
        }

        /// <summary>
        /// Stores the preview type chosen in frmPreviewTypeSelect in the shared ReportManager
        /// report struct before the report data is set.
        /// </summary>
        private void frmPreviewTypeSelect_eSelectType(bool bType)
        {
            ReportManager.Instance._rptStruct.bReportType = bType;
        }

        public void buttonPrint_Click(object sender, EventArgs e)
        {
			// Nothing is printed when the grid has no rows.
			if (grdView.RowCount < 1) return;

            bool isSameCulture = true;
            // The current language is stored before printing so the finally block can restore it.
            // isSameCulture stays true, so that restore never runs here.
            string backupCoutry = Config.Instance.configData.languages;
            // Common.languages_print receives the current language before the preview type dialog
            // opens.
            Common.languages_print = backupCoutry;
            try
            {
                frmPreviewTypeSelect frm = new frmPreviewTypeSelect();
                frm.eSelectType += new frmPreviewTypeSelect.SelectType(frmPreviewTypeSelect_eSelectType);
                // Cancelling the preview type dialog returns before any report data is set.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    frm = null;
                    return;
                }

                // The whole chitDS dataset is handed to the preview, along with today's date as a
                // short date string and the report code.
                ReportManager.Instance.Preview.dsChitInfo = chitDS;
                ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString((DateTime.Now))), ReportCode.SXXTH_PHIEU_CHUYEN_KHO);

            }
            catch (Exception exception)
            {
            }
            finally
            {
                if (!isSameCulture)
                    Common.SetCountry(backupCoutry);

            }
        }

        public void buttonDelete_Click(object sender, EventArgs e)
        {
            DataTable dt = getChitDataTable();
            if (null != dt)
            {
                if (dt.Rows.Count > 0)
                {
                    // Uses the same closed-month rule as buttonModify_Click: year and month come
                    // from the header's CHANGE_STORE_YMD.
                    DateTime dateTime = Convert.ToDateTime(dt.Rows[0]["CHANGE_STORE_YMD"].ToString());
                    string ym = dateTime.ToString("yyyyMMdd").Substring(0, 6);
                    if (Common.IsClosed(ym))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Close_Month"));
                        return;
                    }
                }
            }

            // The pressed button is disabled while the confirmation and the delete run, and it is
            // enabled again afterwards whether or not the delete succeeded.
            SimpleButton savedSender = sender as SimpleButton;
            savedSender.Enabled = false;

            string chit_cd = string.Empty;
            // With no header row, the chit code is taken from the CHANGE_STORE_CD cell of grid row
            // 0. An empty code ends the delete without asking the user.
            if (dt == null || dt.Rows.Count <= 0)
            {
                chit_cd = grdView.GetRowCellValue(0, "CHANGE_STORE_CD").ToString();
            }
            else
            {
                chit_cd = dt.Rows[0]["CHANGE_STORE_CD"].ToString();
            }

            if (string.Empty == chit_cd)
            {
                return;
            }

            bool successDelete = false;
            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgDelQuestionChit"),
                                                                "Question", MessageBoxExButton.OKCancel)
                                            == MessageBoxExResult.OK)
            {
                List<ChangeStore_Delete> IForm12_D_List = new List<ChangeStore_Delete>();
                string networkInfo = Common.NetworkInformation();
                // NetworkInformation is split on commas, and the element at index 1 goes into
                // RECENT_IP on the single delete record.
                string[] ipInfo = networkInfo.Split(',');
                IForm12_D_List.Add(new ChangeStore_Delete()
                {

                    CHANGE_STORE_CD = chit_cd,
                    RECENT_IP = ipInfo[1]
                });

                // The delete goes through the same shared change-store routine as the other input
                // states, using 입력상태.삭제 and a one-item list.
                if (CommonFunc.InputDataProcess_changestore<ChangeStore_Delete>(입력상태.삭제, IForm12_D_List, chit_cd))
                {
                    successDelete = true;
                }
            }
            savedSender.Enabled = true;
            if (successDelete)
            {
                // On a successful delete the deleted chit code is passed to the deleteChitInfo callback when
                // one is attached, before the dialog closes with OK.
                if (null != deleteChitInfo)
                {
                    ChitInfo info = new ChitInfo();
                    info.CHIT_CD = chit_cd;
                    deleteChitInfo(info);
                }
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Toggles between automatic and manual chit numbers, but only in 입력상태.수정 or 입력상태.입력.
        /// Read-only means automatic, and the box then shows the MSG_AUTO_INSERT text. Switching to
        /// manual clears the box and focuses it for typing.
        /// </summary>
        public void buttonAutoInputChitNo_Click(object sender, EventArgs e)
        {
            if (inputState == 입력상태.수정 || inputState == 입력상태.입력)
            {
                if (textBoxChitNo.Properties.ReadOnly)
                {
                    textBoxChitNo.Properties.ReadOnly = false;
                    textBoxChitNo.Text = string.Empty;
                    textBoxChitNo.Focus();
                }
                else
                {
                    textBoxChitNo.Properties.ReadOnly = true;
                    textBoxChitNo.Text = LanguageManager.Instance.getLanguage("MSG_AUTO_INSERT");
                }
            }
        }

        /// <summary>
        /// Returns the smallest ACC_CD, in string order, that starts with s_acc among accounts that
        /// allow input and are not deleted. For example, prefix "15" with accounts "151" and "1521"
        /// returns "151". A null prefix is treated as empty and matches every account. When nothing
        /// matches, the result is Account_C200_Manager._s1111.
        /// </summary>
        private string getFirstSubAcc(string s_acc)
        {
            string fisrst_acc = Account_C200_Manager._s1111;
            string sql = "select acc_cd from acclist_info where isableinput = 1 and (isdel is null or isdel != '1') and  ACC_CD like '" + (s_acc ?? string.Empty).Replace("'", "''") + "%'order by acc_cd;";
            DataTable dt = Net_Procedur.Instance.executeTable(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                fisrst_acc = dt.Rows[0]["ACC_CD"].ToString();
            }
            return fisrst_acc;
        }

        /// <summary>
        /// 그리드뷰컬럼에 초점이동했을경우 발생하는 메서드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // prevFocusedColumnName keeps "DEBIT" or "CREDIT" when either of those gets focus. It
            // is cleared on any other column unless remainDebitCreditStatusError is set, in which
            // case the last debit/credit column is kept.
            if (inputState == 입력상태.입력 || inputState == 입력상태.수정)
            {
                if (e.FocusedColumn.FieldName == "DEBIT") prevFocusedColumnName = "DEBIT";
                else if (e.FocusedColumn.FieldName == "CREDIT") prevFocusedColumnName = "CREDIT";
                else
                {
                    if (!remainDebitCreditStatusError)
                    {
                        prevFocusedColumnName = string.Empty;
                    }
                }


                string formName = string.Empty;
                // Only the store, product, UNIT_PRICE_FC and FC_AMOUNT columns show the
                // MGS_HELP_FC help text. Focusing any other column closes the tooltip.
                switch (e.FocusedColumn.FieldName)
                {
                    case "STORE_FROM_CD":
                    case "STORE_FROM_NM":
                    case "STORE_TO_CD":
                    case "STORE_TO_NM":
                    case "PRODUCT_CD":
                    case "PRODUCT_NM":
                    case "UNIT_PRICE_FC":
                    case "FC_AMOUNT":
                        formName = "MGS_HELP_FC";
                        break;
                }

                if (!StringUtil.IsNullOrWhiteSpace(formName))
                {
                    // Y starts at the grid's top edge in screen coordinates and adds 35 when the
                    // group panel is shown.
                    System.Drawing.Point loc = new Point(e.FocusedColumn.View.GridControl.Left, e.FocusedColumn.View.GridControl.Top);
                    loc = e.FocusedColumn.View.GridControl.PointToScreen(loc);
                    Int32 i;
                    for (i = 0; i < e.FocusedColumn.VisibleIndex + 1; i++)
                    {
                        loc.X += grdView.VisibleColumns[i].VisibleWidth;
                    }
                    if (grdView.OptionsView.ShowGroupPanel) loc.Y += 35;

                    // The final X is the form's Left, plus the widths of visible columns in
                    // Columns order up to and including the focused one, minus the horizontal
                    // scroll offset. For example, widths 80 and 120 with the second column focused
                    // and no scroll give Left + 200.
                    int addLoc = Left;
                    for (i = 0; i < grdView.Columns.Count; i++)
                    {
                        if (grdView.Columns[i].Visible)
                        {
                            addLoc += grdView.Columns[i].Width;
                            if (grdView.Columns[i].FieldName.Equals(e.FocusedColumn.FieldName))
                            {
                                break;
                            }
                        }
                    }

                    // The vertical offset uses a fixed 21 pixels per row below the header. Row
                    // handle 2 adds 63.
                    loc.Y += (grdView.FocusedRowHandle + 1) * 21;

                    int left = grdView.LeftCoord;
                    loc.X = addLoc - left;
                    Ne_ToolTip.Instance.tooltip.show(LanguageManager.Instance.getLanguage(formName), LanguageManager.Instance.getLanguage("TSHelper"), loc);
                }
                else
                {
                    Ne_ToolTip.Instance.closeCurToolTip();
                }
            }
        }
        /// <summary>
        /// Editing any of the three description columns saves the detail descriptions at once.
        /// Every cell change, of any column, then recalculates the grid's summary items.
        /// </summary>
        public void grdView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string colName = e.Column.FieldName;
            DataRowView drv = (DataRowView)grdView.GetRow(e.RowHandle);
            switch (colName)
            {
                case "DESCRIPTION_VIET":
                case "DESCRIPTION_ENG":
                case "DESCRIPTION_KOR":
                    save_chitDetailDescription();
                    break;
            }
            setGridColumnSummaryItem();
        }
    }
}
