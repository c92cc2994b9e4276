/*
 * Manages the description rows and the detail grid of a stock-change chit form, and saves the chit
 * together with its inventory postings. Extra description rows are built from template controls: a
 * text box, a language lookup and a "-" button, stacked downward in panelControl1. The language
 * lookups are kept mutually exclusive by adding and removing " and VALUE <> 'X'" clauses in each
 * lookup's DataView.RowFilter. New grid rows get a random detail code that is unique within the
 * detail table, and they copy product and store fields from the last row. The parameterless
 * saveChitData validates the form and builds insert objects. It then calls the overload, which
 * writes the header, details, descriptions and per-detail descriptions, and then posts inventory
 * receipts (입고) and issues (출고) for each detail according to chitType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVio;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ValvaVio;
using AMBelbevexTransfer;
using AM_Net_Manager;
using Utils;

namespace AccountManager
{
    public partial class frmInventoryChangeStore_INPUT : DevExpress.XtraEditors.XtraForm
    {
        #region helper

        /// <summary>
        /// Returns the location for a new description control one row below _lastControlY. X comes
        /// from the template control of the same type, and Y adds that template's height plus a gap
        /// of 7 for text boxes and buttons or 8 for lookups. For example, a last Y of 40 and a text
        /// box height of 20 give (textBoxDescription.X, 67).
        /// </summary>
        private Point getDescriptionControlPoint(object _control, int _lastControlY)
        {
            // The type is compared exactly, so a subclass of TextEdit, LookUpEdit or SimpleButton
            // is not matched by any branch.
            Type DescriptionType = _control.GetType();
            if (DescriptionType == typeof(TextEdit))
            {
                return new Point(this.textBoxDescription.Location.X, _lastControlY + this.textBoxDescription.Height + 7);
            }
            else if (DescriptionType == typeof(LookUpEdit))
            {
                return new Point(this.lookUpEditDescription.Location.X, _lastControlY + this.lookUpEditDescription.Height + 8);
            }
            else if (DescriptionType == typeof(SimpleButton))
            {
                return new Point(this.buttonDescription.Location.X, _lastControlY + this.buttonDescription.Height + 7);
            }

            // Any other control type gets the origin, (0, 0).
            return new Point(0, 0);
        }

        /// <summary>
        /// Creates the "-" remove button of a description row, sized like the template button, and
        /// adds it to panelControl1. Its TabIndex of currentIndex + 3 places it after the row's
        /// text box (+1) and lookup (+2).
        /// </summary>
        private SimpleButton createDescriptionButton()
        {
            SimpleButton newButton = new SimpleButton();

            newButton.Size = this.buttonDescription.Size;
            // Tag records buttonDescriptionList.Count at creation, for example 0 when the list is
            // still empty; the click handler receives this button as its sender.
            newButton.Tag = buttonDescriptionList.Count;
            newButton.Location = getDescriptionControlPoint(newButton);
            newButton.Click += RemoveDescription_Click;
            newButton.Text = "-";
            newButton.TabIndex = currentIndex + 3;
            panelControl1.Controls.Add(newButton);
            return newButton;
        }

        /// <summary>
        /// Creates a language lookup for a new description row. Its list leaves out every language
        /// already chosen in the main lookup or in lookUpEditDescriptionList, and it selects
        /// langType or else the first language still offered.
        /// </summary>
        private LookUpEdit createDescriptionComboBox(object langType = null)
        {
            LookUpEdit cbo = new LookUpEdit();
            cbo.Size = this.lookUpEditDescription.Size;
            cbo.Location = getDescriptionControlPoint(cbo);
            cbo.EditValueChanged += new EventHandler(lookUpEdit_EditValueChanged);
            cbo.TabIndex = currentIndex + 2;
            // The view's rows supply the languages; its RowFilter is extended below, one exclusion
            // clause per taken language.
            DataView dv = CommonFunc.국가별언어정보;

            setLookUpEditItems(cbo, dv);

            panelControl1.Controls.Add(cbo);
            List<string> selectedLangTypes = new List<string>();
            // The main lookup and every lookup in lookUpEditDescriptionList must have a non-null
            // EditValue here, otherwise ToString throws a NullReferenceException.
            var selectLangType = lookUpEditDescription.EditValue.ToString();

            selectedLangTypes.Add(selectLangType);

            foreach (DevExpress.XtraEditors.LookUpEdit _lookupEdit in lookUpEditDescriptionList)
            {
                selectLangType = _lookupEdit.EditValue.ToString();
                selectedLangTypes.Add(selectLangType);
            }

            // In the 조회 state the value is set before filtering, so the check at the inner loop
            // keeps this combo's own language in its list while other taken languages are removed.
            if (inputState == AM_Enums.입력상태.조회 && langType != null)
            {
                cbo.EditValue = langType;
            }

            foreach (string _langtype in selectedLangTypes)
            {
                // A taken language adds a clause only if it appears in the table's VALUE column.
                // The break stops the scan at its first matching row, so each taken language adds
                // at most one clause.
                foreach (DataRow r in dv.Table.Rows)
                {
                    if (_langtype == r["VALUE"].ToString())
                    {
                        // This branch is reached only when this combo already holds that language,
                        // which happens only after the 조회 assignment above.
                        if (cbo.EditValue != null && cbo.EditValue.ToString() == _langtype)
                        {

                        }
                        else
                        {
                            string delLangType = string.Empty;
                            // For company type 4, 'KOR' is excluded together with each taken
                            // language. Example: taken "ENG" gives the filter "... and VALUE <>
                            // 'ENG' and VALUE NOT IN ('KOR')".
                            if(Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG)
                            {
                                delLangType = "'" + _langtype + "' and VALUE NOT IN ('KOR')";
                            }
                            else
                            {
                                delLangType = "'" + _langtype + "'";
                            }

                            // The clause is appended with a leading " and", so it extends whatever
                            // condition the view already has. For example, taken languages "KOR"
                            // and "ENG" add " and VALUE <> 'KOR' and VALUE <> 'ENG'".
                            dv.RowFilter = dv.RowFilter + " and VALUE <> " + delLangType;
                        }

                        break;
                    }
                }
            }


            // Without langType, ItemIndex 0 selects the first row left by the filter, which is the
            // first language not yet taken.
            if (langType != null)
                cbo.EditValue = langType;
            else
                cbo.ItemIndex = 0;

            return cbo;
        }

        /// <summary>
        /// Keeps the description language lookups exclusive when one of them changes. It frees the
        /// old value in the other lookups if nothing else holds it, then removes the new value from
        /// the other lookups' lists. Example: the main lookup holds "KOR" and an extra lookup
        /// changes from "ENG" to "JPN". "ENG" is held nowhere else, so its clause is removed from
        /// the other filters, and " and VALUE &lt;&gt; 'JPN'" is appended to the main lookup's
        /// filter and to the other extra lookups' filters.
        /// </summary>
        public void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit cbo = (LookUpEdit)sender;

            DataView dv = null;

            string oldValue = string.Empty;

            bool isSuccess = false;

            
            // When OldEditValue is null, as on a lookup's first assignment, no value is freed and
            // only the new value is processed.
            if(null != cbo.OldEditValue)
            {
                oldValue = cbo.OldEditValue.ToString();
                isSuccess = true;
                // If another lookup still shows the old value, the changed lookup must not offer
                // it again, so the exclusion is put back into its own filter and the old value
                // stays blocked elsewhere.
                if (cbo != this.lookUpEditDescription)
                {
                    if (this.lookUpEditDescription.EditValue != null && oldValue == this.lookUpEditDescription.EditValue.ToString())
                    {
                        isSuccess = false;
                        dv = (DataView)cbo.Properties.DataSource;
                        dv.RowFilter = dv.RowFilter + " and VALUE <> '" + oldValue + "'";
                    }
                }

                // The changed lookup itself is also checked; it matches only if its new value
                // equals the old one.
                foreach(LookUpEdit comboBox in lookUpEditDescriptionList)
                {
                    if(comboBox.EditValue != null && oldValue == comboBox.EditValue.ToString())
                    {
                        isSuccess = false;
                        dv = (DataView)cbo.Properties.DataSource;
                        dv.RowFilter = dv.RowFilter + " and VALUE <> '" + oldValue + "'";
                        break;
                    }
                }

                // The old value is free, so its exclusion clause is removed from every other
                // lookup's filter and the language can be picked there again.
                if(isSuccess)
                {
                    if (cbo != this.lookUpEditDescription)
                    {
                        dv = (DataView)this.lookUpEditDescription.Properties.DataSource;
                        // String.Replace removes every copy of the clause, so a language that was
                        // excluded twice becomes available again in one step.
                        dv.RowFilter = dv.RowFilter.Replace(" and VALUE <> '" + oldValue + "'", "");
                    }

                    foreach(LookUpEdit comboBox in lookUpEditDescriptionList)
                    {
                        dv = (DataView)comboBox.Properties.DataSource;

                        if (cbo != comboBox)
                        {
                            dv.RowFilter = dv.RowFilter.Replace(" and VALUE <> '" + oldValue + "'", "");
                        }
                    }
                }
            }

            // The new value must be non-null; a null EditValue would make ToString throw.
            string value = cbo.EditValue.ToString();
            dv = (DataView)this.lookUpEditDescription.Properties.DataSource;

            if (dv != null)
            {
                if (cbo != this.lookUpEditDescription)
                {
                    // In the 조회 state, a lookup that already shows this same value keeps it in its
                    // list, so loading a saved chit does not hide a lookup's own language.
                    if (inputState == AM_Enums.입력상태.조회 && this.lookUpEditDescription.EditValue.ToString() == value)
                    {

                    }
                    else
                    {
                        // The new value is excluded from the main lookup's list. If the main
                        // lookup showed the same value, it is moved to the first remaining
                        // language so that two lookups never share one.
                        dv.RowFilter = dv.RowFilter + " and VALUE <> '" + value + "'";

                        if (value == this.lookUpEditDescription.EditValue.ToString())
                        {
                            if (dv.Count > 0)
                                this.lookUpEditDescription.ItemIndex = 0;
                        }

                    }
                }                
            }

            // The same exclusion is applied to each extra lookup except the one that changed.
            foreach (LookUpEdit comboBox in lookUpEditDescriptionList)
            {
                dv = (DataView)comboBox.Properties.DataSource;

                if (dv != null)
                {
                    if (cbo != comboBox)
                    {
                        if (inputState == AM_Enums.입력상태.조회 && comboBox.EditValue.ToString() == value)
                        {

                        }
                        else
                        {
                            // The clause is appended to this lookup's filter, so it stops offering
                            // the newly chosen language.
                            dv.RowFilter = dv.RowFilter + " and VALUE <> '" + value + "'";
                            if (value == comboBox.EditValue.ToString())
                            {
                                if (dv.Count > 0)
                                    this.lookUpEditDescription.ItemIndex = 0;
                            }
                        }

                    }
                }
            }
            
        }

        /// <summary>
        /// Creates the text box of a new description row from the template's size and adds it to
        /// panelControl1. It fills the box with descriptionText unless that is the empty string.
        /// </summary>
        private TextEdit createDescriptionTextBox(string descriptionText)
        {
            TextEdit textBox = new TextEdit();

            textBox.Size = this.textBoxDescription.Size;
            textBox.Location = getDescriptionControlPoint(textBox);
            // currentIndex rises after the TabIndex is set. A lookup or button created after this
            // text box therefore gets a TabIndex one higher than one created before it.
            textBox.TabIndex = currentIndex + 1;
            currentIndex++;
            panelControl1.Controls.Add(textBox);

            if (string.Empty != descriptionText)
            {
                textBox.Text = descriptionText;
            }

            return textBox;
        }

        /// <summary>
        /// Appends a detail row to the chit detail table when the user is at the end of the grid,
        /// then focuses the last row.
        /// </summary>
        private void addRow()
        {
            // The 조회 state is read-only, so no row is added.
            if (inputState == AM_Enums.입력상태.조회)
                return;

            // A row is added only when the grid is empty or the last row has focus; from any other
            // row the call does nothing.
            if (this.grdView.RowCount > 0 && this.grdView.FocusedRowHandle != this.grdView.RowCount - 1)
            {
                return;
            }

            if (this.grdView.FocusedColumn != null && null != this.grdView.FocusedColumn.ColumnEdit)
            {
                Type t = this.grdView.FocusedColumn.ColumnEdit.GetType();
                // While a lookup cell is being edited, no row is added. The editor is identified
                // by comparing type names, not types.
                if (this.grdView.IsEditing && typeof(RepositoryItemLookUpEdit).Name == t.Name) return;
            }

            DataTable chitDetailSource = getChitDetailDataTable();

            // The new row is created only when checkValidHaveMustNeedIteminChitDetail accepts the
            // current table for this chitType.
            if (checkValidHaveMustNeedIteminChitDetail(chitType, chitDetailSource))
            {
                var row = chitDetailSource.NewRow();

                // Each row gets a code from getRandChitDetailCD that no existing row in the detail
                // table uses.
                row["CHANGE_STORE_DETAIL_CD"] = getRandChitDetailCD();

                // Product and both stores are copied from the last row, so consecutive entries for
                // the same product and stores need no re-selection. The first row of an empty
                // table gets none of them.
                if (chitDetailSource.Rows.Count > 0)
                {
                    int rowsCount = chitDetailSource.Rows.Count - 1;
                    row["PRODUCT_CD"] = chitDetailSource.Rows[rowsCount]["PRODUCT_CD"].ToString();
                    row["PRODUCT_NM"] = chitDetailSource.Rows[rowsCount]["PRODUCT_NM"].ToString();
                    row["STORE_FROM_CD"] = chitDetailSource.Rows[rowsCount]["STORE_FROM_CD"].ToString();
                    row["STORE_FROM_NM"] = chitDetailSource.Rows[rowsCount]["STORE_FROM_NM"].ToString();
                    row["STORE_TO_CD"] = chitDetailSource.Rows[rowsCount]["STORE_TO_CD"].ToString();
                    row["STORE_TO_NM"] = chitDetailSource.Rows[rowsCount]["STORE_TO_NM"].ToString();
                }


                chitDetailSource.Rows.Add(row);
            }

            // The last table row takes focus even when no row was added. If the focused column was
            // the last visible one, focus wraps to the first column so entry continues on the new
            // row.
            this.grdView.FocusedRowHandle = chitDetailSource.Rows.Count - 1;
            if (this.grdView.FocusedColumn == this.grdView.VisibleColumns[this.grdView.VisibleColumns.Count - 1])
            {
                this.grdView.FocusedColumn = this.grdView.VisibleColumns[0];
            }
           
        }

        /// <summary>
        /// PK에 입력하는 칼럼값에 같은 Key value가 있나 확인후 다시 랜덤값 취득
        /// </summary>
        /// <returns></returns>
        private string getRandChitDetailCD()
        {
            string GroupKey = string.Empty;

            // Builds "Rand_" + Common.VarUSERSN + a random int and draws again until no
            // CHANGE_STORE_DETAIL_CD in the detail table equals it. For example, a VarUSERSN of
            // "7" and a draw of 12345 give "Rand_712345".
            Random rand = new Random();
            int index = rand.Next();

            GroupKey = "Rand_" + Common.VarUSERSN + index.ToString();

            DataTable dt = getChitDetailDataTable();

            bool isBreak = true;

            // Each pass scans the rows. A match draws a new key and restarts the scan with isBreak
            // true; a full scan without a match leaves isBreak false and ends the loop. A null or
            // empty table ends it at once.
            while (isBreak)
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    bool isContinue = false;
                    foreach (DataRow r in dt.Rows)
                    {
                        string r_ChitDetailKey = r["CHANGE_STORE_DETAIL_CD"].ToString();

                        if (r_ChitDetailKey == GroupKey)
                        {
                            index = rand.Next();
                            GroupKey = "Rand_" + Common.VarUSERSN + index.ToString();
                            isContinue = true;
                        }

                        if (isContinue)
                        {
                            isBreak = true;
                            break;
                        }

                        isBreak = false;
                    }
                }
                else
                {
                    isBreak = false;
                }
            }

            return GroupKey;
        }

        /// <summary>
        /// Order matters: header, then details, then voucher descriptions, then per-detail
        /// descriptions, each under chit.CHANGE_STORE_CD. Any of these failing returns false before
        /// stock is posted. Stock posting happens afterwards, and an exception from it is traced
        /// and returns false.
        /// </summary>
        private bool saveChitData(ChangeStore_Insert chit, List<ChangeStoreDetail_Insert> chitDetail, 
                                   List<ChangeStoreDescription_Insert> chitDescription, AM_Enums.입력상태 _inputState)
        {

            //입력, 또는 수정 데이터 프로세스 실패 시 false 리턴
            if (CommonFunc.InputDataProcess_changestore(_inputState, chit) == false)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.WARNING, chit.CHANGE_STORE_CD + " Chit Save Error!!!");
                return false;
            }

            if (CommonFunc.InputDataProcess_changestore<ChangeStoreDetail_Insert>(_inputState, chitDetail, chit.CHANGE_STORE_CD) == false)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.WARNING, chit.CHANGE_STORE_CD + " Chit Detail Save Error!!!");
                return false;
            }

            if (CommonFunc.InputDataProcess_changestore<ChangeStoreDescription_Insert>(_inputState, chitDescription, chit.CHANGE_STORE_CD) == false)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.WARNING, chit.CHANGE_STORE_CD + " Chit Description Save Error!!!");
                return false;
            }

            // The per-detail descriptions in chitDetailDescriptionHashList are saved in one call
            // per entry, and null or empty lists are skipped. The first failing list stops the
            // save before any stock is posted.
            foreach (DictionaryEntry hashKey in chitDetailDescriptionHashList)
            {
                List<ChangeStoreDetailDescription_Insert> value = (List<ChangeStoreDetailDescription_Insert>)hashKey.Value;
                if (value != null && value.Count > 0)
                {
                    if (CommonFunc.InputDataProcess_changestore<ChangeStoreDetailDescription_Insert>(_inputState, value, chit.CHANGE_STORE_CD) == false)
                    {
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.WARNING, chit.CHANGE_STORE_CD + " Chit Detail Description2 Save Error!!!");
                        return false;
                    }
                }
            }

            // inventory가 있는 경우 입력 수정 삭제
            try
            {
                // --------------- 재고입력 START -------------------
                DataTable chitDataTable = getChitDataTable();

                // The stock date defaults to the picker's value and is replaced by INVENTORY_YMD
                // from the first chit row when that column is not empty.
                DateTime VoucherDate = dateTimePickerChit.Value;

                if (chitDataTable != null && chitDataTable.Rows.Count > 0
                  && chitDataTable.Rows[0]["INVENTORY_YMD"].ToString() != "")
                    VoucherDate = Convert.ToDateTime(chitDataTable.Rows[0]["INVENTORY_YMD"]);


                // 입력 and 수정 both post with mode "1" and 삭제 posts with mode "3"; any other state
                // leaves the mode empty.
                string InventoryMode = "";

                switch (_inputState)
                {
                    case AM_Enums.입력상태.입력:
                    case AM_Enums.입력상태.수정:
                        InventoryMode = "1";
                        break;
                    case AM_Enums.입력상태.삭제:
                        InventoryMode = "3";
                        break;
                    default:
                        break;
                }



                // One InventoryData is reused for every detail. Each branch clears the list it
                // fills before adding its single row, so each posting call carries exactly one
                // row.
                InventoryData input1 = new InventoryData();
                input1.inputList = new DataTable();
                input1.inputList.Columns.Add("Type");
                input1.inputList.Columns.Add("Value", typeof(InventoryInput_Info));
                input1.outputList = new DataTable();
                input1.outputList.Columns.Add("Type");
                input1.outputList.Columns.Add("Value", typeof(InventoryOutput_Info));

                List<setInventory_Input> retVal1 = null;
                List<setInventory_Output> retVal2 = null;

                // Details are posted in list order, and the branch depends on chitType. An
                // exception from any posting aborts the remaining details and goes to the catch
                // below.
                foreach (ChangeStoreDetail_Insert r in chitDetail)
                {
                    // A store transfer posts a receipt into STORE_TO_CD and an issue from
                    // STORE_FROM_CD. Both use the same quantity and amounts and State "2".
                    if (chitType == AM_Enums.Change_Stock.Change_Store)
                    {


                        input1.inputList.Clear();
                        input1.adjustType = AM_Enums.AdjustType.입고;

                        //재고 입고 기초 셋팅
                        InventoryInput_Info dataInput = new InventoryInput_Info();
                        // StateCD and the detail-code argument tie the posting to this detail row.
                        dataInput.StateCD = r.CHANGE_STORE_DETAIL_CD;
                        dataInput.ProductCD = r.PRODUCT_CD;
                        dataInput.StoreCD = r.STORE_TO_CD;
                        dataInput.State = "2";

                        dataInput.Quantity = r.QUANTITY; //변경 수량
                        dataInput.UnitPriceCC = r.UNIT_PRICE; //단가원화
                        dataInput.UnitPriceFC = r.UNIT_PRICE_FC; //단가외화
                        dataInput.AmountCC = r.AMOUNT; //금액원화
                        dataInput.AmountFC = r.FC_AMOUNT; //금액외화
                        dataInput.fc_type = r.FC_TYPE;

                        dataInput.InputCD = r.INPUT_CD;
                        dataInput.AmountTotal = r.AMOUNT; //전표금액 원화
                        dataInput.InventoryYMD = VoucherDate; //재고일자

                        input1.inputList.Rows.Add(InventoryMode, dataInput);
                        retVal1 = InventoryInput.InputDataProcess_Inventory_Input(input1, r.CHANGE_STORE_DETAIL_CD, dateTimePickerChit.Value);

                        // The posting result is written back under the detail's CHANGE_STORE_CD
                        // only when the returned list has data and its first inputCD is not blank.
                        // These write-backs pass the form's inputState field rather than
                        // _inputState.
                        if (AM_CommonAPI.hasDatas(retVal1))
                        {
                            if (!retVal1[0].inputCD.IsNullOrWhiteSpace())
                            {
                                CommonFunc.InputDataProcess_changestore<setInventory_Input>(inputState, retVal1, r.CHANGE_STORE_CD);
                            }
                        }

                        input1.outputList.Clear();
                        input1.adjustType = AM_Enums.AdjustType.출고;

                        //재고 출고 기초 셋팅
                        InventoryOutput_Info dataOutput = new InventoryOutput_Info();
                        dataOutput.StateCD = r.CHANGE_STORE_DETAIL_CD;
                        dataOutput.ProductCD = r.PRODUCT_CD;
                        // The issue side of the transfer uses the source store, while the receipt
                        // above used the destination store.
                        dataOutput.StoreCD = r.STORE_FROM_CD;
                        dataOutput.State = "2";

                        dataOutput.Quantity = r.QUANTITY; //변경 수량
                        dataOutput.UnitPriceCC = r.UNIT_PRICE; //단가원화
                        dataOutput.UnitPriceFC = r.UNIT_PRICE_FC; //단가외화
                        dataOutput.AmountCC = r.AMOUNT; //금액원화
                        dataOutput.AmountFC = r.FC_AMOUNT; //금액외화
                        dataOutput.fc_type = r.FC_TYPE;

                        dataOutput.OutputCD = r.OUTPUT_CD;
                        dataOutput.AmountTotal = r.AMOUNT; //전표금액 원화
                        dataOutput.InventoryYMD = VoucherDate; //재고일자

                        input1.outputList.Rows.Add(InventoryMode, dataOutput);
                        retVal2 = InventoryOutput.InputDataProcess_Inventory_Output(input1, r.CHANGE_STORE_DETAIL_CD, dateTimePickerChit.Value);

                        if (AM_CommonAPI.hasDatas(retVal2))
                        {
                            if (!retVal2[0].ouputCD.IsNullOrWhiteSpace())
                            {
                                CommonFunc.InputDataProcess_changestore<setInventory_Output>(inputState, retVal2, r.CHANGE_STORE_CD);
                            }
                        }


                    }
                    else if (chitType == AM_Enums.Change_Stock.Change_Amount)
                    {
                        //관리단가가 증가한 경우 입력
                        if (r.UNIT_PRICE_ADJUST > 0)
                        {

                            // A positive UNIT_PRICE_ADJUST posts a receipt with quantity 0 that
                            // carries only the price and amount adjustment, with State "3". An
                            // adjustment of exactly 0 posts nothing.
                            input1.inputList.Clear();
                            input1.adjustType = AM_Enums.AdjustType.입고;

                            //재고 입고 기초 셋팅
                            InventoryInput_Info dataInput = new InventoryInput_Info();
                            dataInput.StateCD = r.CHANGE_STORE_DETAIL_CD;
                            dataInput.ProductCD = r.PRODUCT_CD;
                            dataInput.StoreCD = r.STORE_FROM_CD;
                            dataInput.State = "3";

                            dataInput.Quantity = 0;      //변경 수량
                            dataInput.UnitPriceCC = r.UNIT_PRICE_ADJUST; //단가원화
                            dataInput.UnitPriceFC = r.UNIT_PRICE_FC; //단가외화
                            dataInput.AmountCC = r.AMOUNT_ADJUST; //금액원화
                            dataInput.AmountFC = r.FC_AMOUNT; //금액외화
                            dataInput.fc_type = r.FC_TYPE;

                            dataInput.InputCD = r.INPUT_CD;
                            dataInput.AmountTotal = r.AMOUNT_ADJUST; //전표금액 원화
                            dataInput.InventoryYMD = VoucherDate; //재고일자

                            input1.inputList.Rows.Add(InventoryMode, dataInput);
                            retVal1 = InventoryInput.InputDataProcess_Inventory_Input(input1, r.CHANGE_STORE_DETAIL_CD, dateTimePickerChit.Value);

                            if (AM_CommonAPI.hasDatas(retVal1))
                            {
                                if (!retVal1[0].inputCD.IsNullOrWhiteSpace())
                                {
                                    CommonFunc.InputDataProcess_changestore<setInventory_Input>(inputState, retVal1, r.CHANGE_STORE_CD);
                                }
                            }
                        }


                        //관리단가가 감소한 경우 출고
                        if (r.UNIT_PRICE_ADJUST < 0)
                        {

                            // A negative adjustment is posted as an issue with its values negated.
                            // For example, UNIT_PRICE_ADJUST -50 and AMOUNT_ADJUST -500 give
                            // UnitPriceCC 50 and AmountCC and AmountTotal 500.
                            input1.outputList.Clear();
                            input1.adjustType = AM_Enums.AdjustType.출고;

                            //재고 출고 기초 셋팅
                            InventoryOutput_Info dataOutput = new InventoryOutput_Info();
                            dataOutput.StateCD = r.CHANGE_STORE_DETAIL_CD;
                            dataOutput.ProductCD = r.PRODUCT_CD;
                            dataOutput.StoreCD = r.STORE_FROM_CD;
                            dataOutput.State = "3";

                            dataOutput.Quantity = 0;  //변경 수량
                            dataOutput.UnitPriceCC = r.UNIT_PRICE_ADJUST * -1; //단가원화
                            dataOutput.UnitPriceFC = r.UNIT_PRICE_FC; //단가외화
                            dataOutput.AmountCC = r.AMOUNT_ADJUST * -1; //금액원화
                            dataOutput.AmountFC = r.FC_AMOUNT; //금액외화
                            dataOutput.fc_type = r.FC_TYPE;

                            dataOutput.OutputCD = r.OUTPUT_CD;
                            dataOutput.AmountTotal = r.AMOUNT_ADJUST * -1; //전표금액 원화
                            dataOutput.InventoryYMD = VoucherDate; //재고일자

                            input1.outputList.Rows.Add(InventoryMode, dataOutput);
                            retVal2 = InventoryOutput.InputDataProcess_Inventory_Output(input1, r.CHANGE_STORE_DETAIL_CD, dateTimePickerChit.Value);

                            if (AM_CommonAPI.hasDatas(retVal2))
                            {
                                if (!retVal2[0].ouputCD.IsNullOrWhiteSpace())
                                {
                                    CommonFunc.InputDataProcess_changestore<setInventory_Output>(inputState, retVal2, r.CHANGE_STORE_CD);
                                }
                            }
                        }
                    }// if(chitType == Change_Stock.Change_Amount)
                    else if (chitType == AM_Enums.Change_Stock.Change_Quantity)
                    {
                        //수량이 증가한 경우 입력
                        if (r.QUANTITY_ADJUST > 0)
                        {
                            // A positive QUANTITY_ADJUST posts a receipt of that quantity with all
                            // prices and amounts at 0 and State "4". An adjustment of 0 posts
                            // nothing.
                            input1.inputList.Clear();
                            input1.adjustType = AM_Enums.AdjustType.입고;
                            //재고 입고 기초 셋팅
                            InventoryInput_Info dataInput = new InventoryInput_Info();
                            dataInput.StateCD = r.CHANGE_STORE_DETAIL_CD;
                            dataInput.ProductCD = r.PRODUCT_CD;
                            dataInput.StoreCD = r.STORE_FROM_CD;
                            dataInput.State = "4";

                            dataInput.Quantity = r.QUANTITY_ADJUST; //변경 수량
                            dataInput.UnitPriceCC = 0; //단가원화
                            dataInput.UnitPriceFC = 0; //단가외화
                            dataInput.AmountCC = 0; //금액원화
                            dataInput.AmountFC = 0; //금액외화
                            dataInput.fc_type = r.FC_TYPE;

                            dataInput.InputCD = r.INPUT_CD;
                            dataInput.AmountTotal = 0; //전표금액 원화
                            dataInput.InventoryYMD = VoucherDate; //재고일자

                            input1.inputList.Rows.Add(InventoryMode, dataInput);
                            retVal1 = InventoryInput.InputDataProcess_Inventory_Input(input1, r.CHANGE_STORE_DETAIL_CD, dateTimePickerChit.Value);

                            if (AM_CommonAPI.hasDatas(retVal1))
                            {
                                if (!retVal1[0].inputCD.IsNullOrWhiteSpace())
                                {
                                    CommonFunc.InputDataProcess_changestore<setInventory_Input>(inputState, retVal1, r.CHANGE_STORE_CD);
                                }
                            }
                        }

                        //수량이 감소한 경우 출고
                        if (r.QUANTITY_ADJUST < 0)
                        {

                            // A negative QUANTITY_ADJUST posts an issue of the positive quantity;
                            // for example, -3 becomes Quantity 3.
                            input1.outputList.Clear();
                            input1.adjustType = AM_Enums.AdjustType.출고;

                            //재고 출고 기초 셋팅
                            InventoryOutput_Info dataOutput = new InventoryOutput_Info();
                            dataOutput.StateCD = r.CHANGE_STORE_DETAIL_CD;
                            dataOutput.ProductCD = r.PRODUCT_CD;
                            dataOutput.StoreCD = r.STORE_FROM_CD;
                            dataOutput.State = "4";

                            dataOutput.Quantity = r.QUANTITY_ADJUST * -1; //변경 수량
                            dataOutput.UnitPriceCC = 0; //단가원화
                            dataOutput.UnitPriceFC = 0; //단가외화
                            dataOutput.AmountCC = 0; //금액원화
                            dataOutput.AmountFC = 0; //금액외화
                            dataOutput.fc_type = r.FC_TYPE;

                            dataOutput.OutputCD = r.OUTPUT_CD;
                            dataOutput.AmountTotal = 0; //전표금액 원화
                            dataOutput.InventoryYMD = VoucherDate; //재고일자

                            input1.outputList.Rows.Add(InventoryMode, dataOutput);
                            retVal2 = InventoryOutput.InputDataProcess_Inventory_Output(input1, r.CHANGE_STORE_DETAIL_CD, dateTimePickerChit.Value);

                            if (AM_CommonAPI.hasDatas(retVal2))
                            {
                                if (!retVal2[0].ouputCD.IsNullOrWhiteSpace())
                                {
                                    CommonFunc.InputDataProcess_changestore<setInventory_Output>(inputState, retVal2, r.CHANGE_STORE_CD);
                                }
                            }
                        }


                    }

                } // putList Loop
            }
            catch (Exception ex)
            {
                // A failure while posting stock is traced with the chit code and reported as
                // false. The header, detail and description saves above have already run by then.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, chit.CHANGE_STORE_CD + " Inventory Save Error!!! " + ex.Message);
                return false;
            }
            // --------------- 재고입력 END -------------------

            return true;
        }


        /// <summary>
        /// UI정보를 취득하여 insert
        /// </summary>
        /// <returns></returns>
        private bool saveChitData()
        {
            // Validates the form and gathers the header, details and descriptions, then returns
            // the result of the overload. Every early return and every exception yields false, and
            // the finally block always closes the wait form opened first.
            try
            {

                Common.ShowWaitForm(this);

                // An empty grid, or any state other than 수정 or 입력, ends the save before anything
                // is read.
                if (!(this.grdView.RowCount > 0)) return false;

                if (!(this.inputState == AM_Enums.입력상태.수정 || this.inputState == AM_Enums.입력상태.입력))
                    return false;

                if (!this.checkVoucherDate())
                    return false;

                // Closed months are fetched for the picker's year. A row whose close_ymd equals
                // the picker's yyyyMM, such as the year followed by "03" for a March date, blocks
                // the save with a message.
                DataTable dtClosedMonth = Common.getClosedMonth(dateTimePickerChit.Value.Year.ToString());

                if ((dtClosedMonth != null) && (dtClosedMonth.Rows.Count > 0))
                {
                    if (dtClosedMonth.Select(string.Format("close_ymd = '{0}'", dateTimePickerChit.Value.ToString("yyyyMM"))).Length > 0)
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, BaseSingleton<LanguageManager>.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT", true));
                        return false;
                    }
                }

                String chitCD = string.Empty;

                DataTable chitDataTable = getChitDataTable();
                DataTable chitDetailDataTable = getChitDetailDataTable();
                List<double> retVal = null;
                retVal = CommonFunc.SumDataFromColumn(chitDetailDataTable, new List<string>() { "AMOUNT" });

                // The header total depends on chitType. A transfer sums AMOUNT; an amount change
                // takes the absolute sum of AMOUNT_ADJUST, so +200 and -500 give 300; a quantity
                // change takes the absolute sum of QUANTITY_ADJUST.
                if (chitType == AM_Enums.Change_Stock.Change_Store)
                    retVal = CommonFunc.SumDataFromColumn(chitDetailDataTable, new List<string>() { "AMOUNT" });
                else if (chitType == AM_Enums.Change_Stock.Change_Amount)
                {
                    retVal = CommonFunc.SumDataFromColumn(chitDetailDataTable, new List<string>() { "AMOUNT_ADJUST" });
                    retVal[0] = Math.Abs(retVal[0]);
                }
                else if (chitType == AM_Enums.Change_Stock.Change_Quantity)
                {
                    retVal = CommonFunc.SumDataFromColumn(chitDetailDataTable, new List<string>() { "QUANTITY_ADJUST" });
                    retVal[0] = Math.Abs(retVal[0]);
                }

            
                // The chit code comes from the first chit row when there is one, and otherwise
                // from grid row 0.
                if (chitDataTable != null && chitDataTable.Rows.Count > 0)
                {
                    chitCD = chitDataTable.Rows[0]["CHANGE_STORE_CD"].ToString();
                }
                else
                {
                    chitCD = this.grdView.GetRowCellValue(0, "CHANGE_STORE_CD").ToString();
                }

                
                // The chit-type check runs after the totals are computed, so NONE only stops the
                // save here, with focus moved to the type lookup.
                if (chitType == AM_Enums.Change_Stock.NONE)
                {
                    lookUpEditChitType.Focus();
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NEED_CHIT_TYPE", true), "Information", MessageBoxExButton.OK);
                    return false;
                }


                // The validated header decides the final CHANGE_STORE_CD and number. Details and
                // descriptions are built with that code, and it is kept in globalChitCD and
                // globalChitNo.
                ChangeStore_Insert chit = checkValidWithGetChitData(chitType, chitCD, textBoxChitNo.Properties.ReadOnly, textBoxChitNo.Text, dateTimePickerChit.Value, retVal[0]);

                chitCD = chit.CHANGE_STORE_CD;

                globalChitCD = chitCD;
                globalChitNo = chit.CHANGE_STORE_NO;

                List<ChangeStoreDetail_Insert> chitDetail = checkValidWithChitDetailData(chitCD, dateTimePickerChit.Value, chitDetailDataTable);

                // Descriptions and languages are paired by index: the main text box and lookup
                // come first, then the lists in order. textBoxDescriptionList and
                // lookUpEditDescriptionList must therefore line up one to one.
                List<string> mltDesc = new List<string>() { this.textBoxDescription.Text };
                List<string> mltLangType = new List<string>() { this.lookUpEditDescription.EditValue.ToString() };
                this.textBoxDescriptionList.ForEach(x => mltDesc.Add(x.Text));
                this.lookUpEditDescriptionList.ForEach(y => mltLangType.Add(y.EditValue.ToString()));
                List<ChangeStoreDescription_Insert> chitDescription = checkValidWithChitDescriptionData(chitCD, mltDesc, mltLangType);

                // The foreign-currency check runs only when some detail row has a non-empty
                // FC_TYPE.
                if (chitDetailDataTable.Select("FC_TYPE IS NOT NULL AND FC_TYPE <> '' ").Length > 0)
                {
                    if (!checkValidWithFC_Type(chitDetail))
                        return false;
                }
              

                // The inner save's result is returned, so a failed save reports false.
                return saveChitData(chit, chitDetail, chitDescription, inputState);
            }
            catch (Exception cd)
            {
                // Exceptions from validation or building the insert objects are shown to the user,
                // traced as errors and reported as false.
                BaseSingleton<Ne_MessageBox>.Instance.show(cd.Message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, cd.Message);
                return false;
            }
            finally
            {
                // The wait form is closed on every path, including the early returns inside the
                // try.
                Common.CloseWaitForm();
            }
        }
       
        #endregion
    }
}
