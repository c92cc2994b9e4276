/*
 * Builds the chit-input form's rows of description fields and saves the finished chit. Each row
 * pairs a language LookUpEdit, a TextEdit and a "-" button, stacked under the fixed
 * lookUpEditDescription/textBoxDescription/buttonDescription controls on panelControl1. Each
 * language combo filters its own row view with appended " and VALUE <> 'x'" clauses, so a language
 * chosen in one combo is hidden from the others. lookUpEdit_EditValueChanged keeps those filters
 * in step, re-showing a freed language and hiding a newly chosen one. addRow appends a grid detail
 * row that inherits customer, bank and description values from the previous row, and saveChitData
 * writes the chit header, details, descriptions and per-detail descriptions in that order.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static AccountManager.AM_Enums;
using AM_Net_Manager;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraVerticalGrid.Rows;
using HideableGroupRowFooters;
using MSExcel = Microsoft.Office.Interop.Excel;
using Utils;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using System.Security.AccessControl;
#endregion

namespace AccountManager
{
    public partial class FormCHIT_INPUT : XtraForm
    {
        /// <summary>
        /// Places a new control one row below the lowest description row, which is the last entry
        /// of textBoxDescriptionList or the fixed textBoxDescription if the list is empty. The X
        /// comes from the matching fixed control and the gap is 7 pixels, or 8 for a LookUpEdit.
        /// For example, a last Y of 40 and a height of 20 puts a new TextEdit at Y 67. The type
        /// test is exact, so any other type, subclasses included, gets (0,0).
        /// </summary>
        private Point getDescriptionControlPoint(object _control)
        {
            var type = _control.GetType();

            var lastPointY = textBoxDescriptionList.Count > 0 ? textBoxDescriptionList[textBoxDescriptionList.Count - 1].Location.Y : textBoxDescription.Location.Y;

            if (type == typeof(TextEdit))
            {
                return new Point(textBoxDescription.Location.X, lastPointY + textBoxDescription.Height + 7);
            }
            if (type == typeof(LookUpEdit))
            {
                return new Point(lookUpEditDescription.Location.X, lastPointY + lookUpEditDescription.Height + 8);
            }
            else if (type == typeof(SimpleButton))
            {
                return new Point(buttonDescription.Location.X, lastPointY + buttonDescription.Height + 7);
            }
            return new Point(0, 0);
        }

        /// <summary>
        /// Same placement rule, but the caller supplies the reference Y instead of it being read
        /// from textBoxDescriptionList.
        /// </summary>
        private Point getDescriptionControlPoint(object _control, int _lastControlY)
        {
            var type = _control.GetType();

            if (type == typeof(TextEdit))
            {
                return new Point(textBoxDescription.Location.X, _lastControlY + textBoxDescription.Height + 7);
            }
            if (type == typeof(LookUpEdit))
            {
                return new Point(lookUpEditDescription.Location.X, _lastControlY + lookUpEditDescription.Height + 8);
            }
            else if (type == typeof(SimpleButton))
            {
                return new Point(buttonDescription.Location.X, _lastControlY + buttonDescription.Height + 7);
            }
            return new Point(0, 0);
        }

        private SimpleButton createDescriptionButton()
        {
            var makeButton = new SimpleButton();
            //   계정설명추가
            makeButton.Size = this.buttonDescription.Size;
            // Tag holds the list count before this button is added, which is the index the new row
            // will take if the caller appends it next.
            makeButton.Tag = this.buttonDescriptionList.Count;
            // The position is computed before the control joins any list, so it lands below the
            // current last row.
            makeButton.Location = this.getDescriptionControlPoint(makeButton);
            makeButton.Click += new EventHandler(RemoveDescription_Click);
            makeButton.Text = "-";
            makeButton.TabIndex = currentIndex + 3;
            this.panelControl1.Controls.Add(makeButton);

            return makeButton;
        }

        /// <summary>
        /// Builds a language combo for a new description row. A language already chosen in the
        /// fixed combo or in any listed combo is hidden from it, unless it is the value this combo
        /// starts with.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit createDescriptionComboBox(object langType)
        {
            var comboBox = new DevExpress.XtraEditors.LookUpEdit();
            comboBox.Size = lookUpEditDescription.Size;
            comboBox.Location = this.getDescriptionControlPoint(comboBox);
            // The handler is wired before EditValue or ItemIndex is set at the end of this method.
            // Setting either one therefore already runs lookUpEdit_EditValueChanged and hides the
            // chosen language from the other combos.
            comboBox.EditValueChanged += new System.EventHandler(this.lookUpEdit_EditValueChanged);
            comboBox.TabIndex = currentIndex + 2;

            var dataView = CommonFunc.국가별언어정보;
            this.setLookUpEditItems(comboBox, dataView);

            this.panelControl1.Controls.Add(comboBox);

            #region "이미 선택된 언어 다시 선택 못하게 처리"

            var langs = new List<string>();
            // Calls ToString without a null check, so the fixed combo and every listed combo must
            // already hold a value.
            var select_lang = lookUpEditDescription.EditValue.ToString();
            langs.Add(select_lang);

            foreach (LookUpEdit control in lookUpEditDescriptionList)
            {
                select_lang = control.EditValue.ToString();
                langs.Add(select_lang);
            }

            // In edit mode the saved language is set first, so the check below finds it as this
            // combo's own value and does not filter it out.
            if (inputState == AM_Enums.입력상태.수정 && langType != null)
            {
                comboBox.EditValue = langType;
            }

            foreach (var lang in langs)
            {
                foreach (DataRow row in dataView.Table.Rows)
                {
                    // Only languages present in the table's VALUE column get a filter clause. The
                    // break stops the row scan at the first match.
                    if (lang == row["VALUE"].ToString())
                    {
                        if (comboBox.EditValue != null && comboBox.EditValue.ToString() == lang)
                        {
                        }
                        else
                        {
                            var import_header_list = string.Empty;

                            // For this company type, KOR is always excluded together with each
                            // chosen language; its NOT IN form is never removed when a language is
                            // freed.
                            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.TELRITIX)
                            {
                                import_header_list = "'" + lang + "' and VALUE NOT IN ('KOR')";
                            }
                            else
                            {
                                import_header_list = "'" + lang + "'";
                            }
                            
                            // The clause begins with " and", so it relies on RowFilter already
                            // holding a condition.
                            dataView.RowFilter = dataView.RowFilter + " and VALUE <> " + import_header_list;
                        }
                        break;
                    }
                }
            }

            #endregion

            if (langType != null) comboBox.EditValue = langType;
            else comboBox.ItemIndex = 0;

            return comboBox;
        }

        /// <summary>
        /// Moves a language between combos when one combo's value changes. First the old value is
        /// released unless another combo still holds it, then the new value is hidden from every
        /// other combo. For example, with the fixed combo on KOR and a row changing from ENG to
        /// JPN, ENG is held nowhere, so its clause is removed from the other filters and " and
        /// VALUE &lt;&gt; 'JPN'" is appended to each.
        /// </summary>
        public void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            var senderLookUpEdit = (LookUpEdit)sender;
            DataView dataView = null;
            var langForRemove = string.Empty;

            if (null != senderLookUpEdit.OldEditValue)
            {
                langForRemove = senderLookUpEdit.OldEditValue.ToString();

                var addRemoveLang = true;
                if (senderLookUpEdit != lookUpEditDescription)
                {
                    #region "첫번째 lookUpEdit의"

                    // The old language is still chosen in the fixed combo, so it stays filtered
                    // out of the sender's own view and is not released.
                    if (lookUpEditDescription.EditValue != null && langForRemove == lookUpEditDescription.EditValue.ToString())
                    {
                        addRemoveLang = false;
                        dataView = (DataView)senderLookUpEdit.Properties.DataSource;
                        dataView.RowFilter = dataView.RowFilter + " and VALUE <> '" + langForRemove + "'";
                    }

                    #endregion
                }

                // Same test against every listed combo, including the sender, whose EditValue
                // already holds the new value.
                foreach (LookUpEdit cBox in lookUpEditDescriptionList)
                {
                    if (cBox.EditValue != null && langForRemove == cBox.EditValue.ToString())
                    {
                        addRemoveLang = false;
                        dataView = (DataView)senderLookUpEdit.Properties.DataSource;
                        dataView.RowFilter = dataView.RowFilter + " and VALUE <> '" + langForRemove + "'";
                        break;
                    }
                }

                if (addRemoveLang)
                {
                    if (senderLookUpEdit != lookUpEditDescription)
                    {
                        #region "첫번째 lookUpEdit의"
                        dataView = (DataView)lookUpEditDescription.Properties.DataSource;
                        // Replace removes every copy of the exact clause, so a language appended
                        // more than once is restored in one step.
                        dataView.RowFilter = dataView.RowFilter.Replace(" and VALUE <> '" + langForRemove + "'", "");
                        #endregion
                    }

                    foreach (LookUpEdit cBox in lookUpEditDescriptionList)
                    {
                        dataView = (DataView)cBox.Properties.DataSource;

                        if (senderLookUpEdit != cBox)
                        {
                            dataView.RowFilter = dataView.RowFilter.Replace(" and VALUE <> '" + langForRemove + "'", "");
                        }
                    }
                }
            }

            // Assumes the sender now has a non-null value.
            var seqCode = senderLookUpEdit.EditValue.ToString();
            dataView = (DataView)lookUpEditDescription.Properties.DataSource;
            if (dataView != null && senderLookUpEdit != lookUpEditDescription)
            {
                // In edit mode a combo that already holds this language keeps it selectable rather
                // than having it filtered out from under it.
                if (inputState == AM_Enums.입력상태.수정 && lookUpEditDescription.EditValue.ToString() == seqCode)
                { }
                else
                {
                    dataView.RowFilter = dataView.RowFilter + " and VALUE <> '" + seqCode + "'";

                    // The fixed combo held the language just taken by the sender, so it moves to
                    // the first language still available, if any remain.
                    if (seqCode == lookUpEditDescription.EditValue.ToString())
                    {
                        if (dataView.Count > 0)
                            lookUpEditDescription.ItemIndex = 0;
                    }
                }
            }

            foreach (LookUpEdit cBox in lookUpEditDescriptionList)
            {
                dataView = (DataView)cBox.Properties.DataSource;
                if (dataView != null && senderLookUpEdit != cBox)
                {
                    if (inputState == AM_Enums.입력상태.수정 && cBox.EditValue.ToString() == seqCode)
                    { }
                    else
                    {
                        dataView.RowFilter = dataView.RowFilter + " and VALUE <> '" + seqCode + "'";

                        if (seqCode == cBox.EditValue.ToString())
                        {
                            if (dataView.Count > 0)
                                lookUpEditDescription.ItemIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a description text box and advances currentIndex, which the combo and button for
        /// the same row use as the base for their tab order.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit createDescriptionTextBox(string descriptionText)
        {
            var textBox = new DevExpress.XtraEditors.TextEdit();
            textBox.Leave += new System.EventHandler(this.textBox_Leave);
            textBox.Size = this.textBoxDescription.Size;
            textBox.Location = this.getDescriptionControlPoint(textBox);
            textBox.TabIndex = currentIndex + 1;
            currentIndex++;
            this.panelControl1.Controls.Add(textBox);

            // An empty string leaves the box blank. Any other value, null included, is assigned to
            // Text.
            if (string.Empty != descriptionText)
            {
                textBox.Text = descriptionText;
            }
            return textBox;
        }

        /// <summary>
        /// Appends a grid detail row, but only in non-edit mode and only when the focused row is
        /// the last one or the grid is empty.
        /// </summary>
        private void addRow()
        {
            if(입력상태.수정 == this.inputState)
            { }
            else
            {
                if (grdView.RowCount > 0 && grdView.FocusedRowHandle != grdView.RowCount - 1)
                {
                    return;
                }

                if (null != grdView.FocusedColumn && null != grdView.FocusedColumn.ColumnEdit)
                {
                    var type = grdView.FocusedColumn.ColumnEdit.GetType();
                    // While a lookup column is being edited no row is added. The check compares
                    // type names, not types.
                    if(true == grdView.IsEditing && typeof(RepositoryItemLookUpEdit).Name == type.Name)
                    {
                        return;
                    }
                }

                var dataTable = getChitDetailDataTable();

                // The new row is built only if the current rows pass this validation. Focus still
                // moves to the last row below even when they fail.
                if (checkValidHaveMustNeedIteminChitDetail(chitType, dataTable, !isEnableInventory(grdView.FocusedRowHandle)))
                {
                    var dataRow = dataTable.NewRow();
                    dataRow["DEPARTMENT_CD"] = "A001";
                    dataRow["CHITDETAIL_CD"] = getRandChitDetailCD();
                    // A row that follows an existing one inherits its customer, bank and name
                    // fields, and its tax code is looked up from that customer. The first row gets
                    // only the department and detail codes.
                    if (dataTable.Rows.Count > 0)
                    {
                        var lastRow = dataTable.Rows.Count - 1;

                        dataRow["CUSTOMER_CD"] = dataTable.Rows[lastRow]["CUSTOMER_CD"].ToString();
                        dataRow["CUSTOMER_OWN_CD"] = dataTable.Rows[lastRow]["CUSTOMER_OWN_CD"].ToString();
                        dataRow["BANK_CD"] = dataTable.Rows[lastRow]["BANK_CD"].ToString();
                        dataRow["BANK_OWN_CD"] = dataTable.Rows[lastRow]["BANK_OWN_CD"].ToString();
                        dataRow["CUSTOMER_NM"] = dataTable.Rows[lastRow]["CUSTOMER_NM"].ToString();
                        dataRow["BANK_NM"] = dataTable.Rows[lastRow]["BANK_NM"].ToString();
                        dataRow["TAX_CD"] = this.getTax_CD(dataTable.Rows[lastRow]["CUSTOMER_CD"].ToString());

                        if (BaseSingleton<Config>.Instance.configData.companyCD == "2100")
                        {
                            // Each description goes into the column "DESCRIPTION_" plus its
                            // language code. Text box i is paired with lookup i, so
                            // lookUpEditDescriptionList must be at least as long as
                            // textBoxDescriptionList.
                            dataRow["DESCRIPTION_" + lookUpEditDescription.EditValue.ToString()] = textBoxDescription.Text.Trim();
                            for (int i = 0; i < this.textBoxDescriptionList.Count; i++)
                                dataRow["DESCRIPTION_" + lookUpEditDescriptionList[i].EditValue] = textBoxDescriptionList[i].Text.Trim();

                            save_chitDetailDescription(dataRow);
                        }
                    }

                    // 출금전표 pre-fills DEBIT and 입금전표 pre-fills CREDIT with the first sub-account of
                    // _s1111. Other chit types leave both empty.
                    switch (this.chitType)
                    {
                        case 전표종류.출금전표:
                            dataRow["DEBIT"] = this.getFirstSubAcc(Account_C200_Manager._s1111);
                            break;
                        case 전표종류.입금전표:
                            dataRow["CREDIT"] = this.getFirstSubAcc(Account_C200_Manager._s1111);
                            break;
                    }
                    dataTable.Rows.Add(dataRow);
                }

                grdView.FocusedRowHandle = dataTable.Rows.Count - 1;
                // When focus sat on the last visible column, it wraps to the first so entry can
                // continue on the new row.
                if (grdView.FocusedColumn == grdView.VisibleColumns[grdView.VisibleColumns.Count - 1])
                {
                    grdView.FocusedColumn = grdView.VisibleColumns[0];
                }
            }
        }

        /// <summary>
        /// Saves the chit in four stages: header, details, descriptions, then each per-detail
        /// description list. It stops at the first failing stage, logs it under the chit code and
        /// returns false. Stages already saved are not undone here.
        /// </summary>
        private bool saveChitData(chit_Insert chit, List<chitDetail_Insert> chitDetail, List<chitDescription_Insert> chitDescription , int iInputDataType)
        {
            //===================================== 전표 ==========================================
            string sLogMsg = string.Empty;
            int saveTempCount = 0;

            입력상태 iInputType = inputState;

            // Type 2 forces a save as 입력 (new). Type 1 and any other value keep the form's
            // inputState.
            switch (iInputDataType)
            {
                case 1:
                    break;
                case 2:
                    iInputType = 입력상태.입력;
                    break;
            }

            if (CommonFunc.InputDataProcess(iInputType, chit) == false)
            {
                sLogMsg = chit.CHIT_CD + " Chit Save Error!!!";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, sLogMsg);
                return false;
            }

            //===================================== 전표상세 ========================================
            sLogMsg = AM_CommonAPI.GetStringValue(전표데이터테이블구분.서브전표데이터테이블);
            
            // In 수정 mode this is the number of rows beyond those already stored. For example, 5
            // detail rows now against 3 stored gives 2. In other modes it is 0.
            saveTempCount = iInputType == 입력상태.수정 ? chitDetail.Count - getChitDataNumList(sLogMsg) : 0;
            if (CommonFunc.InputDataProcess(iInputType, chitDetail, saveTempCount) == false)
            {
                sLogMsg = chit.CHIT_CD + " Chit Detail Save Error!!!";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, sLogMsg);
                return false;
            }

            //===================================== 전표계정상세 ========================================
            sLogMsg = AM_CommonAPI.GetStringValue(전표데이터테이블구분.적요데이터테이블);

            saveTempCount = iInputType == 입력상태.수정 ? chitDescription.Count - getChitDataNumList(sLogMsg) : 0;
            if (CommonFunc.InputDataProcess(iInputType, chitDescription, saveTempCount) == false)
            {
                sLogMsg = chit.CHIT_CD + " Chit Description Save Error!!!";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, sLogMsg);
                return false;
            }
            
            //===================================== 전표계정상세2 ========================================
            foreach (DictionaryEntry element in chitDetailDescriptionHashList)
            {
                List<chitDetailDescription_Insert> vCdd = (List<chitDetailDescription_Insert>)element.Value;
                if (vCdd != null && vCdd.Count > 0)
                {
                    // The stored count is looked up by the CHITDETAIL_CD of the list's first
                    // entry.
                    saveTempCount = iInputType == 입력상태.수정 ? vCdd.Count - getChitDataNumList(vCdd[0].CHITDETAIL_CD) : 0;
                    if (CommonFunc.InputDataProcess(iInputType, vCdd, saveTempCount) == false)
                    {
                        sLogMsg = chit.CHIT_CD + " Chit Detail Description2 Save Error!!!";
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, sLogMsg);
                        return false;
                    }
                }
            }

            return true;
        }

    }
}
