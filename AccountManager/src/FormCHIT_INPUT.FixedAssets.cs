/*
 * Handles the chit input form's keyboard shortcuts, deletion of detail rows, switching a viewed
 * chit into edit mode, and the fixed-asset records attached to chit detail rows. Key presses are
 * routed by inputState: in 입력 or 수정 they act on the detail grid, and in any other state they only
 * open edit mode or close the form. Deleting a detail row also drops its entries from the form's
 * per-detail hash lists, which are keyed by CHITDETAIL_CD. One of those lists is
 * chitDetailFixedAssetsHashList, which the dialog opened by buttonFixAsset_ButtonClick works with.
 * processDataFixedAsset writes that list to the company database, sending each asset to the
 * insert, edit or delete query that matches its Type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using AccountManager.Class;
using DevExpress.XtraGrid.Views.Base;

namespace AccountManager
{
    public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm {

        #region KeyDown Listener
        /// <summary>
        /// Runs on every key press on the form. The branch taken depends on inputState, so the same
        /// key can do different things in view mode and in input mode.
        /// </summary>
        private void FormCHIT_INPUT_KeyDown(object sender, KeyEventArgs e) {
            
            // Grid shortcuts work only in 입력 and 수정. In these states any open custom tooltip is
            // closed first, on every key.
            if (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정) {
                Utils.BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
                switch (e.KeyData) {
                    case Keys.Escape:
                        // Escape acts only when no cell editor is open, so pressing it while a
                        // cell is being edited does nothing at this level.
                        if (!grdView.IsEditing) {
                            // Inside this branch inputState is already 입력 or 수정, so the
                            // confirmation box is always shown before the form closes.
                            if (inputState != AM_Enums.입력상태.NONE) {
                                // The answer to this message box decides whether the form closes.
                                Utils.MessageBoxExResult result = Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgConfirmCAClose", true), "212", MessageBoxExButton.YesNo);

                                // Any answer other than Yes keeps the form open.
                                if (result != MessageBoxExResult.Yes) return;
                            }
                            Close();
                        }
                        break;
                    case Keys.Down:
                    case Keys.Control | Keys.I:
                        if (dataGridViewDetail.Focused || grdView.IsEditing) addRow();
                        break;
                    case Keys.F1:
                        // After the help window opens, focus goes back to the grid.
                        ShowHelpWindow();
                        grdView.Focus();
                        break;
                    case Keys.F2:
                        PasteAccountCode();
                        break;
                    case Keys.Delete:
                        deleteFocusedRow();
                        break;
                    case Keys.Control | Keys.T:
                        // Handlers called from shortcuts receive a null sender and null event
                        // args, so they must not depend on either.
                        btnSelect_ChitNo_Style_Click(null, null);
                        break;
                    case Keys.Control | Keys.S:
                        // A user whose level equals Common.USER_LV[4] cannot save with the
                        // shortcut. For any other user, focus moves to the save button and then
                        // its click handler runs directly.
                        if (Utils.BaseSingleton<GlobalData>.Instance.data.userLV != Common.USER_LV[4]) {
                            buttonSave.Focus();
                            buttonSave_Click(null, null);
                        }
                        break;
                    case Keys.Control | Keys.P:
                        buttonPrint_Click(null, null);
                        break;
                    case Keys.Right:
                        // Right arrow adds a row only on the last visible column. For example,
                        // with five visible columns the focused VisibleIndex must be 4.
                        if (grdView.VisibleColumns.Count - 1 == grdView.FocusedColumn.VisibleIndex) {
                            addRow();
                        }
                        break;
                    case Keys.Control | Keys.C:
                        CopyOnGrid();
                        break;
                    case Keys.Control | Keys.V:
                        PasteOnGrid();
                        break;
                    case Keys.Control | Keys.Enter:
                        btImportTemplate_Click(null, null);
                        break;
                }
            } else {
                // Outside 입력 and 수정 the grid shortcuts are inactive, and only the keys below do
                // anything.
                switch(e.KeyData) {
                    case Keys.Control | Keys.M:
                        // Uses the same user-level gate as saving: Ctrl+M enters edit mode through
                        // buttonModify_Click only for other levels.
                        if (Utils.BaseSingleton<GlobalData>.Instance.data.userLV != Common.USER_LV[4]) buttonModify_Click(null, null);
                        break;
                    case Keys.Escape:
                    case Keys.Control | Keys.Q:
                        // In this state Escape and Ctrl+Q close the form at once, without the
                        // confirmation used while editing.
                        Close();
                        break;
                    case Keys.Control | Keys.P:
                        break;
                    case Keys.Control | Keys.N:
                        break;
                    case Keys.Control | Keys.O:
                        break;
                }
            }   
        }

        /// <summary>
        /// Handles the Delete key. While a code cell is being edited, it clears that code and the
        /// fields linked to it. Otherwise, when the grid has focus, it removes the focused detail
        /// row and every side record kept for that row.
        /// </summary>
        private void deleteFocusedRow() {

            // 셀 편집중이고 필드명이 거래처인 경우 내용을 모두 지운다.
            if (grdView.IsEditing && grdView.FocusedColumn.FieldName == "CUSTOMER_CD") {
                // Clearing CUSTOMER_CD also empties CUSTOMER_NM and TAX_CD, so the row does not
                // keep the name and tax code of the removed code.
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "CUSTOMER_CD", null);
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "CUSTOMER_NM", null);
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "TAX_CD", null);
            }

            // 셀 편집중이고 필드명이 상대거래처인 경우 내용을 모두 지운다.
            if (grdView.IsEditing && grdView.FocusedColumn.FieldName == "CUSTOMER_OWN_CD") {
                // This case clears the same CUSTOMER_NM and TAX_CD columns as the CUSTOMER_CD
                // case.
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "CUSTOMER_OWN_CD", null);
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "CUSTOMER_NM", null);
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "TAX_CD", null);
            }
           
            //셀 편집중이고 필드명이 거래은행인 경우 내용을 지운다.
            if (grdView.IsEditing && grdView.FocusedColumn.FieldName == "BANK_CD") {
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "BANK_CD", null);
            }
            // 셀편집중이고 필드명이 상대거래은행이 경우 내용을 지운다.
            if (grdView.IsEditing && grdView.FocusedColumn.FieldName == "BANK_OWN_CD") {
                grdView.SetRowCellValue(grdView.FocusedRowHandle, "BANK_OWN_CD", null);
            }


            // Row removal runs only when the grid itself has focus and no editor is open, so
            // Delete inside a cell never removes the row.
            if (dataGridViewDetail.Focused && !grdView.IsEditing) {
                
                // When the grid shows a single row, Delete removes nothing.
                if (grdView.RowCount > 1) {

                    DataRowView r = (DataRowView)grdView.GetFocusedRow();
                    if (null == r) return;
                    // CHITDETAIL_CD is the key for every side list cleaned up below.
                    string currChitDetailCd = r.Row["CHITDETAIL_CD"].ToString();

                    // Codes that contain "Rand_" skip this block. Only other non-empty codes are
                    // queued in CommonFunc.deleteChitDetailList and recounted.
                    if (String.Empty != currChitDetailCd && currChitDetailCd.IndexOf("Rand_") < 0) {
                        CommonFunc.deleteChitDetailList.Add(currChitDetailCd);
                        
                        DataTable dtChitDetail = getChitDetailDataTable();
                        string diffKey = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
                        if (null != dtChitDetail) {
                            int dtChitDetailCount = 0;
                            // Counts the detail rows whose code lacks "Rand_" and stores that
                            // count minus one under the sub-table key. For example, codes A1, A2
                            // and Rand_7 give a count of 2, which is stored as 1 to account for
                            // the row being deleted.
                            for (int dtChitDetaili = 0; dtChitDetaili < dtChitDetail.Rows.Count; dtChitDetaili++) {
                                DataRow tmpDr = dtChitDetail.Rows[dtChitDetaili];
                                if (tmpDr["CHITDETAIL_CD"].ToString().IndexOf("Rand_") < 0) {
                                    dtChitDetailCount++;
                                }
                            }
                            setChitDataNumList(diffKey, dtChitDetailCount - 1);
                        }
                        // The deleted code's own entry in chitDataNumList is dropped as well.
                        chitDataNumList.Remove(currChitDetailCd);
                    }

                    // These removals run for every deleted row, including "Rand_" rows, so the
                    // inventory, description, fixed-asset and currency data keyed by the code go
                    // with the row.
                    if (inventoryDataHashList.ContainsKey(currChitDetailCd)) {
                        inventoryDataHashList.Remove(currChitDetailCd);
                    }

                    if (chitDetailDescriptionHashList.ContainsKey(currChitDetailCd)) {
                        chitDetailDescriptionHashList.Remove(currChitDetailCd);
                    }

                    if (chitDetailFixedAssetsHashList.ContainsKey(currChitDetailCd)) {
                        chitDetailFixedAssetsHashList.Remove(currChitDetailCd);
                    }

                    // 외화 데이터
                    if (currencyDataHashList.Contains(currChitDetailCd)) {
                        currencyDataHashList.Remove(currChitDetailCd);
                    }
                    // 상대거래처코드에 커서가 있는 상태에서 Del키 입력 시 강제종료되지 않도록 데이터 소스에서 행을 제거한다.
                    DataView tmpView = (DataView)grdView.DataSource;
                    if (null != tmpView) {
                        // The row is removed from the table behind the grid's DataView. When
                        // DataSource is null, nothing is removed here.
                        tmpView.Table.Rows.Remove(r.Row);
                    }

                }
            }
        }

        #endregion KeyDown Listener

        #region AddDescription_Click
        public void AddDescription_Click(object sender, EventArgs e) {
            // Forwards the click to AddDescriptionControls with null arguments.
            AddDescriptionControls(null, null);
        }
        #endregion
        #region buttonModify_Click
        /// <summary>
        /// Switches a chit shown in 조회 into 수정. Three checks come first, and each one stops with a
        /// message: the chit's month is closed; Common.getBillCD_Of_AutoChit returns a code while
        /// bIsCallFromBill is false; or Common.getChit_CD_Of_COGS returns a code while isCOGS is
        /// false.
        /// </summary>
        public void buttonModify_Click(object sender, System.EventArgs e) {
            DataTable dtChitData = getChitDataTable();
            // With no chit table, or a table with no rows, the checks are skipped and only the
            // state switch below runs.
            if (null != dtChitData) {
                if (dtChitData.Rows.Count > 0) {
                    DateTime chitDate = Convert.ToDateTime(dtChitData.Rows[0]["CHIT_YMD"].ToString());
                    // The parsed CHIT_YMD is formatted as yyyyMMdd and cut to its first six
                    // characters, the year and month, which are then passed to Common.IsClosed.
                    string toDay = chitDate.ToString("yyyyMMdd").Substring(0, 6);
                    if (Common.IsClosed(toDay)) {
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Close_Month",true),MessageBoxExButton.OK);
                        return;
                    }
                    // Both lookups use only the first row's CHIT_CD.
                    string billCd = Common.getBillCD_Of_AutoChit(dtChitData.Rows[0]["CHIT_CD"].ToString());
                    //전표코드소를 DB에서 참조
                    if (!String.IsNullOrEmpty(billCd) && !bIsCallFromBill) {
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Modify_In_HB",true), MessageBoxExButton.OK);
                        return;
                    }
					//cogs 전표인지 확인
                    string chitCdOfCOGS = Common.getChit_CD_Of_COGS(dtChitData.Rows[0]["CHIT_CD"].ToString());
                    if (!String.IsNullOrEmpty(chitCdOfCOGS) && !isCOGS) {
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Modify_In_Sell_Voucher",true), MessageBoxExButton.OK);
                        return;
                    }
                }
            }
            // Any state other than 조회 leaves the form unchanged, although the checks above have
            // already run.
            if (inputState == AM_Enums.입력상태.조회) {
                inputState = AM_Enums.입력상태.수정;
                setEnabledInputcontrols(true);

                DataTable argTable = getChitDataTable();
                string diffKey = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.메인전표데이터테이블);
                // Stores the current row count of each chit table under its table key through
                // setChitDataNumList. The delete path later overwrites the sub-table entry with
                // its own count.
                if (null != argTable) { setChitDataNumList(diffKey, argTable.Rows.Count); }

                argTable = getChitDetailDataTable();
                diffKey = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
                if (null != argTable) { setChitDataNumList(diffKey, argTable.Rows.Count); }

                argTable = getChitDescriptionTable();
                diffKey = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.적요데이터테이블);
                if (null != argTable) { setChitDataNumList(diffKey, argTable.Rows.Count); }

                argTable = getChitDetailDescriptionTable();
                diffKey = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표적요데이터테이블);
                if (null != argTable) {
                    Hashtable chitDetailDescriptionCdList = new Hashtable();
                    // Detail descriptions are counted per CHITDETAIL_CD over DefaultView, so a row
                    // filter on the table limits what is counted. For example, rows with codes A,
                    // A and B give A=2 and B=1.
                    for (int dvi = 0; dvi < argTable.DefaultView.Count; dvi++) {
                        DataRowView dv = argTable.DefaultView[dvi];
                        DataRow dr = dv.Row;
                        string currChitDescriptionCd = dr["CHITDETAIL_CD"].ToString();
                        if (chitDetailDescriptionCdList.ContainsKey(currChitDescriptionCd)) {
                            int cnt = (int)chitDetailDescriptionCdList[currChitDescriptionCd];
                            chitDetailDescriptionCdList[currChitDescriptionCd] = cnt + 1;
                        } else {
                            chitDetailDescriptionCdList.Add(currChitDescriptionCd, 1);
                        }
                    }
                    foreach (DictionaryEntry keys in chitDetailDescriptionCdList) {
                        // Each count is stored under the detail code itself, through the same
                        // setChitDataNumList call.
                        setChitDataNumList(keys.Key.ToString(), (int)keys.Value);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Returns false only for a Service chit checked against any rule other than VAT. Every
        /// other chit type passes every rule.
        /// </summary>
        private bool CheckRule(AM_Enums.VourcherRule rule) {
            if (chitType == AM_Enums.전표종류.Service)
            {
                if (rule == AM_Enums.VourcherRule.VAT)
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
        /// Builds the mode-1 call of Net_Setfixedassets_info from the asset and executes it. A
        /// separate UPDATE keyed by FA_CD then sets the asset's VAT_CHIT_NO and VAT_YMD.
        /// </summary>
        private void insertAssetToDatabase(AccountManager.Class.FixedAssetManagement fixedAsset) {
            
            string in_chit_no = string.Empty;
            string out_chit_no = string.Empty;
            // The chit code goes into the in column for 입금전표, into the out column for 출금전표 and
            // 대체전표, and into both columns for any other type, including Service and Clearing_debt.
            switch(chitType) {
                case AM_Enums.전표종류.입금전표:
                    in_chit_no = globalChitCD;
                    break;

                case AM_Enums.전표종류.출금전표:
                    out_chit_no = globalChitCD;
                    break;

                case AM_Enums.전표종류.대체전표:
                    out_chit_no = globalChitCD;
                    break;

                default:
                    in_chit_no = globalChitCD;
                    out_chit_no = globalChitCD;
                    break;
            }
            // The amount argument is ACQ_MONEY minus HANG_MONEY: for example, 1000 and 100 give
            // 900, and HANG_MONEY itself is passed later in the list. Any exception is shown in a
            // message box and is not rethrown.
            try {
                // MANAGEMENT_CODE : 고정자산 관리코드 항목
                string query = Utils.BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_Setfixedassets_info,
                    new object[] {
                        1,
                        fixedAsset.FA_CD,
                        fixedAsset.FA_ACC_CD,
                        fixedAsset.FADEP_ACC_CD,
                        fixedAsset.FAEX_ACC_CD,
                        fixedAsset.DEPARTMENT_CD,
                        fixedAsset.FA_NM,
                        fixedAsset.FA_NM_EN,
                        fixedAsset.FC_ACQMONEY,
                        fixedAsset.EX_RATE,
                        fixedAsset.ACQ_MONEY - fixedAsset.HANG_MONEY,
                        fixedAsset.ACQ_YMD,
                        fixedAsset.USE_YMD,
                        fixedAsset.DEP_MONTH,
                        fixedAsset.PE_MONTH,
                        fixedAsset.QUANTITY,
                        fixedAsset.CC_TYPE,
                        fixedAsset.FC_TYPE,
                        fixedAsset.STORE_CD,
                        fixedAsset.CULTURE_CD,
                        in_chit_no,
                        out_chit_no,
                        fixedAsset.CHITDETAIL_CD,
                        fixedAsset.STATE,
                        Utils.BaseSingleton<Config>.Instance.configData.userID,
                        fixedAsset.HANG_MONEY,
                        fixedAsset.STOP_YMD,
                        fixedAsset.REASONSELL,
                        fixedAsset.FA_PRODUCT_CD,
                        fixedAsset.TOT_DEP_MONTH,
                        fixedAsset.VAT_CHIT_NO_BUY,
                        fixedAsset.VAT_YMD_BUY,
                        fixedAsset.UNIT_NM,
                        fixedAsset.MANAGEMENT_CD
                    });
                // When the built query string is empty, nothing is executed, including the VAT
                // update.
                if (String.Empty != query) {
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
                    //vat 번호와 ymd값은 cd별로 따로 설정하기에 아래 쿼리로 따로 설정
                    string vatquery = "UPDATE fixedassets_info set " +
                    " VAT_CHIT_NO = '{0}'," +
                    "VAT_YMD = '{1}' " +
                    "WHERE FA_CD='{2}';";
                    // Every value goes through escapeSqlValue, so single quotes inside the values
                    // are doubled within the quoted literals.
                    string finalvatquery = String.Format(vatquery, escapeSqlValue(fixedAsset.VAT_CHIT_NO), escapeSqlValue(fixedAsset.VAT_YMD), escapeSqlValue(fixedAsset.FA_CD));
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(finalvatquery, Net_DB.Net_DB_Company);
                }

            } catch (Exception ex) {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }
        /// <summary>
        /// Works like insertAssetToDatabase, but calls Net_Setfixedassets_info with mode 2 and
        /// passes QUANTITY through Convert.ToInt32 instead of as is.
        /// </summary>
        private void editAssetToDatabase(AccountManager.Class.FixedAssetManagement fixedAsset) {

            //FA_CD, 
            //FA_ACC_CD, 
            //FADEP_ACC_CD, 
            //FAEX_ACC_CD, 
            //DEPARTMENT_CD, 
            //FA_NM,
            //FA_NM_EN, 
            //FC_ACQMONEY,
            //EX_RATE,
            //ACQ_MONEY 취득가격,
            //ACQ_YMD, 
            //USE_YMD, 
            //USEOVER,
            //STOP_FIX, 
            //DEP_MONTH, 
            //PE_MONTH, 
            //QUANTITY, 
            //STORE_CD, 
            //CC_TYPE, 
            //FC_TYPE, 
            //CULTURE_CD, 
            //IN_CHIT_NO, 
            //IN_YMD, 
            //OUT_CHIT_NO, 
            //OUT_YMD, 
            //CHITDETAIL_CD, 
            //STATE
            string in_chit_no = string.Empty;
            string out_chit_no = string.Empty;
            // Chooses the in and out chit columns the same way as the insert path.
            switch (chitType) {
                case AM_Enums.전표종류.입금전표:
                    in_chit_no = globalChitCD;
                    break;

                case AM_Enums.전표종류.출금전표:
                    out_chit_no = globalChitCD;
                    break;

                case AM_Enums.전표종류.대체전표:
                    out_chit_no = globalChitCD;
                    break;

                default:
                    in_chit_no = globalChitCD;
                    out_chit_no = globalChitCD;
                    break;
            }
            // As in the insert path, an exception is shown in a message box and is not rethrown.
            try {
                // MANAGEMENT_CODE : 고정자산 관리코드 항목
                string query = Utils.BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_Setfixedassets_info,
                    new object[] {
                        2,
                        fixedAsset.FA_CD,
                        fixedAsset.FA_ACC_CD,
                        fixedAsset.FADEP_ACC_CD,
                        fixedAsset.FAEX_ACC_CD,
                        fixedAsset.DEPARTMENT_CD,
                        fixedAsset.FA_NM,
                        fixedAsset.FA_NM_EN,      
                        fixedAsset.FC_ACQMONEY,
                        fixedAsset.EX_RATE,
						fixedAsset.ACQ_MONEY - fixedAsset.HANG_MONEY,
                        fixedAsset.ACQ_YMD,
                        fixedAsset.USE_YMD,
                        fixedAsset.DEP_MONTH,
                        fixedAsset.PE_MONTH,
                        Convert.ToInt32(fixedAsset.QUANTITY),
                        fixedAsset.CC_TYPE,
                        fixedAsset.FC_TYPE,
                        fixedAsset.STORE_CD,
                        fixedAsset.CULTURE_CD,
                        in_chit_no,
                        out_chit_no,
                        fixedAsset.CHITDETAIL_CD,
                        fixedAsset.STATE,
                        Utils.BaseSingleton<Config>.Instance.configData.userID,
                        fixedAsset.HANG_MONEY,
                        fixedAsset.STOP_YMD,
                        fixedAsset.REASONSELL,
                        fixedAsset.FA_PRODUCT_CD,
                        fixedAsset.TOT_DEP_MONTH,
                        fixedAsset.VAT_CHIT_NO_BUY,
                        fixedAsset.VAT_YMD_BUY,
                        fixedAsset.UNIT_NM,
                        fixedAsset.MANAGEMENT_CD
                    });
                // The VAT update runs only after the main call has been executed.
                if (String.Empty != query) {
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
                    //vat 번호와 ymd값은 cd별로 따로 설정하기에 아래 쿼리로 따로 설정
                    string vatquery = "UPDATE fixedassets_info set " +
                    " VAT_CHIT_NO = '{0}'," +
                    "VAT_YMD = '{1}' " +
                    "WHERE FA_CD='{2}';";
                    string finalvatquery = String.Format(vatquery, escapeSqlValue(fixedAsset.VAT_CHIT_NO), escapeSqlValue(fixedAsset.VAT_YMD), escapeSqlValue(fixedAsset.FA_CD));
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(finalvatquery, Net_DB.Net_DB_Company);
                }
            } catch (Exception ex) {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }
        /// <summary>
        /// Runs three statements for the asset's FA_CD: it marks the fixedassets_info rows and the
        /// fixedassets_exception rows with ISDEL '1', then deletes the fixedassets_info rows. There
        /// is no try/catch here, so a failing statement skips the ones after it and the exception
        /// reaches the caller.
        /// </summary>
        private void deleteAssetToDatabase(AccountManager.Class.FixedAssetManagement deleting) {
            string queryDeleteFA_Info = "UPDATE fixedassets_info SET ISDEL = '1' WHERE FA_CD = '{0}'";
            string queryDeleteFA_exception = "UPDATE fixedassets_exception SET ISDEL = '1' WHERE FA_CD = '{0}'";
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(String.Format(queryDeleteFA_Info, escapeSqlValue(deleting.FA_CD)), Net_DB.Net_DB_Company);
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(String.Format(queryDeleteFA_exception, escapeSqlValue(deleting.FA_CD)), Net_DB.Net_DB_Company);

            string query = "DELETE FROM fixedassets_info WHERE FA_CD='" + escapeSqlValue(deleting.FA_CD) + "'";
            Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
        }

        private static string escapeSqlValue(object value) {
            // Null becomes an empty string. Otherwise every single quote is doubled, for example
            // A'B becomes A''B, for use inside '...' literals.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Writes every pending fixed-asset change kept per detail code. Each list item is
        /// inserted, edited or deleted according to its Type; NONE items and any other Type value
        /// are skipped, as are null or empty lists. Insert and edit errors are shown and the loop
        /// goes on, while an exception from a delete leaves the loop.
        /// </summary>
        private void processDataFixedAsset() {
            foreach (DictionaryEntry fixedAssets in chitDetailFixedAssetsHashList) {
                List<AccountManager.Class.FixedAssetManagement> assets = (List<AccountManager.Class.FixedAssetManagement>)fixedAssets.Value;
                if (assets != null && assets.Count > 0) {
                    for (int i = 0; i < assets.Count; i++) {
                        switch (assets[i].Type) {
                            case AM_Enums.입력상태.입력:
                                insertAssetToDatabase(assets[i]);
                                break;
                            case AM_Enums.입력상태.수정:
                                editAssetToDatabase(assets[i]);
                                break;
                            case AM_Enums.입력상태.삭제:
                                deleteAssetToDatabase(assets[i]);
                                break;
                            case AM_Enums.입력상태.NONE:
                                break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the fixed-asset dialog for the focused detail row. Which asset list and which VAT
        /// values it passes depend on the in-memory data and on what the database holds.
        /// </summary>
        private void buttonFixAsset_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (!CheckRule(AM_Enums.VourcherRule.FixedAsset))
            {
                string ServiceVATLanguage = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Rule_ServiceSlip_01", true);
                // When the translation is empty, the built-in English message is used instead.
                ServiceVATLanguage = ServiceVATLanguage == string.Empty ? "Service slip only input VAT!" : ServiceVATLanguage;
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ServiceVATLanguage, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            }
            int selrow = grdView.FocusedRowHandle;
            // A row that IsEnableFixAsset rejects gets a message and no dialog.
            if (!IsEnableFixAsset(selrow)){
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_INPUT_FIXEDASSETS", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            }

            // IsAsset is set before the handle check, so it stays true even when the method
            // returns early.
            IsAsset = true;
            if (grdView.FocusedRowHandle < 0) return;
            DataRowView selectedRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            string chitdetail_cd = selectedRow.Row["CHITDETAIL_CD"].ToString();
            string my_chit_cd = string.Empty;
            // The header description and the row's DESCRIPTION_VIET are joined with a space and
            // then trimmed, so an empty part leaves no stray space. For example, "Rent" and ""
            // give "Rent".
            string description = this.textBoxDescription.Text.Trim() + " " + selectedRow.Row["DESCRIPTION_VIET"].ToString().Trim();
            description = description.Trim();
            string description_eng = selectedRow.Row["DESCRIPTION_ENG"].ToString().Trim();
            if (selectedRow.Row["CHIT_CD"] != null) {
                my_chit_cd = selectedRow.Row["CHIT_CD"].ToString();
            }

            string chitypeStr = selectedRow.Row["CHIT_TYPE"].ToString();
            // CHIT_TYPE values "1", "2", "3" and "5" map to chit kinds, and any other value keeps
            // 입금전표. The result is used only by convertFixedAssetToHashList.
            AM_Enums.전표종류 ct = AM_Enums.전표종류.입금전표;
            if (chitypeStr == "1") { ct = AM_Enums.전표종류.입금전표; }
            if (chitypeStr == "2") { ct = AM_Enums.전표종류.출금전표; }
            if (chitypeStr == "3") { ct = AM_Enums.전표종류.대체전표; }
            if (chitypeStr == "5") { ct = AM_Enums.전표종류.Clearing_debt; }
            string date_chit = Common.DateTimeToString(dateTimePickerChit.Value);

            // The account code from getFixAssetAccount and the row's AMOUNT are used only when the
            // dialog opens for a new asset.
            string acc_cd = getFixAssetAccount(selectedRow);

            double amount = StringEx.ToDouble(selectedRow["AMOUNT"].ToString());

            List<AccountManager.Class.FixedAssetManagement> fixedAssets = new List<AccountManager.Class.FixedAssetManagement>();
            if (chitDetailFixedAssetsHashList.ContainsKey(chitdetail_cd)) {
                // The cast returns the list object stored in chitDetailFixedAssetsHashList, not a
                // copy. When the code has no entry, an empty list is used.
                fixedAssets = (List<AccountManager.Class.FixedAssetManagement>)chitDetailFixedAssetsHashList[chitdetail_cd];
            }

            // Loads the undeleted fixed assets stored for this detail code. The LEFT JOIN keeps
            // assets whose detail row is missing or deleted.
            string selqry = @"SELECT distinct FA_CD, FA_ACC_CD, FADEP_ACC_CD, FAEX_ACC_CD, FX.DEPARTMENT_CD, FA_NM, FA_NM_EN, FC_ACQMONEY, EX_RATE, ACQ_MONEY,
                            HANG_MONEY, ACQ_YMD, USE_YMD, DEP_MONTH, PE_MONTH, QUANTITY, CC_TYPE, FX.FC_TYPE, STORE_CD, CULTURE_CD, STATE,STOP_YMD, REASON_SELL, FA_PRODUCT_CD, DEBIT, CREDIT, TOTAL_DEP_MONTH, FX.VAT_CHIT_NO, FX.VAT_YMD,
                            VAT_CHIT_NO_BUY,VAT_YMD_BUY, FX.UNIT_NM, FX.MANAGEMENT_CD
                            FROM fixedassets_info FX LEFT JOIN chitdetailinfo AS CDI ON FX.CHITDETAIL_CD = CDI.CHITDETAIL_CD AND (CDI.ISDEL IS NULL OR CDI.ISDEL != '1')
                             WHERE FX.CHITDETAIL_CD = '{0}' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1')";

            selqry = String.Format(selqry, escapeSqlValue(chitdetail_cd));

            System.Data.DataSet resultList = Utils.BaseSingleton<Net_Procedur>.Instance.execute(selqry, Net_DB.Net_DB_Company);

            if (resultList != null && resultList.Tables[0].Rows.Count > 0) {
                int listCnt = fixedAssets.Count;
                int resultCnt = resultList.Tables[0].Rows.Count;
                // The VAT lookup uses only the FA_CD of the first returned row.
                string fa_cd = resultList.Tables[0].Rows[0]["FA_CD"].ToString();

                string fqry = @"SELECT VAT_CHIT_NO,VAT_YMD,FX.CHITDETAIL_CD FROM fixedassets_info FX                
                WHERE FA_CD='" + escapeSqlValue(fa_cd) + "' AND (FX.ISDEL IS NULL OR FX.ISDEL != '1') AND VAT_YMD!=''";
                // First tries the VAT data stored on the asset itself, taking only rows with a
                // non-empty VAT_YMD.
                DataTable dtVat = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(fqry, Net_DB.Net_DB_Company);
                if (dtVat != null && dtVat.Rows.Count > 0)
                {
                    VATNUMBER = dtVat.Rows[0]["VAT_CHIT_NO"].ToString();
                    VATYMD = dtVat.Rows[0]["VAT_YMD"].ToString();
                }
                else
                {
                    // Falls back to chitdetailinfo rows of this chit, linked through CHIT_CD_OUT,
                    // or through CHIT_CD_IN when the out code is empty. If neither lookup returns
                    // a row, VATNUMBER and VATYMD keep whatever values they held before this
                    // click.
                    string selvatqry = @"SELECT CDI.VAT_CHIT_NO, CDI.VAT_YMD FROM fixedassets_info FX
           	                  LEFT JOIN chitdetailinfo AS CDI ON ((FX.CHIT_CD_OUT IS NOT NULL AND FX.CHIT_CD_OUT != '' AND CDI.CHIT_CD = FX.CHIT_CD_OUT) OR ((FX.CHIT_CD_OUT IS NULL OR FX.CHIT_CD_OUT = '') AND FX.CHIT_CD_IN IS NOT NULL AND FX.CHIT_CD_IN != '' AND CDI.CHIT_CD = FX.CHIT_CD_IN)) AND (FX.ISDEL IS NULL OR FX.ISDEL != '1')
                              WHERE CDI.CHIT_CD = '{0}' AND (CDI.ISDEL IS NULL OR CDI.ISDEL != '1') AND CDI.VAT_YMD != ''";
                    selvatqry = String.Format(selvatqry, escapeSqlValue(my_chit_cd));

                    DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(selvatqry, Net_DB.Net_DB_Company);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        VATNUMBER = dt.Rows[0]["VAT_CHIT_NO"].ToString();
                        VATYMD = dt.Rows[0]["VAT_YMD"].ToString();
                    }
                }

                // When memory holds more assets than the database, for example 3 against 2, the
                // in-memory list is shown as is. Otherwise the list is rebuilt from the database
                // rows before the dialog opens.
                if (listCnt > resultCnt) {
                    frmFixedAssetManager fixedAssetManager = new frmFixedAssetManager(IsAsset, fixedAssets, inputState, VATNUMBER, VATYMD, chitdetail_cd, date_chit, description, description_eng);
                    if (null != fixedAssetManager) {
                        fixedAssetManager.Owner = this;
                        fixedAssetManager.StartPosition = FormStartPosition.CenterParent;
                        // WorkFinished is subscribed before the modal ShowDialog call, so events
                        // raised while the dialog is open reach frm_FixedAssetWorkFinished.
                        fixedAssetManager.WorkFinished += new frmFixedAssetManager.FixedAssetManager(frm_FixedAssetWorkFinished);
                        fixedAssetManager.ShowDialog();
                    }
                } else {
                    string chit_no = string.Empty;
                    string chitqry = @"SELECT CHIT_NO FROM chitinfo WHERE (ISDEL IS NULL OR ISDEL != '1') AND CHIT_CD = '{0}'";
                    chitqry = String.Format(chitqry, escapeSqlValue(my_chit_cd));

                    DataTable dtChit = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(chitqry, Net_DB.Net_DB_Company);
                    if (dtChit != null && dtChit.Rows.Count > 0) {
                        // chit_no stays empty when no undeleted chit row matches.
                        chit_no = dtChit.Rows[0]["CHIT_NO"].ToString();
                    }

                    // The database rows are converted into the hash list, and the list for this
                    // code is then read back from it. If no entry exists afterwards, the earlier
                    // list is kept.
                    convertFixedAssetToHashList(resultList.Tables[0], ct, chit_no, chitdetail_cd);

                    if (chitDetailFixedAssetsHashList.ContainsKey(chitdetail_cd)) {
                        fixedAssets = (List<AccountManager.Class.FixedAssetManagement>)chitDetailFixedAssetsHashList[chitdetail_cd];
                    }

                    frmFixedAssetManager fixedAssetManager = new frmFixedAssetManager(IsAsset, fixedAssets, inputState, VATNUMBER, VATYMD, chitdetail_cd, date_chit, description, description_eng);
                    if (null != fixedAssetManager) {
                        fixedAssetManager.Owner = this;
                        fixedAssetManager.StartPosition = FormStartPosition.CenterParent;
                        fixedAssetManager.WorkFinished += new frmFixedAssetManager.FixedAssetManager(frm_FixedAssetWorkFinished);
                        fixedAssetManager.ShowDialog();
                    }
                }
            } else {
                //DB에 없을때
                //부가세번호와 부가세ymd값이 없을 경우 클라이언트에서 입력한 chitcd의 부가세번호와 ymd 값으로 표시해준다.
                if (string.IsNullOrEmpty(VATNUMBER) && string.IsNullOrEmpty(VATYMD))
                {
                    // With no stored assets, the VAT values are read from the chit only when both
                    // fields are empty. Otherwise the values left by an earlier click are reused.
                    string selvatqry = @"SELECT VAT_CHIT_NO, VAT_YMD FROM chitinfo CI
           	                  LEFT JOIN chitdetailinfo AS CDI ON (CI.CHIT_CD = CDI.CHIT_CD) AND (CDI.ISDEL IS NULL OR CDI.ISDEL != '1')
                              WHERE CI.CHIT_CD = '{0}' AND (CI.ISDEL IS NULL OR CI.ISDEL != '1') AND CDI.VAT_YMD != ''";
                    selvatqry = String.Format(selvatqry, escapeSqlValue(my_chit_cd));

                    DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(selvatqry, Net_DB.Net_DB_Company);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        VATNUMBER = dt.Rows[0]["VAT_CHIT_NO"].ToString();
                        VATYMD = dt.Rows[0]["VAT_YMD"].ToString();
                    }
                }

                if (fixedAssets.Count != 0) {
                    // An in-memory list with no matching database rows opens the dialog through
                    // the constructor that takes the list.
                    frmFixedAssetManager fixedAssetManager = new frmFixedAssetManager(fixedAssets, VATNUMBER, VATYMD, chitdetail_cd, date_chit, description, description_eng);
                    fixedAssetManager.Owner = this;
                    fixedAssetManager.StartPosition = FormStartPosition.CenterParent;
                    fixedAssetManager.WorkFinished += new frmFixedAssetManager.FixedAssetManager(frm_FixedAssetWorkFinished);
                    fixedAssetManager.ShowDialog();
                } else {
                    // For a brand-new asset, handle 0 passes the current VATNUMBER and VATYMD,
                    // while any later row passes empty strings. For example, the second row,
                    // handle 1, starts with no VAT values.
                    if (selrow > 0)
                    {
                        frmFixedAssetManager fixedAssetManager = new frmFixedAssetManager(IsAsset, true, inputState, "", "", chitdetail_cd, acc_cd, amount, date_chit, description, description_eng);
                        fixedAssetManager.Owner = this;
                        fixedAssetManager.StartPosition = FormStartPosition.CenterParent;
                        fixedAssetManager.WorkFinished += new frmFixedAssetManager.FixedAssetManager(frm_FixedAssetWorkFinished);
                        fixedAssetManager.ShowDialog();
                    } else {
                        frmFixedAssetManager fixedAssetManager = new frmFixedAssetManager(IsAsset, true, inputState, VATNUMBER, VATYMD, chitdetail_cd, acc_cd, amount, date_chit, description, description_eng);
                        fixedAssetManager.Owner = this;
                        fixedAssetManager.StartPosition = FormStartPosition.CenterParent;
                        fixedAssetManager.WorkFinished += new frmFixedAssetManager.FixedAssetManager(frm_FixedAssetWorkFinished);
                        fixedAssetManager.ShowDialog();
                    }
                }
            }
        }
    }
}
