/*
 * Handles edits to the voucher-detail grid. Changed cells are turned into codes and related
 * columns, and account changes are checked against stored inventory input/output records before
 * related data is reset or deleted. Results from sub-forms for inventory, descriptions and VAT are
 * copied into the focused row or into per-detail hash lists. Helpers decide whether a row's
 * debit/credit accounts count as inventory accounts, using a prefix list plus company-specific
 * extra prefixes. Removing a description control also rebuilds the layout and language filters.
 * PreDebit and PreCredit hold the account values that an account edit is compared against and
 * rolled back to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using Utils;

namespace AccountManager
{
    public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Dispatches on the edited column's field name. Columns not listed fall through to the
        /// summary refresh, so every edit ends with recomputed column summaries.
        /// </summary>
        public void grdView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            string colName = e.Column.FieldName;
            // The grid row is cast directly to DataRowView, so the grid must be bound to a
            // DataView-based source for this cast to succeed.
            System.Data.DataRowView rowView = (System.Data.DataRowView)grdView.GetRow(e.RowHandle);

            #region 차대계정코드 입력시 체크 프로세스
            switch (colName)
            {
                case "DEBIT":
                    // Debit and credit edits are handled the same way, and only while the form is
                    // in the edit state; in other states an account change only triggers the
                    // summary refresh below.
                    this.debitCodeModifyProcess(e.RowHandle);
                    break;
                case "CREDIT":
                    this.creditCodeModifyProcess(e.RowHandle);
                    break;
                case "FC_AMOUNT":
                    {
                        // Changing the foreign-currency amount overwrites the foreign-currency sum
                        // with the same value on every edit, so any earlier sum is discarded.
                        rowView.Row["FC_SUM_AMOUNT"] = rowView.Row["FC_AMOUNT"];
                    }
                    break;
                case "AMOUNT":
                    {
                    }
                    break;
                case "MG_NM":
                    {
                        // The typed text is resolved twice, once for the code and once for the
                        // canonical name. An empty name result means no match and clears both
                        // cells, so a wrong entry is wiped rather than kept; on a match the cell
                        // is replaced with the canonical name.
                        string mgName = grdView.GetRowCellValue(e.RowHandle, colName).ToString();
                        if (string.Empty != mgName)
                        {
                            string MGCD = CommonFunc.isExistMgCodeNGetCode2(mgName);
                            string MGNM = CommonFunc.isExistMgCodeNGetName2(mgName);
                            if (MGNM == string.Empty)
                            {
                                rowView.Row["MG_CD"] = string.Empty;
                                rowView.Row[colName] = string.Empty;
                            }
                            else
                            {
                                if (MGNM != string.Empty)
                                {
                                    rowView.Row["MG_CD"] = MGCD;
                                    rowView.Row[colName] = MGNM;
                                }
                            }
                        }
                        else
                        {
                            // When the cell is cleared by the user, only the code column needs
                            // resetting, because the name cell is already empty.
                            rowView.Row["MG_CD"] = string.Empty;
                        }
                    }
                    break;
                case "BANK_NM":
                    {
                        string bankName = grdView.GetRowCellValue(e.RowHandle, colName).ToString();
                        if (string.Empty != bankName)
                        {
                            // Same resolve-or-clear rule as the MG_NM branch, applied to bank code
                            // and name: unknown text empties both BANK_CD and BANK_NM.
                            string bankCD = CommonFunc.isExistBankCodeNGetCode(bankName);
                            string bankNM = CommonFunc.isExistBankCodeNGetName(bankName);
                            if (bankNM == string.Empty)
                            {
                                rowView.Row["BANK_CD"] = string.Empty;
                                rowView.Row[colName] = string.Empty;
                            }
                            else
                            {
                                if (bankNM != string.Empty)
                                {
                                    rowView.Row["BANK_CD"] = bankCD;
                                    rowView.Row[colName] = bankNM;
                                }
                            }
                        }
                        else
                        {
                            rowView.Row["BANK_CD"] = string.Empty;
                        }
                    }
                    break;
                case "CUSTOMER_NM":
                    {
                        string customerName = grdView.GetRowCellValue(e.RowHandle, colName).ToString();
                        if (string.Empty != customerName)
                        {
                            // Same resolve-or-clear rule for customers. A successful match also
                            // pulls the customer's tax code from the database.
                            string customerCD = CommonFunc.isExistCustomerCodeNGetCode(customerName);
                            string customerNM = CommonFunc.isExistCustomerCodeNGetName(customerName);
                            if (customerNM == string.Empty)
                            {
                                rowView.Row["CUSTOMER_CD"] = string.Empty;
                                rowView.Row[colName] = string.Empty;
                            }
                            else
                            {
                                if (customerNM != string.Empty)
                                {
                                    rowView.Row["CUSTOMER_CD"] = customerCD;
                                    rowView.Row[colName] = customerNM;

                                    //세금 코드
                                    string query = string.Format("SELECT TAX_CD FROM customer_info WHERE CUSTOMER_CD = '{0}' AND (ISDEL is null or ISDEL <> '1')", escapeSqlValue(customerCD));
                                    // Only the first returned row is used, and soft-deleted
                                    // customers (ISDEL = '1') are excluded. If no row comes back,
                                    // TAX_CD keeps whatever value the row already had.
                                    DataTable dtTmp = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(query);
                                    if (dtTmp != null && dtTmp.Rows.Count > 0)
                                    {
                                        DataRow drTmp = dtTmp.Rows[0];
                                        rowView.Row["TAX_CD"] = drTmp["TAX_CD"].ToString();
                                    }
                                }
                            }
                        }
                        else
                        {
                            rowView.Row["CUSTOMER_CD"] = string.Empty;
                        }
                    }
                    break;
                // Any of the three language description columns triggers saving the detail
                // description, so all three share one save path.
                case "DESCRIPTION_VIET":
                case "DESCRIPTION_ENG":
                case "DESCRIPTION_KOR":
                    this.save_chitDetailDescription();
                    break;
            }
            #endregion

            this.setGridColumnSummaryItem();
        }

        /// <summary>
        /// Shows a group footer only when its parent is a group row with more than one child and
        /// the row sits at the footer's own level. For example, a group holding a single row gets
        /// no footer, since its subtotal would just repeat that row.
        /// </summary>
        void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int parentHandle = v.GetParentRowHandle(e.RowHandle);

            // When the parent is not a group row, e.Visible is left as the event arguments
            // supplied it.
            if (!v.IsGroupRow(parentHandle)) return;
            int cnt = v.GetChildRowCount(parentHandle);
            e.Visible = (cnt > 1) && (v.GetRowLevel(e.RowHandle) == e.FooterLevel);
        }

        /// <summary>
        /// Returns true when the account code begins with any prefix in the inventory list. Null or
        /// empty codes return false. The literal "153" matches codes such as "1531"; the listed
        /// company codes add one more prefix each.
        /// </summary>
        private bool isInventoryAccount(string accCD)
        {
            bool retVal = false;
            if (!string.IsNullOrEmpty(accCD))
            {
                List<string> list = new List<string>() { Account_C200_Manager._s002, Account_C200_Manager._s152, "153", Account_C200_Manager._s154, Account_C200_Manager._s155, Account_C200_Manager._s156, Account_C200_Manager._s158, Account_C200_Manager._s159, Account_C200_Manager._s511, Account_C200_Manager._s3387 };
                // 재고회계사용(회사별로 처리 필요)
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1450" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1438")
                    list.Add("1552");
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2059")
                    list.Add("151");

                foreach (string text in list)
                {
                    // The first matching prefix ends the loop; the order of the list does not
                    // affect the result, only the speed.
                    if (accCD.StartsWith(text))
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        ///  재고회계는 회계처리 계정이 변경이 되었는데 입출고 데이터가 생성되어 있으면 
        ///  삭제를 할 수가 없어 재고회계 사용 여부 체크 시점을 변경한다
        /// </summary>
        /// <returns></returns>
        private bool SkipCheckInventory()
        {
            // Returns false only when an account edit would move a side away from an inventory
            // account while stored input/output records still exist for this detail. The caller
            // treats false as a refusal and rolls the edit back.
            bool retVal = true;

            System.Data.DataTable chitDetailDataTable = getChitDataTable();

            int rowIndex = grdView.FocusedRowHandle;
            // All three values come from the focused row, not from the row handle of the edited
            // cell, so the check assumes the edited row is the focused one.
            var chitDetailCD = grdView.GetRowCellValue(rowIndex, "CHITDETAIL_CD").ToString();
            var drModified = grdView.GetRowCellValue(rowIndex, "DEBIT").ToString();
            var crModified = grdView.GetRowCellValue(rowIndex, "CREDIT").ToString();

            // Nothing is queried unless the debit or credit differs from PreDebit/PreCredit; an
            // unchanged row keeps its HASINVENTORY value and returns true.
            var isChangedAcc = false;

            //계정이 변경 된 건이 있다면.
            if (PreDebit != drModified ||
                PreCredit != crModified)
                isChangedAcc = true;            

            //변경 시에만 체크.
            if (isChangedAcc)
            {
                //입고 출고 데이터가 있는지 체크
                var sqlIn = "Select INPUT_CD from inventory_input where ifnull(isdel, 0) <> 1 AND state_cd='" + escapeSqlValue(chitDetailCD) + "'";
                // Counts non-deleted input records linked to this detail through state_cd; ifnull
                // makes a null isdel count as not deleted.
                var inDt = BaseSingleton<Net_Procedur>.Instance.executeTable(sqlIn);

                var invalInput = inDt.Rows.Count;

                var sqlOut = "Select OUTPUT_CD from inventory_output where ifnull(isdel, 0) <> 1 AND state_cd='" + escapeSqlValue(chitDetailCD) + "'";
                var outDt = BaseSingleton<Net_Procedur>.Instance.executeTable(sqlOut);

                var invalOutput = outDt.Rows.Count;
                InventoryData inventoryData = null;
                if (inventoryDataHashList.ContainsKey(chitDetailCD))
                {
                    inventoryData = (InventoryData)inventoryDataHashList[chitDetailCD];
                }
                //계정을 변경했을때 재고회계 사용 계정이 
                if ((invalInput > 0 && isInventoryAccount(PreDebit) && !isInventoryAccount(drModified)) || 
                    (invalOutput > 0 && isInventoryAccount(PreCredit) && !isInventoryAccount(crModified)))
                {
                    retVal = false;
                }
                else
                {
                    //재고회계 사용해서 저장된 입력입출고 데이터가 없으면 현재 HASINVENTORY를 강재 '0'으로 전환하여 저장한다.
                    grdView.SetRowCellValue(rowIndex, "HASINVENTORY", "0");
                }
            }

            return retVal;
        }

        private void commonCodeModifyProcess(int rowHandle)
        {
            // On refusal, the user is told and both accounts are restored from PreDebit/PreCredit.
            // This also covers the side the user did not edit, and no later step runs.
            if (false == SkipCheckInventory())
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MSG_HAVE_INVENTORY_DATA_2", true), Utils.MessageBoxExButton.OK);
                DataRow row = grdView.GetDataRow(rowHandle);
                row["DEBIT"] = PreDebit;
                row["CREDIT"] = PreCredit;
                return;
            }

            if (null == grdView) return;

            DataRowView rowView = (DataRowView)grdView.GetRow(rowHandle);
            System.Data.DataTable chitDetailDataTable = getChitDataTable();

            #region 생산 관련 데이터가 있는지 검증
            if (null == rowView) return;
            // Only the first detail row's INVENTORY_CHITDETAIL_CD is checked. A non-empty value
            // marks a production-linked voucher, so the edit is cancelled and a message is shown.
            if (null != chitDetailDataTable && chitDetailDataTable.Rows.Count > 0)
            {
                //생산관련 전표이면서 생산 관련 정보가 있는경우
                string INVENTORY_CHITDETAIL_CD = chitDetailDataTable.Rows[0]["INVENTORY_CHITDETAIL_CD"].ToString();
                if (string.Empty != INVENTORY_CHITDETAIL_CD)
                {
                    rowView.CancelEdit();
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MSG_NOT_INPUT_INVENTORY2", true), LanguageManager.Instance.getLanguage("AccountManager", true), Utils.MessageBoxExButton.OK);
                    return;
                }
            }
            #endregion

            if (this.inputState == AM_Enums.입력상태.수정)
            {
                // Any value other than "1", including an empty cell, counts as no inventory.
                bool hasInventory = rowView.Row["HASINVENTORY"].ToString() == "1" ? true : false;
                // 계정이 VAT 계정이 아닌 경우는 부가세 정보를 삭제한다.
                if (string.Empty != rowView.Row["VAT_AMOUNT"].ToString() &&
                    false == CommonFunc.IsVATAccount(this.chitType,
                          rowView.Row["DEBIT"].ToString(), rowView.Row["CREDIT"].ToString()))
                {
                    if(rowView.Row["DEBIT"].ToString() != "" && rowView.Row["CREDIT"].ToString() != "") // 전표계정 체크해서 VAT로 들어가고 부가세 연결된 경우 부가세 except.
                        this.initVATData(rowHandle);
                }
                else if (hasInventory)
                {
                    // "3" marks input and "4" marks output. It stays empty when no rule below
                    // decides, and then the later query and delete steps have no direction.
                    string InventoryIO = string.Empty;
                    
                    Net_Define chit_sel_Type = Net_Define.Net_Chit_Select;
                    bool isContinueKeepInventory = true;                    
                    string drAccount = rowView.Row["DEBIT"].ToString();
                    string crAccount = rowView.Row["CREDIT"].ToString();

                    // Withdrawal vouchers always mean output and deposit vouchers always mean
                    // input; only transfer vouchers derive the direction from the account pair.
                    switch (this.chitType)
                    {
                        // 출고전표
                        case AM_Enums.전표종류.출금전표:
                            InventoryIO = "4";
                            chit_sel_Type = Net_Define.Net_SetInventory_Output;
                            break;
                        // 입고전표
                        case AM_Enums.전표종류.입금전표:
                            InventoryIO = "3";
                            chit_sel_Type = Net_Define.Net_SetInventory_Input;
                            break;
                        // 일반전표
                        case AM_Enums.전표종류.대체전표:
                            List<string> list = new List<string>() { Account_C200_Manager._s002, Account_C200_Manager._s151, Account_C200_Manager._s152, Account_C200_Manager._s153, Account_C200_Manager._s154, Account_C200_Manager._s155, Account_C200_Manager._s156, Account_C200_Manager._s157, Account_C200_Manager._s158, 
                                Account_C200_Manager._s159 };
                            // The first three tests do not use accStr, so they settle the first
                            // pass. Example: debit "1541" with credit "1561" gives "4". Otherwise
                            // a debit starting with a list prefix gives input, unless the credit
                            // starts with _s155. A credit starting with a list prefix gives
                            // output, unless the debit starts with _s155.
                            for (int i = 0; i < list.Count; i++)
                            {
                                string accStr = list[i];

                                if (drAccount != null && drAccount.StartsWith(Account_C200_Manager._s155) &&
                                    crAccount != null && crAccount.StartsWith(Account_C200_Manager._s154))
                                {
                                    InventoryIO = "3";
                                    break;
                                }
                                else if (drAccount != null && drAccount.StartsWith(Account_C200_Manager._s156) &&
                                    crAccount != null && crAccount.StartsWith(Account_C200_Manager._s154))
                                {
                                    InventoryIO = "3";
                                    break;
                                }
                                // 완료상품은 출고
                                else if (drAccount != null && drAccount.StartsWith("154") &&
                                    crAccount != null && crAccount.StartsWith("156"))
                                {
                                    InventoryIO = "4";
                                    break;
                                }
                                // 차변적요가 재고회계 계정이면
                                else if (drAccount != null && drAccount.StartsWith(accStr))
                                {
                                    // 대변적요가 155 계정이 아니면 입고다.
                                    if (!crAccount.StartsWith(Account_C200_Manager._s155))
                                    {
                                        InventoryIO = "3";
                                        break;
                                    }
                                }
                                // 대변적요가 재고회계 계정이면
                                else if (crAccount != null && crAccount.StartsWith(accStr))
                                {
                                    // 차변적요가 155 계정이 아니면 출고다
                                    if (!drAccount.StartsWith(Account_C200_Manager._s155))
                                    {
                                        InventoryIO = "4";
                                        break; 
                                    }
                                }
                                
                            }

                            break;
                    }

                    string chitDetailCD = grdView.GetRowCellValue(rowHandle, "CHITDETAIL_CD").ToString();
                    bool hasInventoryData = true;
                    
                    // Looks up stored inventory voucher data for this detail in the company
                    // database, in the chosen direction and in the configured language.
                    System.Data.DataTable invenoryDT = BaseSingleton<Net_Procedur>.Instance.executeTable(BaseSingleton<Net_Procedur>.Instance.getSQLQuery("SELECT_INVENTORY_CHIT_INFO", InventoryIO, BaseSingleton<Config>.Instance.configData.languages, "STATE_CD = '" + escapeSqlValue(chitDetailCD) + "'"), Net_DB.Net_DB_Company);
                    // A single cached entry with empty input and output lists is enough to turn
                    // both flags off for the whole row, even if it belongs to a different detail
                    // code. An empty cache does the same.
                    if (inventoryDataHashList.Count > 0)
                    {
                        foreach (DictionaryEntry entry in inventoryDataHashList)
                        {
                            InventoryData data = (InventoryData)entry.Value;
                            if (0 == data.inputList.Rows.Count && 0 == data.outputList.Rows.Count)
                            {
                                isContinueKeepInventory = false;
                                hasInventoryData = false;
                            }
                        }
                    }
                    else // 최종저장이 되어 있는데 수정으로 전환될 떄 재고회계 사용여부가 true인 상황
                    {
                        hasInventoryData = false;
                        isContinueKeepInventory = false;
                    }

                    // The delete prompt appears only when stored records exist and the cache holds
                    // data. If the user chooses Cancel, or the direction is undecided,
                    // isContinueKeepInventory becomes false and the inventory reset at the end is
                    // skipped.
                    if (null != invenoryDT && invenoryDT.Rows.Count > 0 && hasInventoryData)
                    {
                        if (BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MSG_HAVE_INVENTORY_DATA", true),
                            "Question", Utils.MessageBoxExButton.OKCancel) == Utils.MessageBoxExResult.OK)
                        {
                            string delQuery = "";
                            if (InventoryIO == "3")
                            {
                                delQuery = "delete from inventory_input where STATE_CD='" + escapeSqlValue(chitDetailCD) + "'";
                                BaseSingleton<Net_Procedur>.Instance.execute(delQuery);
                                BaseSingleton<Net_Procedur>.Instance.execute(delQuery);
                            }
                            else if (InventoryIO == "4")
                            {
                                delQuery = "delete from inventory_output where STATE_CD='" + escapeSqlValue(chitDetailCD) + "'";
                                BaseSingleton<Net_Procedur>.Instance.execute(delQuery);
                            }
                            else
                            {
                                isContinueKeepInventory = false;
                            }
                        }
                        else
                        {
                            isContinueKeepInventory = false;
                        }
                    }

                    // Fetches other vouchers linked to this detail. The user may delete them;
                    // declining also blocks the inventory reset at the end.
                    System.Data.DataSet businessDS = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_Chit_Select_Etc, Net_DB.Net_DB_Company, chitDetailCD);

                    if (null != invenoryDT && businessDS.Tables.Count > 0)
                    {
                        if (businessDS.Tables[0].Rows.Count > 0)
                        {
                            if (BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("MSG_HAVE_INVENTORY_ETC_CHIT_DATA", true),
                            "Question", Utils.MessageBoxExButton.OKCancel) == Utils.MessageBoxExResult.OK)
                            {
                                List<chit_Delete> chitList = new List<chit_Delete>();

                                foreach (DataRow row in businessDS.Tables[0].Rows)
                                {
                                    string chitCD = row["CHIT_CD"].ToString();
                                    if (string.Empty != chitCD)
                                    {
                                        string networkInfo = Common.NetworkInformation();
                                        // RECENT_IP is the second comma-separated field of the
                                        // network information, so that string must contain at
                                        // least one comma or the index throws.
                                        string[] networkSplit = networkInfo.Split(',');

                                        chitList.Add(new chit_Delete()
                                        {
                                            CHIT_CD = chitCD,
                                            RECENT_IP = networkSplit[1]
                                        });
                                    }
                                }

                                // All linked vouchers with a non-empty CHIT_CD are sent to the
                                // delete process in one batch.
                                CommonFunc.InputDataProcess<chit_Delete>(AM_Enums.입력상태.삭제, chitList, 0);
                            }
                            else
                            {
                                isContinueKeepInventory = false;
                            }
                        }
                    }

                    // The inventory data is reset only when every earlier prompt was accepted and
                    // cached inventory data was present.
                    if (isContinueKeepInventory)
                    {
                        this.initInventoryData(rowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Both wrappers pass the row to commonCodeModifyProcess only in the edit state; in
        /// new-entry mode an account change has no side effects here.
        /// </summary>
        private void debitCodeModifyProcess(int rowHandle)
        {
            if (AM_Enums.입력상태.수정 == this.inputState)
            {
                this.commonCodeModifyProcess(rowHandle);
            }
        }

        private void creditCodeModifyProcess(int rowHandle)
        {
            if (AM_Enums.입력상태.수정 == this.inputState)
            {
                this.commonCodeModifyProcess(rowHandle);
            }
        }

        /// <summary>
        /// Callback from the inventory input form. It stores the result under the detail code,
        /// replacing any earlier entry, then writes amounts, currency type and date into the
        /// focused row, which is assumed to be the one the form was opened for.
        /// </summary>
        private void frm_ProdutInputWorkFinished(string chitDetailCD, AccountManager.InventoryData inventoryData)
        {
            if (this.inventoryDataHashList.ContainsKey(chitDetailCD))
            {
                this.inventoryDataHashList[chitDetailCD] = inventoryData;
            }
            else
            {
                this.inventoryDataHashList.Add(chitDetailCD, inventoryData);
            }

            // The hash list is updated even if no row is focused. Only the row writes depend on
            // rowView.
            DataRowView rowView = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (null != rowView)
            {
                string creditAccount = rowView.Row["CREDIT"].ToString();
                // BeginEdit/EndEdit group all the column writes into one row edit.
                rowView.Row.BeginEdit();
                rowView.Row["HASINVENTORY"] = "1";
                // The amount is rounded to a whole number. The foreign-currency amount is rounded
                // to Common.NUMBER_DIGIT places.
                rowView.Row["AMOUNT"] = Math.Round(inventoryData.amount, 0);
                rowView.Row["FC_AMOUNT"] = Math.Round(inventoryData.fc_amount, Common.NUMBER_DIGIT);
                
                //회계처리의 조정유형(환율/운임비) 셋팅.
                if (inventoryData.adjustType == AM_Enums.AdjustType.입고)
                {
                    foreach (DataRow inputRow in inventoryData.inputList.Rows)
                    {
                        if (inputRow["Value"] is AccountManager.InventoryInput_Info)
                        {
                            AccountManager.InventoryInput_Info inputInfo =
                                (AccountManager.InventoryInput_Info)inputRow["Value"];
                            rowView.Row["FC_TYPE"] = inputInfo.fc_type;
                            inventoryData.fc_type = inputInfo.fc_type;
                            break;
                        }
                    }
                }
                else if (inventoryData.adjustType == AM_Enums.AdjustType.출고)
                {
                    // Same rule as for inputs, using the first InventoryOutput_Info in the output
                    // list.
                    foreach (DataRow outputRow in inventoryData.outputList.Rows)
                    {
                        if (outputRow["Value"] is AccountManager.InventoryOutput_Info)
                        {
                            AccountManager.InventoryOutput_Info outputInfo =
                                (AccountManager.InventoryOutput_Info)outputRow["Value"];
                            rowView.Row["FC_TYPE"] = outputInfo.fc_type;
                            inventoryData.fc_type = outputInfo.fc_type;
                            break;
                        }
                    }
                }

                
                // Keeps the voucher's day from the date picker and takes only the hour, minute and
                // second from the inventory date. For example, day D with inventory time 14:05:30
                // becomes D 14:05:30; milliseconds are dropped.
                DateTime UpdatedDate = dateTimePickerChit.Value;
                UpdatedDate = UpdatedDate.Date.AddHours(inventoryData.inventory_ymd.Hour);
                UpdatedDate = UpdatedDate.AddMinutes(inventoryData.inventory_ymd.Minute);
                UpdatedDate = UpdatedDate.AddSeconds(inventoryData.inventory_ymd.Second);
                rowView.Row["INVENTORY_YMD"] = UpdatedDate;
                
                rowView.Row.EndEdit();

                // 511, 3387 계정코드와 관련하여 재료비 변경사항 있음
                if (creditAccount.StartsWith("511") || creditAccount.StartsWith("3387"))
                {
                    this.isChangePriceInventory = true;
                }
            }

            // The shared amount is taken from the callback even when no row is focused.
            this.amount_share = inventoryData.ShareAmount;
        }

        /// <summary>
        /// Stores the description list per detail code; a second result for the same code replaces
        /// the first rather than being merged.
        /// </summary>
        private void frm_ChitDetailDescriptionWorkFinished(string _chitDetailCD, List<chitDetailDescription_Insert> _chitDetailDescriptionList)
        {
            if (this.chitDetailDescriptionHashList.ContainsKey(_chitDetailCD))
            {
                this.chitDetailDescriptionHashList[_chitDetailCD] = _chitDetailDescriptionList;
            }
            else
            {
                this.chitDetailDescriptionHashList.Add(_chitDetailCD, _chitDetailDescriptionList);
            }
        }

        private void frm_VATWorkFinished(AccountManager.chitDetail_Insert chitDetailInsert)
        {
            // Without the detail table, the VAT result is only traced as an error and dropped, and
            // no row is touched.
            DataTable dataTable = this.getChitDetailDataTable();
            if (null == dataTable)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, "null == chitDetailDataTable [frm_VATWorkFinished]");
                return;
            }

            // The VAT fields go into the focused row, which is assumed to be the row the VAT form
            // was opened from. VATNUMBER and VATYMD keep the latest voucher number and date on the
            // form as well.
            DataRowView rowView = (DataRowView)grdView.GetFocusedRow();
            if (null != rowView)
            {
                rowView.Row.BeginEdit();

                rowView.Row["VAT_AMOUNT"] = chitDetailInsert.VAT_AMOUNT;
                rowView.Row["VAT_TAXABLE_AMOUNT"] = chitDetailInsert.VAT_TAXABLE_AMOUNT;
                rowView.Row["VAT_SERIAL_NO"] = chitDetailInsert.VAT_SERIAL_NO;
                rowView.Row["VAT_CHIT_NO"] = chitDetailInsert.VAT_CHIT_NO;
                rowView.Row["VAT_ISFREE"] = chitDetailInsert.VAT_ISFREE;
                rowView.Row["VAT_YMD"] = chitDetailInsert.VAT_YMD;
                rowView.Row["VAT_INFO_TYPE"] = chitDetailInsert.VAT_INFO_TYPE;
                rowView.Row["VAT_COMPANY_ISSUE"] = chitDetailInsert.VAT_COMPANY_ISSUE;
                rowView.Row["VAT_TAXCD_COMP"] = chitDetailInsert.VAT_TAXCD_COMP;
                rowView.Row["VAT_PRODUCT_NM"] = chitDetailInsert.VAT_PRODUCT_NM;
                rowView.Row["VAT_ETC"] = chitDetailInsert.VAT_ETC;
                rowView.Row["VAT_INVOICE_CD"] = chitDetailInsert.VAT_INVOICE_CD;
                rowView.Row["VAT_INVOICE_NM"] = chitDetailInsert.VAT_INVOICE_NM;
                VATNUMBER = chitDetailInsert.VAT_CHIT_NO;
                VATYMD = chitDetailInsert.VAT_YMD;
                rowView.Row["IS_NEXTVAT"] = chitDetailInsert.IS_NEXTVAT; // 다음 세대 이월 체크
                rowView.Row["UNDEFINE"] = chitDetailInsert.UNDEFINE; // 불명확
            
                rowView.Row.EndEdit();
            }
            // AcceptChanges sets every row of this table to Unchanged, so these VAT edits, and any
            // pending edits in other rows, no longer show up as modified rows afterwards.
            dataTable.AcceptChanges();
        }

        // 재고회계계정이 있는지 계정만 체크하는 부분
        private bool CheckInventoryAccount(System.Data.DataRowView rowView)
        {
            // Decides from the accounts alone whether a row counts as an inventory row.
            // Company-specific pairs can return true early; otherwise the shared prefix list
            // decides, and a null row returns false.
            if (null == rowView) return false;

            List<string> list = new List<string>() { Account_C200_Manager._s002, Account_C200_Manager._s152, "153", Account_C200_Manager._s154, Account_C200_Manager._s155, Account_C200_Manager._s156, Account_C200_Manager._s158, Account_C200_Manager._s159, Account_C200_Manager._s511, Account_C200_Manager._s3387 };
          
            // 재고회계사용(회사별로 처리 필요)
            string DEBIT = rowView.Row["DEBIT"].ToString();
            string CREDIT = rowView.Row["CREDIT"].ToString();

            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1450" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1438")
            {
                if (DEBIT.StartsWith("1552") || CREDIT.StartsWith("1552"))
                    return true;
            }
            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2081" ||
                     Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1602")
            {
                // Because && binds tighter than ||, this is two separate cases: a debit starting
                // with _s157 paired with a credit starting with _s111, _s112 or _s331, or a debit
                // starting with _s632 paired with a credit starting with _s157.
                if (DEBIT.StartsWith(Account_C200_Manager._s157) &&
                    (CREDIT.StartsWith(Account_C200_Manager._s111) || CREDIT.StartsWith(Account_C200_Manager._s112) || CREDIT.StartsWith(Account_C200_Manager._s331)) ||
                    DEBIT.StartsWith(Account_C200_Manager._s632) && CREDIT.StartsWith(Account_C200_Manager._s157)) // 공사미수금
                    return true;
            }
            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2059")
            {
                if (DEBIT.StartsWith("151"))
                    return true;
            }

            // A company branch that does not match falls through to this loop. IndexOf(item) == 0
            // is a prefix test, and the debit is checked before the credit for each item, so the
            // first matching item decides the result.
            foreach (string item in list)
            {
                if (null != DEBIT && 0 == DEBIT.IndexOf(item))
                {
                    return true;
                }
                else if (null != CREDIT && 0 == CREDIT.IndexOf(item))
                {
                    // A credit-side match counts unless this is a fixed mixed voucher whose debit
                    // starts with _s142 or _s242; those debits are excluded and the method returns
                    // false.
                    if (this.bFixedMixVoucher)  // 원자재 입고처리에사용된 MixVoucher 의경우  '재료비'계정인지를 판단할수있는 옵션.
                    {
                        if (DEBIT.Length <= 3)
                        {
                            if (null != DEBIT && 0 == DEBIT.IndexOf(Account_C200_Manager._s142))   // 142 보관중인 자산
                            {
                                return false;
                            }
                            else if (null != DEBIT && 0 == DEBIT.IndexOf(Account_C200_Manager._s242))   // 소모품
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            // For debits longer than three characters, only the first three
                            // characters are compared with _s142 and _s242.
                            if (null != DEBIT && DEBIT.Substring(0, 3).IndexOf(Account_C200_Manager._s142) == 0)  // 142, 242 계정처리
                            {
                                return false;
                            }
                            else if (null != DEBIT && DEBIT.Substring(0, 3).IndexOf(Account_C200_Manager._s242) == 0)   // 소모품
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        // 재고회계 사용이 가능한지 확인 : MixChitDetail 양식에서 사용하기 위한 방안
        private bool isEnableInventory(int rowIndex)
        {
            // Indexes at or beyond RowCount return false; the index is then used directly as the
            // grid row handle.
            if (!(this.grdView.RowCount > rowIndex))
            {
                return false;
            }

            System.Data.DataRowView rowView = (System.Data.DataRowView)this.grdView.GetRow(rowIndex);

            if (!CheckInventoryAccount(rowView))
                return false;

            return true;
        }

        // 재고회계 사용이 가능한지 모든 행을 확인 : MixChitDetail 양식에서 사용하기 위한 방안
        private bool isEnableInventory()
        {
            // Returns true as soon as any row qualifies. It loops over the table's row count but
            // checks each index through the grid, so the two counts are expected to match.
            System.Data.DataTable chitDetailDataTable = this.getChitDetailDataTable();
            if (null != chitDetailDataTable)
            {
                for (int index = 0; index < chitDetailDataTable.Rows.Count; index++)
                {
                    if (this.isEnableInventory(index))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void RemoveDescription_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton button = sender as DevExpress.XtraEditors.SimpleButton;
            // The three description lists are parallel: the clicked button's index selects its
            // text box and language picker. If the button is not in the list, the index is -1 and
            // the list indexer throws.
            int index = this.buttonDescriptionList.FindIndex(obj => obj == button);
            DevExpress.XtraEditors.TextEdit textBox = this.textBoxDescriptionList[index];
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = this.lookUpEditDescriptionList[index];
            string langType = lookUpEdit.EditValue.ToString();

            #region 기본 적요정보는 삭제된 쿼리를 작성하여 저장한다.
            if (this.inputState == AM_Enums.입력상태.수정)
            {
                string chitCD = this.grdView.GetRowCellValue(0, "CHIT_CD").ToString();
                if (null != chitCD)
                {
                    string chit_d = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
                    int dbRowNum = this.getChitDataNumList(chit_d);
                    // A removal is recorded for deletion only when the database holds more
                    // description rows than are currently shown. DESC_CD uses the count before
                    // removal: with two boxes shown and three stored rows, DESC_CD is 3.
                    if (dbRowNum > this.textBoxDescriptionList.Count)
                    {
                        chitDescription_Insert desc_insert = new chitDescription_Insert();
                        desc_insert.CHIT_CD = chitCD;
                        desc_insert.DESC_CD = this.textBoxDescriptionList.Count + 1;
                        desc_insert.DESCRIPTION = textBox.Text;
                        desc_insert.LANG_TYPE = langType;
                        CommonFunc.deleteChitDescriptionList.Add(desc_insert);
                    }
                }
            }
            #endregion

            // Each control is removed from the panel and from its list, so the lists stay aligned.
            // The remaining controls are then re-laid out, and the splitter moves up by 30 for
            // each removed row.
            this.panelControl1.Controls.Remove(textBox);
            this.panelControl1.Controls.Remove(lookUpEdit);
            this.panelControl1.Controls.Remove(button);

            this.textBoxDescriptionList.Remove(textBox);
            this.lookUpEditDescriptionList.Remove(lookUpEdit);
            this.buttonDescriptionList.Remove(button);

            SortDescriptionControls();

            this.splMain.SplitterPosition -= 30;


            #region 다른 언어가 입력되지 않도록 처리
            DataView dv = (DataView)this.lookUpEditDescription.Properties.DataSource;
            // Removes the clause that hid this language, so it can be picked again. For a language
            // value 'A', a filter ending in " and VALUE <> 'A'" loses exactly that text; the same
            // edit is applied to each remaining picker.
            dv.RowFilter = dv.RowFilter.Replace(" and VALUE <> '" + langType + "'", "");

            foreach (DevExpress.XtraEditors.LookUpEdit lookUp in lookUpEditDescriptionList)
            {
                dv = (DataView)lookUp.Properties.DataSource;
                dv.RowFilter = dv.RowFilter.Replace(" and VALUE <> '" + langType + "'", "");
            }
            #endregion
        }
    }

}
