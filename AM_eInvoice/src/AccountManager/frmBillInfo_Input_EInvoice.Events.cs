/*
 * Runs the event side of the e-invoice entry form: it applies localized captions, reacts to the
 * form being shown and closed, maps keyboard shortcuts, and handles the product grid and the save,
 * delete, edit and new-invoice buttons. All handlers share the fields inputState (입력 = new entry,
 * 수정 = edit, 조회 = view), globalBillCD, billDS with its "BILL" and "BILLDETAIL" tables,
 * billDataNumList and deleteBillDetailList. On show, the header data is loaded first, then the
 * detail grid is built, numbered and summed, and only after that are captions applied. Save and
 * delete write to bill_info_einvoice and billdetail_info_einvoice. Delete sets ISDEL = 1 instead
 * of removing rows.
 */
using AM_eInvoice;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace AccountManager
{
    public partial class frmBillInfo_Input_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region '----- [ Constructor ] -----------------------------------------------------------------------------'

        /// <summary>
        /// 언어 셋팅
        /// UI Format 셋팅
        /// </summary>
        private void setLanguageforControls()
        {
            // The title key is built from the adjustment type, so each type gets its own caption;
            // for example, _sAdjustmentType "1" looks up "eInvoice_AdjustType_NM_1".
            Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("eInvoice_AdjustType_NM_" + this._sAdjustmentType, true);                    // 조정구분
            labelDate.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblYMD", true);                                                  // 기준일자
            lbbillrelease.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG20", true);                                         // 세금계산서항목
            lbFormSymbol.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true);                                    // 서식
            labelBillSymbol.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true);                                         // 일련번호
            labelBillNo.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true);                                             // 세금번호
            labelBuyerName.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BUYER_NM", true);
            labelVAT.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT", true);
            labelTax.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_TaxCode", true);                                              // 과세 여부
            labelCompanyName.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true);
            labelAddress.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblADDR1", true);
            labelPaymentForm.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPayWay", true);
            this.cbNoUse.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_none", true);
            this.cbNotVAT.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNotVAT", true);
            this.buttonSave.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSave", true);
            this.buttonDelete.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete2", true);
            this.buttonModify.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnedit2", true);
            this.cbExportInvoice.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_TYPE3", true);
            lbExchangeRate.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblEX_RATE", true);
            this.lbl_Phone.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblTEL", true);                                             // 전화
            this.btn_Import_Product.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_ImportProduct_eInvoice", true);
            this.lbl_Currency_type.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CURRENCY_TYPE", true);                              // 통화종류
            this.gC_ProductList.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_ProductList", true);                               // 상품목록
            this.xTab_InvoiceInformation.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_Invoice_Info", true);                     // 송장정보
            // A chained assignment gives the group control and the tab page the same caption.
            this.gC_ConfirmInfo.Text = this.xTab_ConfirmInfo.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_Confirm_Info", true); // 확인정보
            // Both labels share one text, with a colon appended after the translated word.
            this.lb_ConfrimNo.Text = this.lbl_CertifiedID.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_CertifiedID", true) + ":"; // 인증번호
            this.gC_DetailInformation.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblDETAIL_INFORMATION", true);                    // 세부정보
            this.lb_Email.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("EMAIL", true);                                               // 이메일
            this.lb_ConfirmDate.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_ConfirmDate", true);                                 // 송장확인 일시
            this.lb_Origin_ConfirmNo.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_Origin_ConfirmNo", true);                      // [원본]송장번호
            this.lb_ConfirmCode.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_ConfirmCode", true);                                 // 송장이행경로코드
            this.lb_ErrorCode.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_ErrorCode", true);                                     // 오류코드
            this.lb_ErrorInfo.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_ErrorInfo", true);                                     // 오류정보
            this.lb_ErrorDes.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_ErrorDes", true);                                       // 오류설명
            this.lb_BankName.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_NAME", true);
            this.label2.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblAccountNumber", true);
            this.btn_Close.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSClose", true);
            this.btn_eInvoice_Processing.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_eInvoice_Processing", true);
            this.btn_SendEmail.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_SendEmail", true);
            this.btn_Export.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Export_eInvoice", true);
            this.btn_ViewOnWeb.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_ViewOnWeb", true);
            this.btn_AddNew.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnAddNew", true);
            this.xTab_Transport.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("xTab_Transport", true);
            this.gC_MailInformation.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("gC_MailInformation", true);
            this.gC_SMSEInvoice.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("gC_SMSEInvoice", true);
            this.lb_ToEmail.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_ToEmail", true);
            this.lb_Status1.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_STATUS", true);
            this.lb_Status.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_STATUS", true);
            this.lb_DateSent1.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_DateSent", true);
            this.lb_DateSent.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_DateSent", true);
            this.btn_SendEmail_Muti.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_SendEmail", true);
            this.lb_ToPhoneNumber.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_ToPhoneNumber", true);
            this.lb_SMSContent.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_SMSContent", true);
            this.btn_SendSMS.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_SendSMS", true);
            this.btn_SMSHistory.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_SMSHistory", true);

            // The sign button takes its caption from the "btn_eInvoice_Sign_List" key, not from a
            // key that matches its own name.
            this.btn_eInvoice_Sign.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_eInvoice_Sign_List", true);
            this.lblDescription.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION_KK", true);
            // 거래명세서 합계금액, 수량 출력 체크박스
            this.chk_Show_Sum_Amount.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("chk_Show_Sum_Amount", true);
            this.chk_Show_Sum_Qty.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("chk_Show_Sum_Qty", true);
            this.lb_PO_No.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lb_PO_No", true);
            // 날짜 포맷 변경
            AM_CommonAPI.SetDataTimePickerForCountry(false, new System.Windows.Forms.DateTimePicker[] { dateTimePicker });
            // PaymentForm
            setPaymentForm(cbxPaymentForm);
            // 엑셀
            btnImportExcel.ToolTip = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true);
            // The Excel buttons show no text, so the tooltips set here are the only wording they
            // carry.
            btnExportExcel.ToolTip = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true);
            this.btnImportExcel.Text = "";
            this.btnExportExcel.Text = "";

            // 전표생성
            btn_AddChit.ToolTip = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CreateVoucherInvoice", true);
            // The voucher button is handled the same way as the Excel buttons: its text is cleared
            // and its meaning is carried by the tooltip.
            btn_AddChit.Text = "";
        }

        /// <summary>
        /// 언어 변경
        /// </summary>
        public void changeLanguage()
        {
            // Captions are reapplied only while the form is visible. A hidden form gets them when
            // it is shown, because the Shown handler calls setLanguageforControls as its last
            // step.
            if (Visible == true)
            {
                this.setLanguageforControls();
            }
        }

        /// <summary>
        /// 폼 배경색
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies the border painter used by this skinned DevExpress form. What it paints is
            // decided in Utils.MyFormPainter.
            return new Utils.MyFormPainter(this, base.LookAndFeel);
        }

        #endregion

        #region '----- [ Event ] ----------------------------------------------------------------------------------'

        /// <summary>
        /// Runs once when the form first appears. The order matters: header data is loaded before
        /// the detail grid is built, then rows are numbered and summed, an empty row may be added,
        /// and captions are applied last.
        /// </summary>
        private void frmBillInfo_Input_Shown(object sender, EventArgs e)
        {
            // The header must be loaded first, because setDetailDataGridView checks
            // getBillDataTable to decide whether billDS has to be replaced with a new DataSet.
            updateBillData();
            setDetailDataGridView();
            setNoColumnForGrid(gridControl);
            setGridColumnSummaryItem();
            // A blank starting row is added only for a new entry with adjustment type "1". Other
            // adjustment types, and forms opened for edit or view, start with the rows they were
            // given.
            if (AM_Enums.입력상태.입력 == inputState && this._sAdjustmentType == "1")
            {
                // 드래그 복사 Index 처리를 위한 uid 삽입
                addRow();
                // Focus goes to the first visible column of row 0. The row-count check prevents
                // SelectCell from being called on an empty grid.
                DevExpress.XtraGrid.Columns.GridColumn _gcLast = grdView.GetVisibleColumn(0);
                if (grdView.RowCount > 0)
                    grdView.SelectCell(0, _gcLast);
            }
            // This call also fills the payment-form combo box and sets the date picker format, so
            // those controls are ready only after Shown finishes.
            setLanguageforControls();       // 언어 셋팅
        }

        /// <summary>
        /// The dialog result is derived from globalBillCD: a non-empty code gives OK and an empty
        /// one gives Cancel. This overwrites any DialogResult set earlier, such as the OK set by
        /// buttonDelete_Click. A failed save clears globalBillCD and therefore leads to Cancel.
        /// </summary>
        private void frmBillInfo_Input_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (globalBillCD != "")
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
            // The form disposes itself on close, so callers must not use the instance after
            // ShowDialog returns.
            Dispose();
        }

        /// <summary>
        /// 입력 폼 키 다운
        /// 2013-05-02 입력폼 조작 단축키 적용
        /// </summary>
        private void frmBillInfo_Input_KeyDown(object sender, KeyEventArgs e)
        {
            // There are two shortcut maps. Entry and edit states get grid editing and save keys,
            // and every other state gets only close and switch-to-edit keys.
            if (AM_Enums.입력상태.수정 == inputState || AM_Enums.입력상태.입력 == inputState)
            {
                // Any key press in an editing state first closes the help tooltip opened by
                // grdView_FocusedColumnChanged.
                Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
                switch (e.KeyData)
                {
                    case Keys.Escape: // 입력폼 닫기 * Escape
                    case Keys.Q | Keys.Control:
                        // Escape and Ctrl+Q do not close the form while a grid cell editor is
                        // open.
                        if (!grdView.IsEditing)
                            Close();
                        break;
                    // Each Down press adds a row, whichever row has focus. What addRow creates is
                    // decided inside addRow.
                    case Keys.Down: // 행 추가
                        {
                            addRow();
                            break;
                        }
                    // The grid-focus and row-count checks happen inside deleteFocusedRow, so
                    // pressing Delete in another control does not remove a row.
                    case Keys.Delete: // 행 삭제
                        {
                            deleteFocusedRow();
                            break;
                        }
                    case Keys.Right: // 행 추가 후 첫 열세팅
                        {
                            // A row is added only when focus is on the last visible column. For
                            // example, with 5 visible columns, VisibleIndex 4 equals 5 - 1 and
                            // triggers addRow; VisibleIndex 2 does nothing.
                            if (grdView.VisibleColumns.Count - 1 == grdView.FocusedColumn.VisibleIndex)
                            {
                                addRow();
                            }
                            break;
                        }
                    case Keys.S | Keys.Control:
                        {
                            // The handler is called with null arguments. buttonSave_Click does not
                            // read sender, so this is equivalent to clicking the button.
                            buttonSave_Click(null, null);
                            break;
                        }
                    case Keys.E | Keys.Control:
                        {
                            // Ctrl+E follows the Enabled state of the edit button, so the shortcut
                            // does nothing while the button is disabled.
                            if (this.buttonModify.Enabled)
                            {
                                buttonModify_Click(null, null);
                            }
                            break;
                        }
                    case Keys.I | Keys.Control:
                        {
                            if (this.btn_AddNew.Enabled)
                            {
                                buttonInsert_Click(null, null);
                            }
                            break;
                        }
                    case Keys.R | Keys.Control:
                        {
                            break;
                        }
                    case Keys.F1: // 도움말
                        {
                            ShowHelpWindow();
                            break;
                        }
                }
            }
            else
            {
                // In any other state (for example view), Escape and Ctrl+Q close the form with no
                // editing check, and Ctrl+M switches to edit mode.
                switch (e.KeyData)
                {
                    case Keys.Escape: // 입력폼 닫기 * Escape
                    case Keys.Q | Keys.Control:
                        Close();
                        break;
                    case Keys.N | Keys.Control:
                        break;
                    case Keys.O | Keys.Control:
                        break;
                    case Keys.P | Keys.Control:
                        break;
                    case Keys.M | Keys.Control:
                        {
                            // Ctrl+M calls buttonModify_Click without checking
                            // buttonModify.Enabled. The handler itself acts only when inputState
                            // is 조회.
                            this.buttonModify_Click(null, null);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// 선택 Row 삭제 
        /// </summary>
        private void deleteFocusedRow()
        {
            // A row is removed only when the grid has focus, no cell is being edited, and more
            // than one row exists, so the last remaining row can never be deleted this way.
            if (gridControl.Focused && grdView.IsEditing == false && grdView.RowCount > 1)
            {
                DataRowView selectedRowView = (DataRowView)grdView.GetFocusedRow();
                if (selectedRowView == null)
                    return;

                // BILLDETAIL_CD tells stored rows apart from rows not yet saved.
                string _billDetail_CD = selectedRowView.Row["BILLDETAIL_CD"].ToString();

                // Codes containing "Rand_" belong to rows that have not been stored yet. Only
                // stored rows, meaning non-empty codes without "Rand_", are queued in
                // deleteBillDetailList and adjust the number list. Unsaved rows are simply dropped
                // from the table.
                if (string.Empty != _billDetail_CD && _billDetail_CD.IndexOf("Rand_") < 0)
                {
                    // 삭제 List에 추가
                    deleteBillDetailList.Add(_billDetail_CD);

                    string selectedText = "BILLDETAIL";
                    DataTable dt = getBillDetailDataTable();
                    if (null != dt)
                    {
                        // This counts the stored rows still in the table, including the one being
                        // deleted. That is why one is subtracted below. For example, rows with
                        // codes "A1", "A2" and "Rand_7" give nCnt = 2, and setBillDataNumList
                        // receives 1.
                        int nCnt = 0;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow _dtRow = dt.Rows[i];
                            if (_dtRow["BILLDETAIL_CD"].ToString().IndexOf("Rand_") < 0)
                            {
                                nCnt++;
                            }
                        }
                        setBillDataNumList(selectedText, nCnt - 1);
                    }
                    // The deleted code is also taken out of billDataNumList, which is a Hashtable
                    // keyed by code.
                    billDataNumList.Remove(_billDetail_CD);
                }

                // The grid is bound to a DataView in setDetailDataGridView. Rows.Remove takes the
                // row out of the underlying table entirely, leaving no row in deleted state, so
                // later saves learn about the deletion only from deleteBillDetailList.
                DataView dv = (DataView)grdView.DataSource;
                if (dv != null)
                    dv.Table.Rows.Remove(selectedRowView.Row);
                // Row numbers are rebuilt so the grid stays numbered without gaps after the
                // removal.
                setNoColumnForGrid(gridControl);
            }
        }

        /// <summary>
        /// 수정 버튼 클릭 
        /// -. 조회상태 > 수정상태 , Detail 이벤트 제어
        /// </summary>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            getBillDataTable();
            // Acts only in view state. Pressing it in entry or edit state leaves everything
            // unchanged.
            if (AM_Enums.입력상태.조회 == inputState)
            {
                inputState = AM_Enums.입력상태.수정;
                // setEnabledInputcontrols receives true, which unlocks the input controls for
                // editing.
                setEnabledInputcontrols((AM_Enums.입력상태.수정 == inputState));

                string selectedText = "BILL";
                DataTable dt = getBillDataTable();
                if (null != dt)
                {
                    // Here the number list gets the full row count of each table.
                    // deleteFocusedRow, by contrast, passes the stored-row count minus one.
                    setBillDataNumList(selectedText, dt.Rows.Count);
                }

                selectedText = "BILLDETAIL";
                dt = getBillDetailDataTable();
                if (null != dt)
                {
                    setBillDataNumList(selectedText, dt.Rows.Count);
                }
            }
        }

        /// <summary>
        /// 저장된 BILL_CD 존재 여부 확인
        /// </summary>
        /// <returns>true :: SaveCD </returns>
        private bool CheckEsxitBillCD()
        {
            // Looks up globalBillCD in bill_info_einvoice without filtering ISDEL, so a
            // soft-deleted invoice with that code still counts as existing.
            string _qyery = "SELECT BILL_CD FROM bill_info_einvoice WHERE BILL_CD='" + escapeSqlValue(globalBillCD) + "'";
            DataTable _dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(_qyery);
            // Zero matching rows means the code was not stored, and the method returns false.
            if (_dt.Rows.Count < 1)
                return false;

            return true;
        }

        /// <summary>
        /// 저장 버튼 클릭 
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The help tooltip is closed before saving, so it does not stay on screen over any
            // message boxes the save may show.
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();

            if (saveBillData())
            {
                // If the first save reports success but the BILL_CD is not found in the table, saveBillInfo
                // is cleared and the save runs once more; the result of that second call is not
                // checked.
                if (!CheckEsxitBillCD())
                {
                    saveBillInfo = null;
                    saveBillData();
                }
                else
                {
                    // After the code is confirmed in the table, the form stays in edit state,
                    // reloads its data, refreshes the XML view and enables the certain button.
                    // buttonInsert_Click disables that button again for the next new invoice.
                    inputState = AM_Enums.입력상태.수정;
                    ReloadData();

                    save_Xml_View();

                    btn_eInvoice_Certain.Enabled = true;
                }
                // Rows are renumbered after any successful save, whether or not the second save
                // attempt ran.
                setNoColumnForGrid(gridControl);
            }
            else
            {
                // On a failed save, globalBillCD is cleared, which makes FormClosed report Cancel
                // to the caller.
                globalBillCD = "";
            }
        }

        /// <summary>
        /// 삭제 버튼 클릭 
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The header table supplies BILL_CD and the AUTO_SAVE flag when it has rows.
            DataTable dt = getBillDataTable();
            DevExpress.XtraEditors.SimpleButton sb = sender as DevExpress.XtraEditors.SimpleButton;
            // The sender is assumed to be a SimpleButton and is disabled while the delete runs. It
            // is enabled again after the confirmation block.
            sb.Enabled = false;

            bool _isAutoSaveChit = false;
            string _billcd = string.Empty;
            // With no header rows, BILL_CD is taken from the first grid row and AUTO_SAVE stays
            // false, so no extra voucher confirmation is shown in that case.
            if (dt == null || dt.Rows.Count <= 0)
            {
                _billcd = this.grdView.GetRowCellValue(0, "BILL_CD").ToString();
            }
            else
            {
                _billcd = dt.Rows[0]["BILL_CD"].ToString(); // 송장번호
                // An AUTO_SAVE value of "1" triggers the second confirmation below, before
                // anything is deleted.
                _isAutoSaveChit = dt.Rows[0]["AUTO_SAVE"].ToString() == "1";// 전표연동여부
            }

            // An empty code stops the delete before any question is asked.
            if (string.Empty == _billcd)
                return;

            bool isDel = false;
            // Only a Yes answer to this first confirmation continues. Any other answer skips
            // straight to enabling the button again, with isDel still false.
            if (Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG1", true), "Question", Utils.MessageBoxExButton.Delete_Cancel) == Utils.MessageBoxExResult.Yes)
            {
                List<bill_Delete_EInvoice> billList = new List<bill_Delete_EInvoice>();
                string _netInfo = Common.NetworkInformation();
                // NetworkInformation returns a comma-separated string. Its second element is
                // stored as RECENT_IP and passed to chit_Delete.
                string[] _netInterInfo = _netInfo.Split(',');
                billList.Add(new bill_Delete_EInvoice()
                {
                    BILL_CD = _billcd,
                    RECENT_IP = _netInterInfo[1]
                });

                // 전표 연동 시 확인 메시지
                if (_isAutoSaveChit)
                {
                    // Declining the linked-voucher confirmation returns before any voucher or
                    // invoice row is touched.
                    if (Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_AUTO_CHITBILL", true), "Note", Utils.MessageBoxExButton.Delete_Cancel) != Utils.MessageBoxExResult.Yes)
                    {
                        return;
                    }
                }

                // billList always holds exactly the one invoice built above.
                foreach (bill_Delete_EInvoice bill in billList)
                {
                    #region '>>> 연결된 전표 삭제 처리'

                    // The linked voucher is found from the invoice code and removed through the
                    // chit_Delete procedure before the invoice is flagged. When no voucher code is
                    // found, this step is skipped.
                    string _isChit_CD = Common.getChit_CD_BillInfo_EInvoice(bill.BILL_CD);
                    if (string.IsNullOrEmpty(_isChit_CD) == false)
                    {
                        String _szQuery_chit = "call chit_Delete('" + escapeSqlValue(_isChit_CD) + "','" + escapeSqlValue(_netInterInfo[1]) + "');";
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(_szQuery_chit);
                    }

                    #endregion

                    // The header and detail rows are marked deleted with ISDEL = 1 in one batch
                    // sent through a single execute call; no rows are physically removed.
                    String _qyery = @"UPDATE bill_info_einvoice SET ISDEL = 1 WHERE BILL_CD ='" + escapeSqlValue(bill.BILL_CD) + "'; ";
                    _qyery += @"UPDATE billdetail_info_einvoice SET ISDEL = 1 WHERE BILL_CD = '" + escapeSqlValue(bill.BILL_CD) + "';";
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(_qyery);
                }
                isDel = true;
            }

            sb.Enabled = true;
            if (isDel)
            {
                // deleteBillInfo is told only the BILL_CD of the removed invoice; other fields of the object
                // stay at their defaults.
                if (null != deleteBillInfo)
                {
                    Bill_Info_EInvoice _billData = new Bill_Info_EInvoice();
                    _billData.BILL_CD = _billcd;
                    deleteBillInfo.Invoke(_billData);
                }

                // Setting DialogResult closes a modally shown form. FormClosed then replaces it
                // with a value based on globalBillCD.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 등록 버튼 클릭
        /// -. Init Data
        /// -. Detail Data Default Setting
        /// </summary>
        private void buttonInsert_Click(object sender, EventArgs e)
        {
          
            #region '>>> 사업자 등록 여부 확인'

            // When acceptCreateInvoice refuses, a note is shown and the form state is left
            // completely unchanged.
            if (!Utils.BaseSingleton<eInvoice_Common>.Instance.acceptCreateInvoice())
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(
                   Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_COMPANY_EINVOICE_INFO", true),
                   Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NOTE", true), Utils.MessageBoxExButton.OK);

                return;
            }

            #endregion

            // The wait form stays open for the whole reset and is closed at the end of this
            // method.
            Common.ShowWaitForm(this);

            inputState = AM_Enums.입력상태.입력;
            setEnabledInputcontrols(AM_Enums.입력상태.입력 == inputState);

            // Resets every piece of shared state for a fresh invoice. The saveBillInfo and
            // deleteBillInfo callbacks are set to null, so after this point saving or deleting no
            // longer notifies whoever supplied them.
            globalCustomerCD = string.Empty;
            billDataNumList = new Hashtable();
            deleteBillDetailList = new List<string>();
            billReleaseSelect = null;
            saveBillInfo = null;
            deleteBillInfo = null;
            isBill_Auto_Save_Chit = false;
            // The adjustment type goes back to "1", the value the Shown handler and the title key
            // treat as a normal entry.
            this._sAdjustmentType = "1";
            this._isResend = false;
            this._bill_CD_Origin = string.Empty;
            this.globalBillCD2 = String.Empty;
            this.cbVAT.ItemIndex = 0;
            this.cbNotVAT.Checked = false;
            this.cbExportInvoice.Checked = false;
            this.cbx_FC_Type.SelectedIndex = 0;
            this.txtExchangeRate.EditValue = 0;
            this.link_Relate_eInvoice.Text = "...";
            this.btn_eInvoice_Certain.Enabled = false;
            this.btn_eInvoice_Sign.Enabled = false;

            #region '>>> Input Default SET - 기타정보'
            // Only direct children of pnl_DetailInformation are reset, and only when their type
            // matches exactly through GetType, so subclasses of these editors and controls nested
            // inside containers keep their values.
            foreach (System.Windows.Forms.Control con in pnl_DetailInformation.Controls)
            {
                if (con.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    ((DevExpress.XtraEditors.TextEdit)con).Text = "";
                }
                else if (con.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    ((DevExpress.XtraEditors.CheckEdit)con).Checked = false;
                }
                else if (con.GetType() == typeof(DevExpress.XtraEditors.LookUpEdit))
                {
                    ((DevExpress.XtraEditors.LookUpEdit)con).ItemIndex = 0;
                }
            }
            #endregion

            // Clear removes the rows but keeps the tables and their columns, so the grid stays
            // bound to the same BILLDETAIL view.
            if (billDS.Tables.Contains("BILL"))
            {
                billDS.Tables["BILL"].Clear();
            }
            if (billDS.Tables.Contains("BILLDETAIL"))
            {
                billDS.Tables["BILLDETAIL"].Clear();
            }
            // Numbering is refreshed on the now empty grid before the first blank row is added.
            setNoColumnForGrid(gridControl);

            // 드래그 복사 Index 처리를 위한 uid 삽입
            addRow();
            // As in the Shown handler, focus goes to the first visible column of row 0, but only
            // if addRow produced a row.
            DevExpress.XtraGrid.Columns.GridColumn _gcLast = grdView.GetVisibleColumn(0);
            if (grdView.RowCount > 0)
                grdView.SelectCell(0, _gcLast);


            Common.CloseWaitForm();
        }

        /// <summary>
        /// ProductList >> FocusedRowChanged
        /// </summary>
        private void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// ProductList >> FocusedColumnChanged
        /// </summary>
        private void grdView_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Help tooltips appear only in entry and edit states. In view state, moving between
            // columns does nothing.
            if (AM_Enums.입력상태.수정 == inputState || AM_Enums.입력상태.입력 == inputState)
            {
                string helpMsgCD = string.Empty;
                if (null == e.FocusedColumn)
                    return;
                // PRODUCT_NM is the only column with a help message. Any other column leaves
                // helpMsgCD empty, and the tooltip is closed.
                switch (e.FocusedColumn.FieldName)
                {
                    case "PRODUCT_NM":
                        helpMsgCD = "MGS_HELP_PRODUCT";
                        break;
                }

                if (false == Utils.StringUtil.IsNullOrWhiteSpace(helpMsgCD))
                {
                    // The grid's Left and Top are converted to screen coordinates through the grid
                    // control.
                    Point p = new Point(e.FocusedColumn.View.GridControl.Left, e.FocusedColumn.View.GridControl.Top);
                    p = e.FocusedColumn.View.GridControl.PointToScreen(p);

                    // The loop adds the widths of all visible columns up to and including the
                    // focused one, so X lands on its right edge. For example, with widths 80 and
                    // 120 and VisibleIndex 1, X grows by 200.
                    for (int i = 0; i < e.FocusedColumn.VisibleIndex + 1; i++)
                    {
                        p.X += grdView.VisibleColumns[i].VisibleWidth;
                    }
                    // When the group panel is shown, 35 pixels are added to move the point below
                    // it.
                    if (grdView.OptionsView.ShowGroupPanel)
                    {
                        p.Y += 35;
                    }
                    // Rows are treated as 21 pixels high, counting one extra for the header. For
                    // example, FocusedRowHandle 2 adds 63 pixels.
                    p.Y += (grdView.FocusedRowHandle + 1) * 21;

                    Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.tooltip.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(helpMsgCD, true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSHelper", true), p);
                }
                else
                {
                    Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
                }
            }
        }

        /// <summary>
        /// ProductList >> CellValueChanged
        /// -. PRODUCT Input Data Change
        /// <param name="sender"> 이벤트 발생지</param>
        /// <param name="e"></param>
        /// </summary>
        public void grdView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Every cell change ends by recalculating the column summaries, whichever column was
            // edited.
            string columnData = e.Column.FieldName;
            
            DataRowView rowView = (DataRowView)grdView.GetRow(e.RowHandle);
            switch (columnData)
            {
                case "PRODUCT_NM":
                    // Text typed into PRODUCT_NM is treated as a product code. When a product is
                    // found, the cell is overwritten with the product name and UNIT_NM gets its
                    // stock unit. An unknown code stays as typed.
                    string productCD = this.grdView.GetRowCellValue(e.RowHandle, columnData).ToString();

                    if (string.Empty != productCD)
                    {
                        List<string> productList = isExistProductGetInfo(productCD);
                        // The list is empty when no product matches or the lookup is skipped.
                        // Otherwise, index 1 is the name and index 2 is the unit name.
                        if (productList.Any())
                        {
                            rowView.Row["PRODUCT_NM"] = productList[1];
                            rowView.Row["UNIT_NM"] = productList[2];
                        }
                    }

                    break;
            }

            // Summary totals are refreshed after every edit, including edits that replaced the
            // product name above.
            setGridColumnSummaryItem();
        }

        /// <summary>
        /// Returns [code, name, stock unit name] for a non-deleted product with that exact code, or
        /// an empty list.
        /// </summary>
        private List<string> isExistProductGetInfo(string _value)
        {
            List<string> _results = new List<string>();

            // For companyCD "1919", no lookup is made, so product cells keep whatever was typed.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1919")
            {
                return _results;
            }

            string _productCD = string.Empty;
            string _productNM = string.Empty;
            string _stockUnit = string.Empty;
            _value = escapeSqlValue(_value);
            // Only products whose ISDEL is null or not '1' are matched. The unit join is a LEFT
            // JOIN, so a product whose unit is missing or deleted is still found, with an empty
            // unit name.
            String szQuery = @"SELECT PT.PRODUCT_CD, PT.PRODUCT_NM, PT.STOCK_UNIT, STOCKUNIT.UNIT_NM AS STOCKUNIT FROM product_info PT 
            LEFT JOIN productunit_info AS STOCKUNIT ON STOCKUNIT.UNIT_CD = PT.STOCK_UNIT AND (STOCKUNIT.ISDEL IS NULL OR STOCKUNIT.ISDEL != '1')
            WHERE (PT.ISDEL is null or PT.ISDEL != '1') AND PRODUCT_CD = '" + _value + "'";

            DataTable fillTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(szQuery);

            // Only the first matching row is used if several rows share the code.
            if (fillTable != null && fillTable.Rows.Count > 0)
            {
                DataRow _item = fillTable.Rows[0];

                // Null or whitespace-only values become empty strings, so the returned list never
                // holds only whitespace.
                _productCD = Utils.StringUtil.IsNullOrWhiteSpace(_item["PRODUCT_CD"].ToString()) ? string.Empty : _item["PRODUCT_CD"].ToString();               //상품코드
                _productNM = Utils.StringUtil.IsNullOrWhiteSpace(_item["PRODUCT_NM"].ToString()) ? string.Empty : _item["PRODUCT_NM"].ToString();               //상품명
                _stockUnit = Utils.StringUtil.IsNullOrWhiteSpace(_item["STOCKUNIT"].ToString()) ? string.Empty : _item["STOCKUNIT"].ToString();      //재고단위
                
                _results = new List<string>()
                {
                    _productCD,
                    _productNM,
                    _stockUnit
                };
            }

            return _results;
        }

        /// <summary>
        /// HideableGroupRowFooters.ShowGroupFooterEventArgs 그리드 그룹 적용
        /// <param name="sender"> 이벤트 발생지</param>
        /// <param name="e"></param>
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Group footers are considered only for rows whose parent is a group row.
            int parentHandle = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentHandle))
                return;

            int childRowCount = view.GetChildRowCount(parentHandle);
            // The footer shows only when the group has more than one child and the footer level
            // equals the row's level. For example, a group with one child row shows no footer,
            // because the total would repeat that row.
            e.Visible = childRowCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
        }

        /// <summary>
        /// DetailData Setting
        /// -. DataGridView Setting
        /// </summary>
        private void setDetailDataGridView()
        {
            // The detail table is built only if billDS does not already have one. Otherwise the
            // existing rows are reused.
            DataTable dt = getBillDetailDataTable();
            if (null == dt)
            {
                // With no header table either, billDS is replaced by an empty DataSet. When a
                // header table exists, it is kept and the detail table is added next to it.
                DataTable dt2 = getBillDataTable();
                if (null == dt2)
                {
                    billDS = new DataSet();
                }
                if (null != billDS)
                {
                    DataTable workTable = new DataTable();
                    workTable = new DataTable();

                    // The procedure is called with an empty code to obtain the BILLDETAIL column
                    // layout. The result is renamed so getBillDetailDataTable can find it.
                    String szQuery = "CALL billDetail_Select_EInvoice('" + String.Empty + "');";
                    workTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(szQuery);
                    workTable.TableName = "BILLDETAIL";

                    DataTable fillTable = workTable.Copy();
                    billDS.Tables.Add(fillTable);
                    // AcceptChanges marks any loaded rows as unchanged, so only later edits count
                    // as changes.
                    billDS.AcceptChanges();
                    dt = getBillDetailDataTable();
                }
            }

            // The view is prepared by setGridDetailDataProcess before it is bound to the grid.
            setGridDetailDataProcess(dt.DefaultView);
            // Binding to DefaultView is what lets deleteFocusedRow cast grdView.DataSource to a
            // DataView.
            gridControl.DataSource = dt.DefaultView;

            // Auto width is turned off so the best-fit widths are kept instead of being stretched
            // to the grid's width.
            grdView.OptionsView.ColumnAutoWidth = false;
            grdView.PopulateColumns(); // 필터 하기전에 PopulateColumns 을 사용해서 셀을 불러온다
            grdView.BestFitColumns(); // 그다음에 BestFitColumns 을 이용해서 넓이를 조절한다

            // Attributes and captions are applied after PopulateColumns, because that call
            // recreates the columns and would discard settings made earlier.
            setGridControlAttribute(gridControl);
            setGridColumnName(grdView);
        }

        #endregion
    }
}
