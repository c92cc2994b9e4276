/*
 * Runs the input events of the bill entry form: picking a bill release template and a customer
 * through modal lookup dialogs, F1 help tooltips, and recalculating detail-grid amounts as cells
 * are edited. Each grid handler reads the value being edited from the sender editor and the other
 * values from the focused row of grdView, then writes the bill, VAT and payment amounts back into
 * that row. cbExportInvoice chooses between the local columns, rounded to whole units, and the _FC
 * columns, rounded to decimals. Form state shared across handlers includes billReleaseSelect,
 * globalCustomerCD and inputState; in the 조회 input state, help tooltips and F1 lookups are
 * suppressed.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Utils;
#endregion

namespace AccountManager
{
    public partial class frmBillInfo_Input : DevExpress.XtraEditors.XtraForm
    {
        #region Private Methods

        /// <summary>
        /// Returns true when any non-blank string in _acc starts with one of _baseCodes, tested as
        /// IndexOf(param) == 0. For example, base codes {"41", "51"} with an account "4111" match
        /// on "41". Non-string items become null through the as cast and are skipped like blank
        /// ones.
        /// </summary>
        private bool isMustNeedCode(List<string> _baseCodes, params Object[] _acc)
        {
            string mAccCode = string.Empty;

            foreach (var code in _acc)
            {
                if (StringUtil.IsNullOrWhiteSpace(code as string))
                    continue;

                mAccCode = code as string;

                // Find returns the first base code that prefixes the account. A blank base code
                // prefixes every string, but because the result itself is blank it does not count
                // as a match.
                if (!StringUtil.IsNullOrWhiteSpace(_baseCodes.Find(param => (mAccCode.IndexOf(param) == 0))))
                    return true;
            }

            return false;
        }

        #region Event Methods
        /// <summary>
        /// 드랍다운 버튼 - 세금계산서 양식 선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBroseBillRelease_Click(object sender, EventArgs e)
        {
            // The true argument is passed to the dialog's constructor, unlike the F1 path in
            // txtBillReleaseCD_KeyDown, which uses the parameterless one.
            frmBillRelease form = new frmBillRelease(true);
            form.WindowState = FormWindowState.Normal;
            form.StartPosition = FormStartPosition.CenterParent;

            // 세금근거 선택시 양식정보 넘겨주는 이벤트
            form.SelectBillRelease += new frmBillRelease.BillReleaseInfoEventHandler(frmBillRelease_SelectBillRelease);

            // The selection handler is attached before the modal ShowDialog call, so a template
            // chosen inside the dialog reaches this form while the dialog is still open.
            form.ShowDialog();
        }
        // 세금근거 선택시 양식정보 넘겨주는 이벤트
        private void frmBillRelease_SelectBillRelease(BillRelease_Info info)
        {
            // The template is stored before the form is filled, because SetBillReleaseToForm reads
            // billReleaseSelect rather than taking a parameter.
            billReleaseSelect = info;
            SetBillReleaseToForm();
        }
        /// <summary>
        /// 세금계산서양식 정보를 폼에 세팅
        /// </summary>
        private void SetBillReleaseToForm()
        {
            // Expects billReleaseSelect to be non-null. It copies the code and both symbols into
            // their text boxes.
            txtBillReleaseCD.Text   = billReleaseSelect.billReleaseCD;
            txtFormSymbol.Text      = billReleaseSelect.billFormSymbol;
            txtBillSymbol.Text      = billReleaseSelect.billSymbol;
        }
        private void txtBillReleaseCD_LostFocus(object sender, EventArgs e)
        {
            // Closes whatever help tooltip the GotFocus handler opened, so it does not stay on
            // screen after the field loses focus.
            Ne_ToolTip.Instance.closeCurToolTip();
        }
        private void txtBillReleaseCD_GotFocus(object sender, EventArgs e)
        {
            TextEdit imeEdit = (TextEdit)sender;
            // Location is relative to the editor's parent, and it is converted to screen
            // coordinates through this form's PointToScreen to place the tooltip.
            Point p = new Point(imeEdit.Location.X, imeEdit.Location.Y);
            p = PointToScreen(p);

            if (!inputState.Equals(AM_Enums.입력상태.조회))
            {
                Ne_ToolTip.Instance.tooltip.show(LanguageManager.Instance.getLanguage("MGS_HELP_CUSTOMER", true),
                    LanguageManager.Instance.getLanguage("TSHelper", true), p);
            }
        }
        /// <summary>
        /// 텍스트박스 Enter 키 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBillReleaseCD_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the template lookup only outside the 조회 state. Other keys fall through
            // untouched.
            if (!inputState.Equals(AM_Enums.입력상태.조회) && (e.KeyData == Keys.F1))
            {    
                // The tooltip is closed first so it does not stay open over the modal dialog.
                Ne_ToolTip.Instance.closeCurToolTip();

                frmBillRelease form = new frmBillRelease();
                form.WindowState = FormWindowState.Normal;
                form.StartPosition = FormStartPosition.CenterParent;

                // 세금근거 선택시 양식정보 넘겨주는 이벤트
                form.SelectBillRelease += new frmBillRelease.BillReleaseInfoEventHandler(frmBillRelease_SelectBillRelease);

                form.ShowDialog();
            }
        }
        private void txtTax_KeyDown(object sender, KeyEventArgs e)
        {
            // Same F1 rule as the template field, but opens the customer lookup dialog, with an
            // empty string passed to its constructor.
            if (!inputState.Equals(AM_Enums.입력상태.조회) && (e.KeyData == Keys.F1))
            {    
                Ne_ToolTip.Instance.closeCurToolTip();

                frmCustomerInfo form = new frmCustomerInfo(string.Empty);
                form.WindowState = FormWindowState.Normal;
                form.ShowInTaskbar = true;

                // 거래처선택시 거래처정보 넘겨주는 이벤트
                form.SelectCustomer += new frmCustomerInfo.CustomerInfoEventHandler(customerInfo_SelectCustomer);

                form.ShowDialog();
            }
        }
        // 거래처선택시 거래처정보 넘겨주는 이벤트
        void customerInfo_SelectCustomer(Customer_Info info)
        {
            // Stores the chosen customer code in globalCustomerCD for use elsewhere in the form.
            // The tax code, name and address only fill the visible text boxes.
            globalCustomerCD = info.CustomerCD;

            txtTax.Text = info.TaxCD;
            txtCompanyName.Text = info.CustomerNM;
            txtAddress.Text = info.Address;            
        }
        private void txtTax_GotFocus(object sender, EventArgs e)
        {
            TextEdit imeEdit = (TextEdit)sender;
            Point p = new Point(imeEdit.Location.X, imeEdit.Location.Y);
            p = PointToScreen(p);

            // Shows the same localized help text as the template field, except in the 조회 state.
            if (!inputState.Equals(AM_Enums.입력상태.조회))
            {
                Ne_ToolTip.Instance.tooltip.show(LanguageManager.Instance.getLanguage("MGS_HELP_CUSTOMER", true),
                    LanguageManager.Instance.getLanguage("TSHelper", true), p);
            }
        }
        private void txtTax_LostFocus(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 차수코드
        /// 차수번호는 차수정보에서 년도별 맥스값 증가
        /// 차수코드는 사용자명(시리얼)-차수번호
        /// 차수번호는 차수정보의 맥스값
        /// </summary>
        /// <param name="ChitCode"></param>
        /// <returns></returns>
        private string GetMAXCode(string ChitCode)
        {
            // Stays empty and is returned as is when the query yields no table or no rows.
            string retMaxCode = string.Empty;

            // MAX CD GET 프로시져 실행
            string sql = Net_Procedur.Instance.getSQLQuery("getCD_info", ChitCode);

            DataTable data = null;
            data = Net_Procedur.Instance.executeTable(sql, Net_DB.Net_DB_Company);

            if (data != null && data.Rows.Count > 0)
            {
                // Builds the code from Common.VarUSERSN and the first cell of the first row. For
                // example, a serial "U01" and a value 15 give "U01-15".
                retMaxCode = String.Format("{0}-{1}", Common.VarUSERSN, data.Rows[0][0].ToString());
            }

            if (data != null)
                data.Clear();

            return retMaxCode;
        }

        /// <summary>
        /// 수량 변경시 금액 재계산
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_EditValueChanged_QUANTITY(object sender, EventArgs e)
        {
            // Reads the new quantity from the editor, where the edit in progress lives, and reads
            // VAT and the unit price from the focused row.
            TextEdit txt = (TextEdit)sender;
            double quantity = StringEx.ToDouble(txt.Text);
            double vat = StringEx.ToDouble(grdView.GetFocusedRowCellValue("VAT").ToString());
            double unitPrice;
            double billAmount;
            double vatAmount;
            double payment;
            DataRowView currentRow;

            // Export mode works on the _FC columns and rounds to Common.NUMBER_DIGIT decimals.
            // Math.Round(double, int) uses the default to-even midpoint rule.
            if (cbExportInvoice.Checked)
            {
                unitPrice = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE_FC").ToString());
                billAmount = Math.Round(quantity * unitPrice, Common.NUMBER_DIGIT);
                vatAmount = Math.Round(billAmount * vat / 100d, Common.NUMBER_DIGIT);
                payment = billAmount + vatAmount;

                currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
                currentRow["BILL_AMOUNT_FC"] = billAmount;
                currentRow["VAT_AMOUNT_FC"] = vatAmount;
                currentRow["PAYMENT_AMOUNT_FC"] = payment;
            }
            else
            {
                unitPrice = StringEx.ToDouble(grdView.GetFocusedRowCellValue("UNIT_PRICE").ToString());
                // Rounds to a whole number, with halves going away from zero. For example,
                // quantity 3 × unit price 4115 = 12345, and at VAT 10 that gives 1234.5, which
                // rounds to 1235, so payment is 13580.
                billAmount = Math.Round(quantity * unitPrice, MidpointRounding.AwayFromZero);
                vatAmount = Math.Round(billAmount * vat / 100d, MidpointRounding.AwayFromZero);
                payment = billAmount + vatAmount;

                currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
                currentRow["BILL_AMOUNT"] = billAmount;
                currentRow["VAT_AMOUNT"] = vatAmount;
                currentRow["PAYMENT_AMOUNT"] = payment;
            }
        }

        /// <summary>
        /// 값이 변경될때 금액 재계산
        /// 변경된 기본통화 단가로 재계산
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_EditValueChanged_UNITPRICE(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            // Recalculates only the local-currency columns, whatever the export setting, because
            // this editor edits UNIT_PRICE.
            double unitPrice = StringEx.ToDouble(txt.Text);
            double quantity = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
            double vat = StringEx.ToDouble(grdView.GetFocusedRowCellValue("VAT").ToString());

            double billAmount = Math.Round(quantity * unitPrice, MidpointRounding.AwayFromZero);
            double vatAmount = Math.Round(billAmount * vat / 100d, MidpointRounding.AwayFromZero);
            double payment = billAmount + vatAmount;

            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            currentRow["BILL_AMOUNT"]  = billAmount;
            currentRow["VAT_AMOUNT"]   = vatAmount;
            currentRow["PAYMENT_AMOUNT"] = payment;
        }
        void item_EditValueChanged_UNIT_PRICE_FC(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            double unitPriceFc = StringEx.ToDouble(txt.Text);
            double quantity = StringEx.ToDouble(grdView.GetFocusedRowCellValue("QUANTITY").ToString());
            double vat = StringEx.ToDouble(grdView.GetFocusedRowCellValue("VAT").ToString());

            // The foreign-currency amounts here are rounded to a fixed 2 decimals, while the other
            // _FC handlers round to Common.NUMBER_DIGIT.
            double billAmount = Math.Round(quantity * unitPriceFc, 2);
            double vatAmount = Math.Round(billAmount * vat / 100d, 2);
            double payment = billAmount + vatAmount;

            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            currentRow["BILL_AMOUNT_FC"] = billAmount;
            currentRow["VAT_AMOUNT_FC"] = vatAmount;
            currentRow["PAYMENT_AMOUNT_FC"] = payment;
        }
        void item_EditValueChanged_BILL_AMOUNT(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            // The typed bill amount is treated as fixed. VAT and payment are derived from it, and
            // then quantity or unit price is back-solved so the row stays consistent.
            double amt1 = StringEx.ToDouble(txt.Text);
            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            if (currentRow != null)
            {
                double quantity = StringEx.ToDouble(currentRow["QUANTITY"].ToString());
                double unitPrice = StringEx.ToDouble(currentRow["UNIT_PRICE"].ToString());
                double vat = StringEx.ToDouble(currentRow["VAT"].ToString());
                double vatAmount = Math.Round(amt1 * vat / 100d, MidpointRounding.AwayFromZero);
                double payment = amt1 + vatAmount;

                currentRow["VAT_AMOUNT"] = vatAmount;
                currentRow["PAYMENT_AMOUNT"] = payment;

                // When both quantity and unit price are zero, neither is back-solved. For example,
                // amount 10000 with quantity 3 sets the unit price to 3333, which is 3333.33
                // rounded away from zero.
                if (quantity != 0d || unitPrice != 0d)
                {
                    // This branch and the next give the same result: when a quantity exists, the
                    // unit price is always recomputed from it, whatever the old price was.
                    if (quantity != 0d && unitPrice != 0d)
                    {
                        unitPrice = Math.Round(amt1 / quantity, MidpointRounding.AwayFromZero);
                        currentRow["UNIT_PRICE"] = unitPrice;
                    }
                    else if (quantity != 0d && unitPrice == 0d)
                    {
                        unitPrice = Math.Round(amt1 / quantity, MidpointRounding.AwayFromZero);
                        currentRow["UNIT_PRICE"] = unitPrice;
                    }
                    else
                    {
                        // Reached only when quantity is zero and unit price is non-zero. For
                        // example, amount 10000 at unit price 2500 sets quantity to 4.
                        quantity = Math.Round(amt1 / unitPrice, MidpointRounding.AwayFromZero);
                        currentRow["QUANTITY"] = quantity;
                    }
                }
            }
        }
        void item_EditValueChanged_VAT(object sender, EventArgs e)
        {
            double vatRate = 0d;

            // For the company code equal to this literal, the VAT editor is a LookUpEdit, so the
            // rate comes from its EditValue. For every other company it comes from a TextEdit's
            // text.
            if (Config.Instance.configData.companyCD == "1652")
                vatRate = StringEx.ToDouble((sender as LookUpEdit).EditValue.ToString());
            else
                vatRate = StringEx.ToDouble((sender as TextEdit).Text);

            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            // The rate is written into the row's VAT cell along with the recalculated amounts, so
            // the row keeps the rate its VAT amount was computed from.
            if (cbExportInvoice.Checked)
            {
                double billAmount    = StringEx.ToDouble(currentRow["BILL_AMOUNT_FC"].ToString());
                double vatAmount     = Math.Round(billAmount * vatRate / 100d, Common.NUMBER_DIGIT);
                double payment       = billAmount + vatAmount;

                currentRow["VAT"] = vatRate;
                currentRow["VAT_AMOUNT_FC"] = vatAmount;
                currentRow["PAYMENT_AMOUNT_FC"] = payment;
            }
            else
            {
                double billAmount = StringEx.ToDouble(currentRow["BILL_AMOUNT"].ToString());
                double vatAmount = Math.Round(billAmount * vatRate / 100d, MidpointRounding.AwayFromZero);
                double payment = billAmount + vatAmount;

                currentRow["VAT"] = vatRate;
                currentRow["VAT_AMOUNT"] = vatAmount;
                currentRow["PAYMENT_AMOUNT"] = payment;
            }

            // Posts the edited focused row to the grid's data source.
            grdView.UpdateCurrentRow();
        }
        void item_EditValueChanged_BILL_AMOUNT_FC(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            double amt1 = StringEx.ToDouble(txt.Text);
            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            if (currentRow != null)
            {
                double quantity = StringEx.ToDouble(currentRow["QUANTITY"].ToString());
                double unitPriceFc = StringEx.ToDouble(currentRow["UNIT_PRICE_FC"].ToString());
                double vat = StringEx.ToDouble(currentRow["VAT"].ToString());
                // Same back-solving scheme as the local handler, but on the _FC columns, rounded
                // to Common.NUMBER_DIGIT decimals.
                double vatAmount = Math.Round(amt1 * vat / 100d, Common.NUMBER_DIGIT);
                double payment = amt1 + vatAmount;

                currentRow["VAT_AMOUNT_FC"] = vatAmount;
                currentRow["PAYMENT_AMOUNT_FC"] = payment;

                if (quantity != 0d || unitPriceFc != 0d)
                {
                    if (quantity != 0d && unitPriceFc != 0d)
                    {
                        unitPriceFc = Math.Round(amt1 / quantity, Common.NUMBER_DIGIT);
                        currentRow["UNIT_PRICE_FC"] = unitPriceFc;
                    }
                    else if (quantity != 0d && unitPriceFc == 0d)
                    {
                        unitPriceFc = Math.Round(amt1 / quantity, Common.NUMBER_DIGIT);
                        currentRow["UNIT_PRICE_FC"] = unitPriceFc;
                    }
                    else
                    {
                        // The back-solved quantity is rounded to 2 decimals here. For example,
                        // amount 100 at unit price 12.5 gives a quantity of 8.
                        quantity = Math.Round(amt1 / unitPriceFc, 2);
                        currentRow["QUANTITY"] = quantity;
                    }
                }
            }
        }
        void item_EditValueChanged_VAT_AMOUNT(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            // A hand-typed VAT amount only updates the payment. The VAT rate and bill amount are
            // left as they are.
            double vatAmount = StringEx.ToDouble(txt.Text);
            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            if (currentRow != null)
            {
                double billAmount = StringEx.ToDouble(currentRow["BILL_AMOUNT"].ToString());
                currentRow["PAYMENT_AMOUNT"] = (billAmount + vatAmount);
            }
        }
        void item_EditValueChanged_VAT_AMOUNT_FC(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            double vatAmount = StringEx.ToDouble(txt.Text);
            DataRowView currentRow = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

            if (currentRow != null)
            {
                // Foreign-currency version: the payment becomes the bill amount plus the typed VAT
                // amount.
                double billAmount = StringEx.ToDouble(currentRow["BILL_AMOUNT_FC"].ToString());
                currentRow["PAYMENT_AMOUNT_FC"] = (billAmount + vatAmount);
            }
        }

        private void txtVAT_EditValueChanged(object sender, EventArgs e)
        {
            // There is nothing to recalculate when the grid is missing or has no rows.
            if ((grdView == null) || (grdView.RowCount <= 0))
                return;

            double vatRate = StringEx.ToDouble(txtVAT.Text);

            // Applies the header VAT rate to every row. It walks the row handles from 0 to
            // RowCount-1 and recomputes each row in the currency chosen by cbExportInvoice.
            for (int i = 0; i < grdView.RowCount; i++)
            {
                DataRowView currentRow = (DataRowView)grdView.GetRow(i);

                if (cbExportInvoice.Checked)
                {
                    double billAmount = StringEx.ToDouble(currentRow["BILL_AMOUNT_FC"].ToString());
                    double vatAmount = Math.Round(billAmount * vatRate / 100d, Common.NUMBER_DIGIT);
                    double payment = billAmount + vatAmount;

                    currentRow["VAT"] = vatRate;
                    currentRow["VAT_AMOUNT_FC"] = vatAmount;
                    currentRow["PAYMENT_AMOUNT_FC"] = payment;
                }
                else
                {
                    double billAmount = StringEx.ToDouble(currentRow["BILL_AMOUNT"].ToString());
                    // Local VAT is rounded to a whole number away from zero, as in the per-row
                    // handlers. For example, 12345 at 10% gives 1235.
                    double vatAmount = Math.Round(billAmount * vatRate / 100d, MidpointRounding.AwayFromZero);
                    double payment = billAmount + vatAmount;

                    currentRow["VAT"] = vatRate;
                    currentRow["VAT_AMOUNT"] = vatAmount;
                    currentRow["PAYMENT_AMOUNT"] = payment;
                }
            }

            // Only the focused row is posted explicitly. The other rows were changed directly
            // through their DataRowView.
            grdView.UpdateCurrentRow();
        }
        #endregion
        #endregion

        #region ┣ Functions
        /// <summary>
        /// 지급방법 설정 함수
        /// </summary>
        /// <param name="lookupEdit"></param>
        private void setPaymentForm(DevExpress.XtraEditors.LookUpEdit lookupEdit)
        {
            // Lists payment forms whose ISDEL is NULL or not '1', ordered by PAYMENT_ORDER. VALUE
            // and NAME are the aliases the lookup binds to below.
            string strQuery = "SELECT PAYMENT_CD AS VALUE, PAYMENT_NM AS NAME FROM bill_payment_form WHERE (ISDEL IS NULL OR ISDEL != '1') ORDER BY PAYMENT_ORDER ASC";
            DataTable tdBillList = Net_Procedur.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);

            if (null != tdBillList)
            {
                // Remembers the current selection so that reloading does not reset it. With no
                // selection (-1), it falls back to the first entry.
                int selectIndex = lookupEdit.ItemIndex;

                if (selectIndex < 0)
                    selectIndex = 0;

                // Existing bindings are removed before the data source is replaced. When the query
                // returns null, the editor is left as it was.
                lookupEdit.DataBindings.Clear();

                lookupEdit.Properties.DataSource = tdBillList;
                lookupEdit.Properties.ForceInitialize();
                lookupEdit.Properties.PopulateColumns();
                lookupEdit.Properties.DisplayMember = "NAME";
                lookupEdit.Properties.ValueMember = "VALUE";
                lookupEdit.Properties.ShowHeader = false;
                lookupEdit.Properties.NullText = string.Empty;
                // Column 0 is VALUE, which comes first in the query. Hiding it leaves only the
                // payment name shown in the dropdown.
                lookupEdit.Properties.Columns[0].Visible = false;
                lookupEdit.ItemIndex = selectIndex;
            }
        }

        private void cbNotVAT_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the header rate, and enables the field only when the VAT exemption box is
            // unchecked.
            txtVAT.Text = string.Empty;
            txtVAT.Enabled = !cbNotVAT.Checked;

            if (grdView != null)
                if (grdView.Columns.Contains(grdView.Columns["VAT"]))
                    grdView.Columns["VAT"].OptionsColumn.ReadOnly = cbNotVAT.Checked;
        }

        private void cbExportInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // The exchange rate is reset to "0" on every toggle, and it can be edited only in
            // export mode.
            txtExchangeRate.Text = "0";
            txtExchangeRate.Enabled = cbExportInvoice.Checked;

            setVisibleAmountColumn();

            // After the columns switch, the values of the currency no longer in use are cleared in
            // the detail table, when getBillDetailDataTable returns one.
            DataTable data = getBillDetailDataTable();

            if (data != null)
                resetAmount(data);
        }

        /// <summary>
        /// 내수/수출 여부에 따른 컬럼 표시
        /// </summary>
        private void setVisibleAmountColumn()
        {
            // Sets a fixed order for the detail columns, with each local column followed by its
            // _FC counterpart, skipping any column the grid does not have.
            if (grdView.DataSource != null)
            {
                if (grdView.Columns["STT"] != null) grdView.Columns["STT"].VisibleIndex = 0;
                if (grdView.Columns["PRODUCT_NM"] != null) grdView.Columns["PRODUCT_NM"].VisibleIndex = 1;
                if (grdView.Columns["UNIT_NM"] != null) grdView.Columns["UNIT_NM"].VisibleIndex = 2;
                if (grdView.Columns["QUANTITY"] != null) grdView.Columns["QUANTITY"].VisibleIndex = 3;
                if (grdView.Columns["UNIT_PRICE"] != null) grdView.Columns["UNIT_PRICE"].VisibleIndex = 4;
                if (grdView.Columns["UNIT_PRICE_FC"] != null) grdView.Columns["UNIT_PRICE_FC"].VisibleIndex = 5;
                if (grdView.Columns["BILL_AMOUNT"] != null) grdView.Columns["BILL_AMOUNT"].VisibleIndex = 6;
                if (grdView.Columns["BILL_AMOUNT_FC"] != null) grdView.Columns["BILL_AMOUNT_FC"].VisibleIndex = 7;
                if (grdView.Columns["VAT"] != null) grdView.Columns["VAT"].VisibleIndex = 8;
                if (grdView.Columns["VAT_AMOUNT"] != null) grdView.Columns["VAT_AMOUNT"].VisibleIndex = 9;
                if (grdView.Columns["VAT_AMOUNT_FC"] != null) grdView.Columns["VAT_AMOUNT_FC"].VisibleIndex = 10;
                if (grdView.Columns["PAYMENT_AMOUNT"] != null) grdView.Columns["PAYMENT_AMOUNT"].VisibleIndex = 11;
                if (grdView.Columns["PAYMENT_AMOUNT_FC"] != null) grdView.Columns["PAYMENT_AMOUNT_FC"].VisibleIndex = 12;
            }

            // Shows exactly one set of price and amount columns: the _FC set when export is
            // checked, the local set otherwise.
            if (grdView.DataSource != null)
            {
                if (grdView.Columns["UNIT_PRICE_FC"] != null) grdView.Columns["UNIT_PRICE_FC"].Visible = cbExportInvoice.Checked;
                if (grdView.Columns["BILL_AMOUNT_FC"] != null) grdView.Columns["BILL_AMOUNT_FC"].Visible = cbExportInvoice.Checked;
                if (grdView.Columns["VAT_AMOUNT_FC"] != null) grdView.Columns["VAT_AMOUNT_FC"].Visible = cbExportInvoice.Checked;
                if (grdView.Columns["PAYMENT_AMOUNT_FC"] != null) grdView.Columns["PAYMENT_AMOUNT_FC"].Visible = cbExportInvoice.Checked;

                if (grdView.Columns["UNIT_PRICE"] != null) grdView.Columns["UNIT_PRICE"].Visible = !cbExportInvoice.Checked;
                if (grdView.Columns["BILL_AMOUNT"] != null) grdView.Columns["BILL_AMOUNT"].Visible = !cbExportInvoice.Checked;
                if (grdView.Columns["VAT_AMOUNT"] != null) grdView.Columns["VAT_AMOUNT"].Visible = !cbExportInvoice.Checked;
                if (grdView.Columns["PAYMENT_AMOUNT"] != null) grdView.Columns["PAYMENT_AMOUNT"].Visible = !cbExportInvoice.Checked;
            }
        }

        /// <summary>
        /// 내수/수출 체크 조절시 금액 리셋
        /// </summary>
        private void resetAmount(DataTable _billDataTable)
        {
            // Clears the amounts of the currency that was just turned off, so a row never keeps
            // both local and _FC figures.
            foreach (DataRow row in _billDataTable.Rows)
            {
                // Deleted rows are skipped, because reading their current field values throws
                // DeletedRowInaccessibleException.
                if (row.RowState == DataRowState.Deleted) { }
                else
                {
                    if (cbExportInvoice.Checked)
                    {                     
                        // Only fields holding a non-blank value are set to DBNull. Fields that are
                        // already empty are not written.
                        if (!StringUtil.IsNullOrWhiteSpace(row["UNIT_PRICE"].ToString())) row["UNIT_PRICE"] = DBNull.Value;
                        if (!StringUtil.IsNullOrWhiteSpace(row["BILL_AMOUNT"].ToString())) row["BILL_AMOUNT"] = DBNull.Value;
                        if (!StringUtil.IsNullOrWhiteSpace(row["VAT_AMOUNT"].ToString())) row["VAT_AMOUNT"] = DBNull.Value;
                        if (!StringUtil.IsNullOrWhiteSpace(row["PAYMENT_AMOUNT"].ToString())) row["PAYMENT_AMOUNT"] = DBNull.Value;
                    }
                    else
                    {                      
                        if (!StringUtil.IsNullOrWhiteSpace(row["UNIT_PRICE_FC"].ToString())) row["UNIT_PRICE_FC"] = DBNull.Value;
                        if (!StringUtil.IsNullOrWhiteSpace(row["BILL_AMOUNT_FC"].ToString())) row["BILL_AMOUNT_FC"] = DBNull.Value;
                        if (!StringUtil.IsNullOrWhiteSpace(row["VAT_AMOUNT_FC"].ToString())) row["VAT_AMOUNT_FC"] = DBNull.Value;
                        if (!StringUtil.IsNullOrWhiteSpace(row["PAYMENT_AMOUNT_FC"].ToString())) row["PAYMENT_AMOUNT_FC"] = DBNull.Value;
                    }
                }
            }
        }
        #endregion
    }
}
