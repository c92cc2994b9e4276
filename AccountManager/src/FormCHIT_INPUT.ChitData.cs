/*
 * Loads data into the chit entry form and switches its controls between input, edit and view
 * modes. An electronic bill can be turned into chit detail rows, with a split VAT row added for
 * some tax rates. A saved ChitInfo can also be loaded into the header row, the detail table and
 * the description boxes. The grid columns get their captions, order and editability from the chit
 * type and the input state. Extra description rows are added, laid out and cleared through three
 * parallel lists of lookup, button and text controls, which share the currentIndex tab counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HideableGroupRowFooters;
using DevExpress.XtraGrid.Columns;
using Utils;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DataNavigator;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;


namespace AccountManager
{
    public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaces every chit detail row with rows built from an electronic bill. It first empties
        /// the detail table and queues each old detail code for deletion. It then adds one row per
        /// bill detail, or two rows when the rate is 5 or 10, reusing the CHIT_CD of the rows it
        /// removed. Finally it fills the description, date and payer boxes and makes sure a chit
        /// header row exists.
        /// </summary>
        private void setChitDataForBillDetailVAT(Bill_Info_EInvoice billInfo)
        {
            // A null bill, or a missing chit or detail table, leaves the form unchanged.
            if (null == billInfo)
                return;

            DataTable chitDT = getChitDataTable();
            if (null == chitDT)
                return;

            DataTable chitDetailDT = getChitDetailDataTable();
            if (null == chitDetailDT)
                return;

            

             #region 계산서 데이터 삭제
            // After the loop this holds the CHIT_CD of row 0, the last row removed, and every new
            // row is stamped with it; if the table was empty it stays "".
            string rowCHIT_CD = "";
            string rowCHITDETAIL_CD = "";
            string chitDetailTableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);

            // Holds the bill's EX_RATE; it converts foreign amounts for export bills and is
            // written to FC_RATE on every new row.
            double FC_AMOUNT_forVAT = billInfo.BILL_INFO.BILL_INFO.EX_RATE;

            double VAT_AMOUNT = 0;
            double VAT_AMOUNT_FC = 0;
            double AMOUNT = 0;
            double FC_AMOUNT = 0;

            bool isExportBill = false;

            // Walks backwards so that removing row i never shifts a row still to be visited.
            // Because rows go from the end, rowCount - 1 equals i at each step: with three rows it
            // passes 2, then 1, then 0 to setChitDataNumList.
            for (int i = chitDetailDT.Rows.Count - 1; i >= 0; --i)
            {
                int rowCount = chitDetailDT.Rows.Count;
                DataRow chitDetailDel = chitDetailDT.Rows[i];
                rowCHIT_CD = chitDetailDel["CHIT_CD"].ToString();
                rowCHITDETAIL_CD = chitDetailDel["CHITDETAIL_CD"].ToString();
                // Records the old detail code in the shared deleteChitDetailList so the removal
                // can be carried out later against the stored data.
                CommonFunc.deleteChitDetailList.Add(rowCHITDETAIL_CD);

                setChitDataNumList(chitDetailTableName, rowCount - 1);

                chitDetailDT.Rows.Remove(chitDetailDel);
                // AcceptChanges right after Remove drops the row from the table at once, instead
                // of leaving it behind as a deleted row.
                chitDetailDT.AcceptChanges();
            }
            #endregion

            #region 계산서 데이터 저장
            // Each bill detail becomes one amount row, and a rate of 5 or 10 adds a second VAT row
            // right after it.
            foreach (billDetail_Insert_EInvoice chitDetail_Set in billInfo.stBILL_DETAIL)
            {
                VAT_AMOUNT = chitDetail_Set.VAT_AMOUNT;
                VAT_AMOUNT_FC = chitDetail_Set.VAT_AMOUNT_FC;


                // Only ISEXPORT_INVOICE "1" counts as export; "2" and any other value keep the
                // local amounts from the bill.
                isExportBill = billInfo.BILL_INFO.BILL_INFO.ISEXPORT_INVOICE == "1";   // "1" 수출신고서, "2" 수출네고서
                AMOUNT = chitDetail_Set.BILL_AMOUNT;
                FC_AMOUNT = chitDetail_Set.BILL_AMOUNT_FC;

                if (isExportBill)
                {
                    // Export amounts are rebuilt from the foreign figures. For example,
                    // BILL_AMOUNT_FC 100, VAT_AMOUNT_FC 10 and EX_RATE 23000 give AMOUNT 2,300,000
                    // and VAT_AMOUNT 230,000.
                    VAT_AMOUNT = VAT_AMOUNT_FC * FC_AMOUNT_forVAT;
                    AMOUNT = FC_AMOUNT * FC_AMOUNT_forVAT;
                }

                string VATInfoType = string.Empty;

                // VATInfoType takes one of four codes: ISNOTVAT "1" forces "0"; otherwise a VAT
                // rate of 0 gives "1", 5 gives "2", 10 gives "3", and any other rate gives "0".
                if (billInfo.BILL_INFO.BILL_INFO.ISNOTVAT == "1")
                {
                    VATInfoType = "0";
                }
                else
                {
                    if (chitDetail_Set.VAT == 0) // 영세율일경우
                        VATInfoType = "1";
                    else if (chitDetail_Set.VAT == 5) // 5프로면세일경우
                        VATInfoType = "2";
                    else if (chitDetail_Set.VAT == 10)
                        VATInfoType = "3";
                    else
                        VATInfoType = "0";
                }

                // For types "0" and "1" the amount row carries the bill's VAT details itself, with
                // VAT_AMOUNT set to the line amount. For "2" and "3" these fields are blanked and
                // the type is reset to "0", because the VAT details go on the separate row added
                // below. VAT_TAXABLE_AMOUNT is 0 on this row in every case.
                chitDetail_Insert chitDetail_Set_ = new chitDetail_Insert()
                {
                    CUSTOMER_CD = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD,
                    DEPARTMENT_CD = "A001",
                    VAT_AMOUNT = (VATInfoType != "0" && VATInfoType != "1") ? 0d : AMOUNT,
                    VAT_TAXABLE_AMOUNT = 0,
                    VAT_COMPANY_ISSUE = (VATInfoType != "0" && VATInfoType != "1") ? "" : billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE,
                    VAT_TAXCD_COMP = (VATInfoType != "0" && VATInfoType != "1") ? "" : billInfo.BILL_INFO.BILL_INFO.TAX_CD,
                    VAT_INFO_TYPE = (VATInfoType != "0" && VATInfoType != "1") ? "0" : VATInfoType,
                    VAT_CHIT_NO = (VATInfoType != "0" && VATInfoType != "1") ? "" : billInfo.BILL_INFO.BILL_INFO.BILL_NO,
                    VAT_SERIAL_NO = (VATInfoType != "0" && VATInfoType != "1") ? null : billInfo.BILL_INFO.BILL_INFO.BILL_SYMBOL,
                    VAT_YMD = (VATInfoType != "0" && VATInfoType != "1") ? null : billInfo.BILL_INFO.BILL_INFO.BILL_YMD
                };

                DataRow rowEdit = chitDetailDT.NewRow();
                rowEdit["CHIT_CD"] = rowCHIT_CD;
                rowEdit["AMOUNT"] = AMOUNT;
                rowEdit["FC_AMOUNT"] = FC_AMOUNT;
                // Each new row gets a fresh code from getRandChitDetailCD rather than reusing a
                // removed one, since the removed codes are already queued for deletion.
                rowEdit["CHITDETAIL_CD"] = getRandChitDetailCD();

                rowEdit["FC_RATE"] = FC_AMOUNT_forVAT;
                rowEdit["TAX_CD"] = billInfo.BILL_INFO.BILL_INFO.TAX_CD;

                // CUSTOMER_NM comes from billInfo.stBILL_INFO, while the other bill fields here
                // are read from billInfo.BILL_INFO.BILL_INFO.
                rowEdit["CUSTOMER_NM"] = billInfo.stBILL_INFO.VAT_COMPANY_ISSUE;

                // Called before Rows.Add, so the VAT columns are already filled when the row
                // enters the table.
                setDataForVATRow(rowEdit, chitDetail_Set_);


                chitDetailDT.Rows.Add(rowEdit);

                //매출, 매입면세는 부가세 적요는 없음.
                if (VATInfoType != "0" && VATInfoType != "1")
                {
                    // The VAT row stores the line amount in VAT_AMOUNT and the tax in
                    // VAT_TAXABLE_AMOUNT. With AMOUNT 1,000,000 at rate 10 and VAT_AMOUNT 100,000,
                    // the first row holds AMOUNT 1,000,000 with blank VAT fields. This row then
                    // holds AMOUNT 100,000, VAT_AMOUNT 1,000,000, VAT_TAXABLE_AMOUNT 100,000 and
                    // type "3".
                    chitDetail_Insert chitDetail_Set__Add = new chitDetail_Insert()
                    {
                        CUSTOMER_CD = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD,
                        DEPARTMENT_CD = "A001",
                        VAT_CHIT_NO = billInfo.BILL_INFO.BILL_INFO.BILL_NO,
                        VAT_YMD = billInfo.BILL_INFO.BILL_INFO.BILL_YMD,
                        VAT_AMOUNT = AMOUNT,
                        VAT_TAXABLE_AMOUNT = VAT_AMOUNT,
                        VAT_INFO_TYPE = VATInfoType,
                        VAT_COMPANY_ISSUE = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE,
                        VAT_TAXCD_COMP = billInfo.BILL_INFO.BILL_INFO.TAX_CD,
                        VAT_SERIAL_NO = billInfo.BILL_INFO.BILL_INFO.BILL_SYMBOL
                    };

                    rowEdit = chitDetailDT.NewRow();
                    rowEdit["CHIT_CD"] = rowCHIT_CD;
                    rowEdit["CUSTOMER_CD"] = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD;
                    rowEdit["AMOUNT"] = VAT_AMOUNT;
                    rowEdit["FC_AMOUNT"] = VAT_AMOUNT_FC;
                    rowEdit["CHITDETAIL_CD"] = getRandChitDetailCD();
                    // The credit side of the VAT row is the first sub-account that getFirstSubAcc
                    // returns for "33311".
                    rowEdit["CREDIT"] = getFirstSubAcc("33311");
                    rowEdit["TAX_CD"] = billInfo.BILL_INFO.BILL_INFO.TAX_CD;
                    rowEdit["FC_RATE"] = FC_AMOUNT_forVAT;
                    setDataForVATRow(rowEdit, chitDetail_Set__Add);

                    chitDetailDT.Rows.Add(rowEdit);
                }
            }
            // Marks every added row as unchanged, so none of the new detail rows is reported as
            // Added by the DataTable's change tracking.
            chitDetailDT.AcceptChanges();

            // The description box is only prefilled from the first bill detail's PRODUCT_NM on new
            // input; in edit mode the existing description is kept.
            if (inputState == AM_Enums.입력상태.입력 && billInfo.BILL_DETAIL_DT.Rows.Count > 0)
                this.textBoxDescription.Text = billInfo.BILL_DETAIL_DT.Rows[0]["PRODUCT_NM"].ToString();
            this.dateTimePickerChit.Value = billInfo.BILL_YMD;
            this.textBoxPayer.Text = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE;

            DataRow chitRowEdit;
            // With no header row, a new one is created as a 대체전표 chit. GetHashCode on an int-based
            // enum returns its numeric value, which is what CHIT_TYPE stores.
            if (chitDT.Rows.Count == 0)
            {
                chitRowEdit = chitDT.NewRow();
                chitRowEdit["CHIT_TYPE"] = AM_Enums.전표종류.대체전표.GetHashCode();
                chitRowEdit["PAYER_INFO"] = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE;
                chitRowEdit["CHIT_YMD"] = Common.StringToDateTime(billInfo.BILL_INFO.BILL_INFO.BILL_YMD);
                chitDT.Rows.Add(chitRowEdit);
                chitDT.AcceptChanges();
            }
            else
            {
                chitRowEdit = chitDT.Rows[0];
                // An existing header keeps its chit type. chitType and oldChitType are both reset
                // from it, and int.Parse throws if CHIT_TYPE is empty or not numeric.
                this.chitType = this.oldChitType = (AM_Enums.전표종류)int.Parse(chitRowEdit["CHIT_TYPE"].ToString());
            }
            #endregion

        }

        /// <summary>
        /// Copies the twelve VAT-related fields of chitDetail_Set into a detail row. Only rowEdit
        /// is null-checked; both callers in this form pass a freshly built chitDetail_Insert. Any
        /// CUSTOMER_CD already written to the row is overwritten here.
        /// </summary>
        private void setDataForVATRow(DataRow rowEdit, chitDetail_Insert chitDetail_Set)
        {
            if (null == rowEdit)            
                return;

            // BeginEdit and EndEdit wrap the assignments as one edit of the row.
            rowEdit.BeginEdit();

            rowEdit["CUSTOMER_CD"] = chitDetail_Set.CUSTOMER_CD;
            rowEdit["DEPARTMENT_CD"] = chitDetail_Set.DEPARTMENT_CD;

            rowEdit["VAT_CHIT_NO"] = chitDetail_Set.VAT_CHIT_NO;
            rowEdit["VAT_YMD"] = chitDetail_Set.VAT_YMD;
            rowEdit["VAT_AMOUNT"] = chitDetail_Set.VAT_AMOUNT;
            rowEdit["VAT_TAXABLE_AMOUNT"] = chitDetail_Set.VAT_TAXABLE_AMOUNT;
            rowEdit["VAT_INFO_TYPE"] = chitDetail_Set.VAT_INFO_TYPE;
            rowEdit["VAT_COMPANY_ISSUE"] = chitDetail_Set.VAT_COMPANY_ISSUE;
            rowEdit["VAT_TAXCD_COMP"] = chitDetail_Set.VAT_TAXCD_COMP;
            rowEdit["VAT_SERIAL_NO"] = chitDetail_Set.VAT_SERIAL_NO;
            rowEdit["VAT_ETC"] = chitDetail_Set.VAT_ETC;
            rowEdit["VAT_INVOICE_NM"] = chitDetail_Set.VAT_INVOICE_NM;

            rowEdit.EndEdit();

        }

        /// <summary>
        /// Loads a saved chit into the form. It fills the header controls, appends one header row
        /// to the chit table, merges the stored detail rows, and restores the description boxes and
        /// the per-detail description list. A null chitInfo, or a missing chit or detail table,
        /// leaves the form unchanged.
        /// </summary>
        private void setChitData(ChitInfo chitInfo)
        {
            if (null == chitInfo)
                return;

            DataTable chitDT = getChitDataTable();
            if (null == chitDT)
                return;

            DataTable chitDetailDT = getChitDetailDataTable();
            if (null == chitDetailDT)
                return;

            #region CHIT_INFO

            this.lookUpEditChitType.EditValue = ((int)chitInfo.CHIT_TYPE).ToString();
            // With no chit number, the box is made read-only and shows the localized
            // MSG_AUTO_INSERT text in place of a number.
            if (string.Empty == chitInfo.CHIT_NO)
            {
                this.textBoxChitNo.Properties.ReadOnly = true;
                this.textBoxChitNo.Text = LanguageManager.Instance.getLanguage("MSG_AUTO_INSERT");
            }
            else
            {
                this.textBoxChitNo.Text = chitInfo.CHIT_NO;
                //#입력시 CHIT_NO 넣으면 콤보 자동 선택
                string[] strs = chitInfo.CHIT_NO.Split('-');
                // The combo is only synced when the number has exactly five dash-separated parts.
                // For example "X-1-2-3-4" looks for an item whose text is "X". The loop runs
                // through all items without stopping, so the last matching index wins.
                if (strs.Length == 5)
                {
                    if (this.cb_chitType.Properties.Items.Contains(strs[0]))
                    {
                        for (int i = 0; i < this.cb_chitType.Properties.Items.Count; i++)
                        {
                            if (strs[0] == this.cb_chitType.Properties.Items[i].ToString())
                            {
                                this.cb_chitType.SelectedIndex = i;
                            }
                        }
                    }

                }
            }

            this.dateTimePickerChit.Value = chitInfo.CHIT_YMD;
            this.textBoxPayer.Text = chitInfo.PAYER;

            DataRow rowEdit;
            rowEdit = chitDT.NewRow();

            rowEdit["CHIT_TYPE"] = chitInfo.CHIT_INFO.CHIT_INFO.CHIT_TYPE;
            rowEdit["CHIT_CD"] = chitInfo.CHIT_INFO.CHIT_INFO.CHIT_CD;
            rowEdit["CHIT_NO"] = chitInfo.CHIT_INFO.CHIT_INFO.CHIT_NO;
            rowEdit["CHIT_YMD"] = Common.StringToDateTime(chitInfo.CHIT_INFO.CHIT_INFO.CHIT_YMD);
            rowEdit["AMOUNT"] = chitInfo.CHIT_INFO.CHIT_INFO.AMOUNT;

            string userNM = string.Empty;
            // 사용자 이름
            DataSet resultSet = BaseSingleton<Net_Procedur>.Instance.execute("SELECT USERID, USERNM FROM user_info WHERE (ISDEL IS NULL OR ISDEL != '1')", Net_DB.Net_DB_Manager);
            if (resultSet != null && resultSet.Tables.Count > 0)
            {
                DataRow[] rows_USER = resultSet.Tables[0].Select("USERID = '" + chitInfo.CHIT_INFO.CHIT_INFO.USERID + "'");

                if (rows_USER != null && rows_USER.Length > 0)
                {
                    userNM = rows_USER[0]["USERNM"].ToString();
                }
            }

            rowEdit["USERNM"] = userNM;
            rowEdit["USERID"] = chitInfo.CHIT_INFO.CHIT_INFO.USERID;
            rowEdit["Modify_UserID"] = chitInfo.CHIT_INFO.CHIT_INFO.Modify_UserID;
            rowEdit["ISEXCEL"] = chitInfo.CHIT_INFO.CHIT_INFO.ISEXCEL;
            chitDT.Rows.Add(rowEdit);

            #endregion

            #region CHIT_DETAIL

            // A copy is merged so that later edits to the grid's detail table do not write back
            // into chitInfo.CHIT_DETAIL_DT.
            chitDetailDT.Merge(chitInfo.CHIT_DETAIL_DT.Copy());
            #endregion

            #region CHIT_DESCRIPTION
            DataTable descriptionDT = getChitDescriptionTable();
            if (null != descriptionDT)
            {
                int count = 0;
                // The first stored description goes into the main text box and language lookup.
                // Each later one goes through AddDescriptionControls, which may add no row once
                // descriptionCount is reached.
                foreach (chitDescription_Insert inser in chitInfo.stCHIT_DESCRIPTION)
                {
                    if(count > 0)
                    {
                        AddDescriptionControls(inser.DESCRIPTION, inser.LANG_TYPE);
                    }
                    else
                    {
                        this.textBoxDescription.Text = inser.DESCRIPTION;
                        this.lookUpEditDescription.EditValue = inser.LANG_TYPE;                        
                    }
                    count++;                    
                }
            }
            
            #endregion

            // Keeps a reference to chitInfo's list, not a copy.
            chitDetailDescriptionHashList = chitInfo.chitDetailDescriptionHashList;
        }

        /// <summary>
        /// Opens the VAT form for the button edit that raised the event; a sender of any other type
        /// throws InvalidCastException at the cast.
        /// </summary>
        public void buttonVAT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit btnEdit = (DevExpress.XtraEditors.ButtonEdit)sender;
            showVATFrom(btnEdit);
        }

        public void buttonVAT_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;

            // KeyData includes modifier keys, so only a plain Space matches; Shift+Space or
            // Ctrl+Space is ignored. The event args passed on are null.
            if (Keys.Space == key)
            {
                buttonVAT_ButtonClick(sender, null);
            }
        }

        public void buttonInventory_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;

            if (Keys.Space == key)
            {
                // Plain Space runs the inventory button's click handler with null event args, just
                // as a click would.
                buttonInventory_Click(sender, null);
            }
        }

        public void buttonDescription_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;

            if (Keys.Space == key)
            {
                // Plain Space runs the description button's click handler with null event args.
                buttonDescription_Click(sender, null);
            }
        }

        //grdView Column 에 표시되는 이름 얻어서 입력해줌. 
        private void setGridColumnName(MyGridView grdView)
        {
            // The view is set to fixed column widths with an always-visible horizontal scroll bar
            // and footers, so the widths set below for visible columns take effect.
            grdView.OptionsView.ColumnAutoWidth = false;
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            grdView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grdView.OptionsView.ShowFooter = true;
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn column = grdView.Columns[i];

                // Outside Clearing_debt, customer and bank columns get plain name captions. In
                // Clearing_debt the debit and credit pairs are told apart: CUSTOMER_CD and BANK_CD
                // get a DEBIT suffix, and the _OWN_CD columns get a CREDIT suffix. Any other field
                // uses its own name as the language key.
                if (chitType != AM_Enums.전표종류.Clearing_debt)
                {
                    if (column.FieldName == "CUSTOMER_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM");
                    }
                    else if (column.FieldName == "BANK_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("BANK_NM");
                    }
                    else if (column.FieldName == "DESCRIPTION_VIET")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblVIET");
                    }
                    else if(column.FieldName == "DESCRIPTION_ENG")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblENG");
                    }
                    else if (column.FieldName == "DESCRIPTION_KOR")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblKOR");
                    }
                    else
                    {                                                        
                        column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);
                    }
                }
                else
                {
                    if (column.FieldName == "CUSTOMER_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM") + " " + LanguageManager.Instance.getLanguage("DEBIT");
                    }
                    else if (column.FieldName == "CUSTOMER_OWN_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM") + " " + LanguageManager.Instance.getLanguage("CREDIT");
                    }
                    else if (column.FieldName == "BANK_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("BANK_NM") + " " + LanguageManager.Instance.getLanguage("DEBIT");
                    }
                    else if (column.FieldName == "BANK_OWN_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("BANK_NM") + " " + LanguageManager.Instance.getLanguage("CREDIT");
                    }
                    else if (column.FieldName == "DESCRIPTION_VIET")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblVIET");
                    }
                    else if (column.FieldName == "DESCRIPTION_ENG")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblENG");
                    }
                    else if (column.FieldName == "DESCRIPTION_KOR")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblKOR");
                    }
                    else
                    {
                        column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);
                    }
                }

                // Widths are measured with the detail grid's font, and only for visible columns.
                if (column.Visible == true)
                {
                    Common.SetWithForGird(dataGridViewDetail.Font,column);
                }
            }

            // setGrid_ClearingDebt works on the form's grdView field rather than on this method's
            // parameter. It also reorders columns and sets their captions again.
            setGrid_ClearingDebt();
        }

        //#그리드 청산인 경우 컬럼명 바꿈.

        /// <summary>
        /// 전표 청산 그리드 컬럼 해더명
        /// </summary>
        private void setGrid_ClearingDebt()
        {
            // In Clearing_debt, item 4 of the column checklist is renamed with a DEBIT suffix and
            // checked, and both own-code columns are shown. The view needs at least five checklist
            // items, or the indexer throws.
            if (chitType == AM_Enums.전표종류.Clearing_debt)
            {
                this.ChkCb_colums_edit.Properties.Items[4].Value = LanguageManager.Instance.getLanguage("BANK_NM") + " " + LanguageManager.Instance.getLanguage("DEBIT");
                this.ChkCb_colums_edit.Properties.Items[4].CheckState = CheckState.Checked;
                //show grid_column
                foreach (GridColumn column in grdView.Columns)
                {
                    if (column.FieldName.IndexOf("BANK_OWN_CD") > -1)
                    {
                        column.Visible = true;
                        column.VisibleIndex = grdView.Columns["BANK_CD"].VisibleIndex + 1;
                    }
                    if (column.FieldName.IndexOf("CUSTOMER_CD") > -1)
                    {
                        column.VisibleIndex = grdView.Columns["DEBIT"].VisibleIndex + 1;
                    }
                    if (column.FieldName.IndexOf("BANK_CD") > -1)
                    {
                        column.Visible = true;
                        column.VisibleIndex = grdView.VisibleColumns.Count;
                    }
                    if (column.FieldName.IndexOf("CUSTOMER_OWN_CD") > -1)
                    {
                        column.Visible = true;
                        column.VisibleIndex = grdView.Columns["CREDIT"].VisibleIndex + 1;
                    }
                }
            }
            else
            {
                // For other chit types, item 4 gets the plain bank caption, but its check state is
                // left as it was. CUSTOMER_CD moves to the first position and both own-code
                // columns are hidden.
                this.ChkCb_colums_edit.Properties.Items[4].Value = LanguageManager.Instance.getLanguage("BANK_NM");
                //hide grid_column
                foreach (GridColumn column in grdView.Columns)
                {
                    if (column.FieldName.IndexOf("CUSTOMER_CD") > -1)
                    {
                        column.VisibleIndex = 0;
                    }
                    if (column.FieldName.IndexOf("CUSTOMER_OWN_CD") > -1)
                    {
                        column.Visible = false;
                    }
                    if (column.FieldName.IndexOf("BANK_OWN_CD") > -1)
                    {
                        column.Visible = false;
                    }
                }
            }

            // Captions are set with the same rules as in setGridColumnName, so a call to this
            // method alone after a chit type change still leaves correct headers.
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn column = grdView.Columns[i];

                if (chitType != AM_Enums.전표종류.Clearing_debt)
                {
                    if (column.FieldName == "CUSTOMER_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM");
                    }
                    else if (column.FieldName == "BANK_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("BANK_NM");
                    }
                    else if (column.FieldName == "DESCRIPTION_VIET")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblVIET");
                    }
                    else if (column.FieldName == "DESCRIPTION_ENG")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblENG");
                    }
                    else if (column.FieldName == "DESCRIPTION_KOR")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblKOR");
                    }
                    else
                    {
                        column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);
                    }
                }
                else
                {
                    if (column.FieldName == "CUSTOMER_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM") + " " + LanguageManager.Instance.getLanguage("DEBIT");
                    }
                    else if (column.FieldName == "CUSTOMER_OWN_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM") + " " + LanguageManager.Instance.getLanguage("CREDIT");
                    }
                    else if (column.FieldName == "BANK_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("BANK_NM") + " " + LanguageManager.Instance.getLanguage("DEBIT");
                    }
                    else if (column.FieldName == "BANK_OWN_CD")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("BANK_NM") + " " + LanguageManager.Instance.getLanguage("CREDIT");
                    }
                    else if (column.FieldName == "DESCRIPTION_VIET")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblVIET");
                    }
                    else if (column.FieldName == "DESCRIPTION_ENG")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblENG");
                    }
                    else if (column.FieldName == "DESCRIPTION_KOR")
                    {
                        column.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblKOR");
                    }
                    else
                    {
                        column.Caption = LanguageManager.Instance.getLanguage(column.FieldName);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one extra description row, made of a language lookup, a button and a text box,
        /// unless the description limit is reached. For VIET_ENG the limit is 2, so with no extra
        /// rows 0 + 1 &lt; 2 adds one and the next call stops. For VIET the limit is 1, so 0 + 1
        /// &lt; 1 never adds a row; other company types keep the current descriptionCount.
        /// </summary>
        private void AddDescriptionControls(string descriptionText, object langTypeforComboBox)
        {
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG) descriptionCount = 2;
            else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET) descriptionCount = 1;
            if (this.textBoxDescriptionList.Count + 1 < this.descriptionCount)
            {
                this.lookUpEditDescriptionList.Add(createDescriptionComboBox(langTypeforComboBox));
                this.buttonDescriptionList.Add(createDescriptionButton());
                this.textBoxDescriptionList.Add(createDescriptionTextBox(descriptionText));

                // Each added row moves the splitter down 30 pixels, making room for the new
                // controls.
                this.splMain.SplitterPosition = this.splMain.SplitterPosition + 30;

                // Three controls were added, so the tab counter moves by 3 and the detail grid
                // stays next in tab order after them.
                this.currentIndex += 3;
                this.dataGridViewDetail.TabIndex = currentIndex + 1;

                // In edit mode, re-adding a row takes back the last entry queued in
                // deleteChitDescriptionList. It then steps the tab counter back by 2 and gives the
                // grid that index.
                if(inputState == AM_Enums.입력상태.수정)
                {
                    // 삭제 설명이 있으면 remove 해줌
                    int asdf = CommonFunc.deleteChitDescriptionList.Count;
                    if (asdf > 0)
                    {
                        CommonFunc.deleteChitDescriptionList.RemoveAt(asdf - 1);
                        currentIndex -= (2);
                        this.dataGridViewDetail.TabIndex = currentIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Enables or disables the input panel, the action buttons and the grid cells to match
        /// isEnable, inputState, chitType, the user level and isLock.
        /// </summary>
        private void setEnabledInputcontrols(bool isEnable)
        {
            if (isEnable)
            {
                // Enabling for new input first clears the description rows and the chit number, so
                // the form starts empty.
                if (inputState.Equals(AM_Enums.입력상태.입력))
                {
                    // 설명값 초기화
                    InitDescription();
                    this.textBoxChitNo.Text = String.Empty;
                }
            }

            foreach (Control control in panelControl1.Controls)
            {
                string controlName = control.Name;

                // When enabling, buttonAutoInputChitNo is skipped in edit mode. In input mode,
                // lookUpEditChitType is skipped unless the chit type is 입금전표. A skipped control
                // keeps its previous Enabled state.
                if (inputState.Equals(AM_Enums.입력상태.수정))
                {
                    if (isEnable && controlName.Equals("buttonAutoInputChitNo"))
                        continue;
                }
                else if (inputState.Equals(AM_Enums.입력상태.입력))
                {
                    if (isEnable && chitType != AM_Enums.전표종류.입금전표 && controlName.Equals("lookUpEditChitType"))
                        continue;
                }

                // textBoxNote follows isEnable only when the panel has at least one control that
                // is not skipped.
                this.textBoxNote.Enabled = isEnable;
                control.Enabled = isEnable;
            }

            foreach (Control control in panelActionButton.Controls)
            {
                string controlName = control.Name;

                switch (controlName)
                {
                    // Modify is enabled only in view mode. Every button here is disabled for users
                    // whose level equals Common.USER_LV[4], and isLock "1" disables every button
                    // except Print.
                    case "buttonModify":
                        control.Enabled = inputState.Equals(AM_Enums.입력상태.조회);
                        if (Utils.BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
                        {
                            control.Enabled = false;
                        }
                        if (isLock == "1") control.Enabled = false;
                        break;
                    case "buttonSave":
                        control.Enabled = !inputState.Equals(AM_Enums.입력상태.조회);
                        if (Utils.BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
                        {
                            control.Enabled = false;
                        }
                        if (isLock == "1") control.Enabled = false;
                        break;
                    // Delete is available in view and edit modes but never during new input.
                    case "buttonDelete":
                        control.Enabled = !inputState.Equals(AM_Enums.입력상태.입력);
                        if (Utils.BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
                        {
                            control.Enabled = false;
                        }
                        if (isLock == "1") control.Enabled = false;
                        break;
                    case "buttonPrint":
                        control.Enabled = inputState.Equals(AM_Enums.입력상태.조회);
                        if (Utils.BaseSingleton<GlobalData>.Instance.data.userLV == Common.USER_LV[4])
                        {
                            control.Enabled = false;
                        }
                        break;
                }
            }

            // Delete stays enabled only if the current user's IS_Not_Delete flag is not "1".
            // Quotes in the config values are doubled before being placed in the SQL.
            // Concatenating with "" turns a DBNull flag into "", which leaves Delete enabled.
            if (buttonDelete.Enabled)
            {
                string userID = (BaseSingleton<Config>.Instance.configData.userID ?? "").Replace("'", "''");
                string companyCD = (BaseSingleton<Config>.Instance.configData.companyCD ?? "").Replace("'", "''");
                string sql = "select u.IS_Not_Delete FROM user_info u WHERE u.userid = '" + userID + "' AND u.company_cd='" + companyCD + "' ";
                DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
                if (dt.Rows.Count > 0)
                {
                    buttonDelete.Enabled = dt.Rows[0]["IS_Not_Delete"] + "" != "1";

                }
                dt = null;
            }

            foreach (GridColumn column in grdView.Columns)
            {
                // The VAT, inventory and three description columns stay editable in every mode;
                // all other columns follow isEnable.
                if (column.FieldName == "VAT" ||
                    column.FieldName == "InventoryAsset" ||
                    column.FieldName == "DESCRIPTION_VIET" ||
                    column.FieldName == "DESCRIPTION_ENG" ||
                    column.FieldName == "DESCRIPTION_KOR")
                {
                    column.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    column.OptionsColumn.AllowEdit = isEnable;
                }
            }
        }

        // 전표 설명
        private void InitDescription()
        {
            // Resets the main description to empty with the first language item, then removes
            // every extra description row.
            this.textBoxDescription.Text = string.Empty;

            int count = LookUpEditEx.GetCount(this.lookUpEditDescription);
            if(count > 0)
            {
                this.lookUpEditDescription.ItemIndex = 0;
            }

            // A snapshot is iterated so the loop stays valid even if RemoveDescription_Click
            // changes buttonDescriptionList; a List changed during foreach throws
            // InvalidOperationException.
            SimpleButton[] btnArr = new SimpleButton[this.buttonDescriptionList.Count];
            this.buttonDescriptionList.CopyTo(btnArr);

            foreach (SimpleButton btn in btnArr)
                RemoveDescription_Click(btn, null);
        }

        // 설명 정렬
        private void SortDescriptionControls()
        {
            // Positions start from the main description box and are chained: each row is placed
            // from the Y of the button placed just before it. The three control lists are expected
            // to be equal in length and aligned by index.
            int y = this.textBoxDescription.Location.Y;

            int index = 0;
            foreach(SimpleButton button in this.buttonDescriptionList)
            {
                button.Location = getDescriptionControlPoint(button, y);
                this.textBoxDescriptionList[index].Location = getDescriptionControlPoint(this.textBoxDescriptionList[index], y);
                LookUpEdit tempCtl = this.lookUpEditDescriptionList[index];
                tempCtl.Location = getDescriptionControlPoint(tempCtl, y);

                y = button.Location.Y;
                index++;
            }
        }

    }
}
