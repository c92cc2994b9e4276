/*
 * Handles the chit detail grid's keyboard helpers: lookup pickers for the focused column, copying
 * and pasting cells or whole rows, filling a cell from the row above, saving the three-language
 * descriptions, and resetting VAT and inventory fields. CopyOnGrid and PasteOnGrid share state
 * through the hasCopyOnGrid, currentColumnCopy, currentCodeCopy and currentNMCopy fields and the
 * *_cpy fields, so a paste only writes what the last copy captured. Each picker is modal, and its
 * selection event is bound to a handler here that writes the chosen value into the focused row and
 * commits it with UpdateCurrentRow. isVAT_SELL_Type classifies a debit/credit pair by account-code
 * prefixes.
 */
namespace AccountManager
{
    using AM_Net_Manager;
    using ValvaVio;
    using HideableGroupRowFooters;
    using Microsoft.VisualBasic;
    using DevExpress.Utils;
    using DevExpress.Utils.Controls;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.FilterEditor;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Timers;
    using System.Windows.Forms;
    using Utils;

    public partial class FormCHIT_INPUT : XtraForm
    {
        /// <summary>
        /// Opens the modal picker that matches the focused column's field name. It does nothing
        /// when the grid has no data rows, no column is focused, or the field is not one of the
        /// cases below. Every picker's selection event is bound to a handler in the GetHelp Window
        /// region, and that handler writes into the focused row.
        /// </summary>
        private void ShowHelpWindow()
        {
            if (0 == this.grdView.DataRowCount)
                return;
            if (null == this.grdView.FocusedColumn)
                return;
            string str = this.grdView.FocusedColumn.FieldName;
            // An unbound column can have an empty FieldName, and that skips the switch entirely.
            if (string.Empty != str)
            {
                switch (str)
                {
                    // DEBIT and CREDIT share one account picker. accountCodeInfo_SelectAccountCode
                    // writes through SetFocusedValue, so the code lands in whichever of the two
                    // columns has focus.
                    case "DEBIT":
                    case "CREDIT":
                        {
                            frmAccountCodeInfo info = new frmAccountCodeInfo(string.Empty);
                            info.WindowState = FormWindowState.Normal;
                            info.ShowInTaskbar = true;
                            info.SelectAccountCode += new frmAccountCodeInfo.AccountCodeInfoEventHandler(this.accountCodeInfo_SelectAccountCode);
                            // ShowDialog blocks until the picker closes, so the selection handler
                            // runs while this method is still waiting here.
                            info.ShowDialog();
                            return;
                        }
                    case "MG_CD":
                        {
                            frmManagementInfo info2 = new frmManagementInfo(string.Empty);
                            info2.WindowState = FormWindowState.Normal;
                            info2.ShowInTaskbar = true;
                            info2.SelectManagement += new frmManagementInfo.ManagementInfoEventHandler(this.managementInfo_SelectManagement);
                            info2.ShowDialog();
                            return;
                        }
                    case "DEPARTMENT_CD":
                        {
                            frmDepartmentInfo info3 = new frmDepartmentInfo(string.Empty);
                            info3.WindowState = FormWindowState.Normal;
                            info3.ShowInTaskbar = true;
                            info3.SelectDepartment += new frmDepartmentInfo.DepartmentInfoEventHandler(this.departmentInfo_SelectDepartment);
                            info3.ShowDialog();
                            return;
                        }
                    case "CUSTOMER_CD":
                        {
                            frmCustomerInfo info4 = new frmCustomerInfo(string.Empty);
                            info4.WindowState = FormWindowState.Normal;
                            info4.ShowInTaskbar = true;
                            info4.SelectCustomer += new frmCustomerInfo.CustomerInfoEventHandler(this.customerInfo_SelectCustomer);
                            info4.ShowDialog();
                            // Only the two customer cases return focus to the grid after the
                            // picker closes.
                            this.grdView.Focus();
                            return;
                        }
                    case "CUSTOMER_OWN_CD":
                        {
                            frmCustomerInfo info5 = new frmCustomerInfo(string.Empty);
                            info5.WindowState = FormWindowState.Normal;
                            info5.ShowInTaskbar = true;
                            // This is the same customer picker form, but a different handler
                            // receives the selection, and that handler writes CUSTOMER_OWN_CD
                            // instead of CUSTOMER_CD.
                            info5.SelectCustomer += new frmCustomerInfo.CustomerInfoEventHandler(this.customer_own_Info_SelectCustomer);
                            info5.ShowDialog();
                            this.grdView.Focus();
                            return;
                        }
                    case "BANK_CD":
                        {
                            frmBankInfo info6 = new frmBankInfo(string.Empty);
                            info6.WindowState = FormWindowState.Normal;
                            info6.ShowInTaskbar = true;
                            info6.SelectBank += new frmBankInfo.BankInfoEventHandler(this.bankInfo_SelectBank);
                            info6.ShowDialog();
                            return;
                        }
                    case "BANK_OWN_CD":
                        {
                            frmBankInfo info7 = new frmBankInfo(string.Empty);
                            info7.WindowState = FormWindowState.Normal;
                            info7.ShowInTaskbar = true;
                            info7.SelectBank += new frmBankInfo.BankInfoEventHandler(this.bank_own_Info_SelectBank);
                            info7.ShowDialog();
                            return;
                        }
                    // Seeds an exchange-rate editor from the focused row. A null focused row opens
                    // no dialog at all.
                    case "FC_AMOUNT":
                        {
                            Exrate_Info exInfo = new Exrate_Info();
                            DataRowView row = (DataRowView)this.grdView.GetFocusedRow();

                            if (null != row)
                            {
                                exInfo.Amount = StringEx.ToDouble(row.Row["AMOUNT"].ToString());
                                exInfo.FCAmount = StringEx.ToDouble(row.Row["FC_AMOUNT"].ToString());
                                exInfo.Exrate = StringEx.ToDouble(row.Row["FC_RATE"].ToString());
                                exInfo.FCType = row.Row["FC_TYPE"].ToString();
                                exInfo.BankExRate = StringEx.ToDouble(row.Row["FC_BANK_RATE"].ToString());

                                exInfo.FcSumAmount = StringEx.ToDouble(row.Row["FC_SUM_AMOUNT"].ToString());
                                string chitDetailCd = row.Row["CHITDETAIL_CD"].ToString();

                                // A positive form-level _dFcSum_Amount replaces the FC_SUM_AMOUNT
                                // read from the row. A value of zero or below leaves the row's
                                // value in place.
                                if(this._dFcSum_Amount > 0)
                                    exInfo.FcSumAmount = _dFcSum_Amount;

                                // The dialog receives the remaining sum, which is the total minus
                                // this row's foreign amount, floored at zero. For example, a sum
                                // of 1000 with FC_AMOUNT 300 gives 700, while a sum of 200 with
                                // FC_AMOUNT 300 gives 0.
                                exInfo.FcSumAmount = exInfo.FcSumAmount - exInfo.FCAmount > 0 ? exInfo.FcSumAmount - exInfo.FCAmount : 0;

                                // A stored FC_DATETIME is used as it is. The cast requires the
                                // column to hold a DateTime whenever its text is non-empty.
                                if (row.Row["FC_DATETIME"] != null && !string.IsNullOrEmpty(row.Row["FC_DATETIME"].ToString()))
                                {
                                    exInfo.FCDateTime = (DateTime)row.Row["FC_DATETIME"];
                                }
                                else
                                {
                                    // With no stored time, the time comes from the chit date
                                    // picker. A chit dated today gets the current moment. A chit
                                    // on any other day gets that day combined with the current
                                    // hour, minute and second; for example, a clock at 14:05:30
                                    // gives that day at 14:05:30 with milliseconds dropped.
                                    DateTime d = this.dateTimePickerChit.Value;
                                    DateTime dateTime = d.Date;
                                    if (dateTime.Date == DateTime.Today.Date)
                                        exInfo.FCDateTime = DateTime.Now;
                                    else
                                    {
                                        d = DateTime.Now;
                                        d = dateTime.AddHours(d.Hour);
                                        d = d.AddMinutes(DateTime.Now.Minute);
                                        dateTime = d.AddSeconds(DateTime.Now.Second);
                                        exInfo.FCDateTime = dateTime;
                                    }
                                }

                                string debitCode = row.Row["DEBIT"].ToString();
                                string creditCode = row.Row["CREDIT"].ToString();
                                // When either side's account code starts with
                                // Account_C200_Manager._s1122, the frmExrate1122 dialog is used
                                // with one chosen code and a flag. Otherwise the plain frmExrate
                                // dialog opens.
                                if ((debitCode.StartsWith(Account_C200_Manager._s1122
                                        ) || creditCode.StartsWith(Account_C200_Manager._s1122
                                                )))
                                {
                                    bool bIsCheck = true;
                                    string tempCD = "";
                                    // The code choice works as follows. If both sides match, the
                                    // credit code is passed and the flag stays true. If only the
                                    // debit side matches, the debit code is passed and the flag is
                                    // false. If only the credit side matches, the credit code is
                                    // passed with the flag true. So bIsCheck is false only when
                                    // the debit side alone matches.
                                    if (debitCode.StartsWith(Account_C200_Manager._s1122) == true && creditCode.StartsWith(Account_C200_Manager._s1122) == true)
                                    {
                                        tempCD = creditCode;
                                    }
                                    else
                                        if (debitCode.StartsWith(Account_C200_Manager._s1122) == true)
                                        {
                                            tempCD = debitCode;
                                            bIsCheck = false;
                                        }
                                        else
                                        {
                                            tempCD = creditCode;
                                        }

                                    frmExrate1122 frm1122 = new frmExrate1122(exInfo, tempCD, bIsCheck);
                                    // Besides the data event that the plain dialog also raises,
                                    // this dialog raises a second event, and that event is routed
                                    // to frm_Exrate_GetData_Continue.
                                    frm1122.Exrate_GetData += new GetExchangeRateInfo(this.frm_Exrate_GetData);
                                    frm1122.Exrate_GetData_Continue += new GetExchangeRateInfo(this.frm_Exrate_GetData_Continue);
                                    frm1122.StartPosition = FormStartPosition.CenterScreen;
                                    frm1122.ShowDialog();

                                    
                                }
                                else
                                {
                                    frmExrate frm = new frmExrate(exInfo);
                                    // The plain dialog's event uses the DeleExrate delegate type,
                                    // not GetExchangeRateInfo, yet it is bound to the same
                                    // frm_Exrate_GetData handler.
                                    frm.Exrate_GetData += new DeleExrate(this.frm_Exrate_GetData);
                                    frm.StartPosition = FormStartPosition.CenterScreen;
                                    frm.ShowDialog();

                                }
                            }
                            return;
                        }
                }
            }
        }


        /// <summary>
        /// These hold the customer and bank names captured by CopyOnGrid's whole-row snapshot, and
        /// PasteOnGrid writes them back.
        /// </summary>
        private string ctm_nm_cpy = string.Empty;
        private string bank_nm_cpy = string.Empty;

        /// <summary>
        /// The copy works on two levels. For a code column, it records the column and its code,
        /// plus the name for BANK_CD and CUSTOMER_CD, for a single-cell paste. Any other column
        /// clears that record. Then, when the grid is in normal state and focused, it also
        /// snapshots the whole row into the *_cpy fields.
        /// </summary>
        private void CopyOnGrid()
        {
            // A negative row handle is not a data row, so nothing is copied from it.
            if (null == this.grdView.FocusedColumn || this.grdView.FocusedRowHandle < 0) return;
            DataRowView row = (DataRowView)this.grdView.GetRow(this.grdView.FocusedRowHandle);          
            string fieldName = this.grdView.FocusedColumn.FieldName;

            switch (fieldName)
            {
                case "BANK_CD":
                    this.hasCopyOnGrid = true;
                    this.currentColumnCopy = "BANK_CD";
                    if (row != null)
                    {
                        this.currentCodeCopy = row["BANK_CD"].ToString();
                        this.currentNMCopy = row["BANK_NM"].ToString();
                    }
                    break;
                // BANK_OWN_CD, CUSTOMER_OWN_CD and MG_CD record only the code, and currentNMCopy
                // keeps its previous value. PasteOnGrid does not read the name for these columns.
                case "BANK_OWN_CD":
                    this.hasCopyOnGrid = true;
                    this.currentColumnCopy = "BANK_OWN_CD";
                    if (row != null)
                    {
                        this.currentCodeCopy = row["BANK_OWN_CD"].ToString();
                    }
                    break;
                case "CUSTOMER_CD":
                    this.hasCopyOnGrid = true;
                    this.currentColumnCopy = "CUSTOMER_CD";
                    if (row != null)
                    {
                        this.currentCodeCopy = row["CUSTOMER_CD"].ToString();
                        this.currentNMCopy = row["CUSTOMER_NM"].ToString();
                    }
                    break;
                case "CUSTOMER_OWN_CD":
                    this.hasCopyOnGrid = true;
                    this.currentColumnCopy = "CUSTOMER_OWN_CD";
                    if (row != null)
                    {
                        this.currentCodeCopy = row["CUSTOMER_OWN_CD"].ToString();
                    }
                    break;
                case "MG_CD":
                    this.hasCopyOnGrid = true;
                    this.currentColumnCopy = "MG_CD";
                    if (row != null)
                    {
                        this.currentCodeCopy = row["MG_CD"].ToString();
                    }
                    break;
                // Any other column clears the single-cell record. currentNMCopy is not reset here.
                default:
                    this.hasCopyOnGrid = false;
                    this.currentColumnCopy = string.Empty;
                    this.currentCodeCopy = string.Empty;
                    break;
            }

            // The row snapshot sets hasCopyOnGrid back to true. After the default case, a row copy
            // is therefore still available even though no single-cell copy is.
            if (null != row)
            {
                // While a cell editor is open or another view has focus, only the column-level
                // record above is kept and the *_cpy fields stay as they were.
                if (this.grdView.State == GridState.Normal && this.grdView.IsFocusedView == true)
                {
                    this.hasCopyOnGrid = true;
                    this.department_cd_cpy = row["DEPARTMENT_CD"].ToString();
                    this.description_viet_cpy = row["DESCRIPTION_VIET"].ToString();
                    this.description_eng_cpy = row["DESCRIPTION_ENG"].ToString();
                    this.description_kor_cpy = row["DESCRIPTION_KOR"].ToString();
                    this.debit_cpy = row["DEBIT"].ToString();
                    this.credit_cpy = row["CREDIT"].ToString();
                    this.amount_cpy = row["AMOUNT"].ToString();
                    this.fc_amount_cpy = row["FC_AMOUNT"].ToString();
                    this.fc_type_cpy = row["FC_TYPE"].ToString();
                    this.ctm_cd_cpy = row["CUSTOMER_CD"].ToString();
                    this.ctm_nm_cpy = row["CUSTOMER_NM"].ToString();
                    this.ctm_own_cd_cpy = row["CUSTOMER_OWN_CD"].ToString();
                    this.bank_cd_cpy = row["BANK_CD"].ToString();
                    this.bank_nm_cpy = row["BANK_NM"].ToString();
                    this.bank_own_cd_cpy = row["BANK_OWN_CD"].ToString();
                    this.mg_cd_cpy = row["MG_CD"].ToString();


                    // The system clipboard is emptied, so the grid copy exists only in these
                    // fields.
                    Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// Fills the focused cell with the same column's value from the row directly above, much
        /// like a fill-down. It returns when nothing is focused, when inputState is
        /// AM_Enums.입력상태.삭제, or on the first row, because row handle 0 has no row above it.
        /// </summary>
        private void PasteAccountCode()
        {
            if (null == this.grdView.FocusedColumn || this.grdView.FocusedRowHandle < 0) return;
            if (inputState == AM_Enums.입력상태.삭제)
                return;

            if (this.grdView.FocusedRowHandle == 0)
                return;

            string department_cd = string.Empty;
            string description_viet = string.Empty;
            string description_eng = string.Empty;
            string description_kor = string.Empty;
            string debit = string.Empty;
            string credit = string.Empty;
            string amount = string.Empty;
            string fc_amount = string.Empty;
            string fc_type = string.Empty;
            string ctm_cd = string.Empty;
            string ctm_own_cd = string.Empty;
            string bank_cd = string.Empty;
            string bank_own_cd = string.Empty;
            string mg_cd = string.Empty;
            
            DataTable dt = this.getChitDetailDataTable();
            DataRow dr = dt.NewRow();
            // With an empty detail table, every source value stays an empty string. Pasting then
            // writes an empty string into the focused column.
            if ( dt.Rows.Count > 0)
            {
                // The source is the grid row one above the focused one, located in the table by its
                // data row.
                int index = dt.Rows.IndexOf(this.grdView.GetDataRow(this.grdView.FocusedRowHandle - 1));

                 department_cd = dt.Rows[index]["DEPARTMENT_CD"].ToString();
                 description_viet = dt.Rows[index]["DESCRIPTION_VIET"].ToString();
                 description_eng = dt.Rows[index]["DESCRIPTION_ENG"].ToString();
                 description_kor = dt.Rows[index]["DESCRIPTION_KOR"].ToString();
                  debit = dt.Rows[index]["DEBIT"].ToString();
                  credit = dt.Rows[index]["CREDIT"].ToString();
                  amount = dt.Rows[index]["AMOUNT"].ToString();
                  fc_amount = dt.Rows[index]["FC_AMOUNT"].ToString();
                  fc_type = dt.Rows[index]["FC_TYPE"].ToString();
                  ctm_cd = dt.Rows[index]["CUSTOMER_CD"].ToString();
                  ctm_own_cd = dt.Rows[index]["CUSTOMER_OWN_CD"].ToString();
                  bank_cd = dt.Rows[index]["BANK_CD"].ToString();
                  bank_own_cd = dt.Rows[index]["BANK_OWN_CD"].ToString();
                  mg_cd = dt.Rows[index]["MG_CD"].ToString();

            }

            DataRowView row = (DataRowView)this.grdView.GetRow(this.grdView.FocusedRowHandle);
            string fieldName = this.grdView.FocusedColumn.FieldName;

            // Only the columns listed below are filled. For any other column, nothing changes, but
            // UpdateCurrentRow still runs.
            switch (fieldName)
            {
                case "DEPARTMENT_CD":
                    row.Row["DEPARTMENT_CD"] = department_cd;                    
                    break;

                case "DESCRIPTION_VIET":
                    row.Row["DESCRIPTION_VIET"] = description_viet;
                    break;

                case "DESCRIPTION_ENG":
                    row.Row["DESCRIPTION_ENG"] = description_eng;
                    break;

                case "DESCRIPTION_KOR":
                    row.Row["DESCRIPTION_KOR"] = description_kor;
                    break;

                case "DEBIT":
                    row.Row["DEBIT"] = debit;
                    break;

                case "CREDIT":
                    row.Row["CREDIT"] = credit;
                    break;

                case "AMOUNT":
                    row.Row["AMOUNT"] = amount;
                    break;

                case "FC_AMOUNT":
                    row.Row["FC_AMOUNT"] = fc_amount;
                    break;

                case "FC_TYPE":
                    row.Row["FC_TYPE"] = fc_type;
                    break;
                 
                case "CUSTOMER_CD":
                    row.Row["CUSTOMER_CD"] = ctm_cd;

                    // Customer codes also refresh the name and tax code. Single quotes are doubled
                    // for the DataTable.Select filter, so O'Neil becomes 'O''Neil'. If the lookup
                    // finds no match, CUSTOMER_NM keeps its old value, but TAX_CD is still
                    // rewritten by getTax_CD.
                    if(false == string.IsNullOrEmpty(ctm_cd)){
                        DataRow[] results = CommonFunc.getCustomer.Table.Select("CUSTOMER_CD = '" + ctm_cd.Replace("'", "''") + "'");

                        if (results.Length > 0) { 
                            row.Row["CUSTOMER_NM"] = results[0]["CUSTOMER_NM"];
                        }
                        row.Row["TAX_CD"] = getTax_CD(ctm_cd);
                    }
                    break;

                case "CUSTOMER_OWN_CD":
                    row.Row["CUSTOMER_OWN_CD"] = ctm_own_cd;
                    break;

                case "BANK_CD":
                    row.Row["BANK_CD"] = bank_cd;
                    break;

                case "BANK_OWN_CD":
                    row.Row["BANK_OWN_CD"] = bank_own_cd;
                    break;

                case "MG_CD":
                    row.Row["MG_CD"] = mg_cd;
                    break;

                default:
                    break;
            }
            // Description edits are persisted at once. save_chitDetailDescription reads the
            // focused row, which is the row just written.
            if (fieldName.Equals("DESCRIPTION_VIET") || fieldName.Equals("DESCRIPTION_ENG") || fieldName.Equals("DESCRIPTION_KOR"))
            {
                save_chitDetailDescription();
            }
           
            // Commits the pending edit of the focused row to its data source.
            this.grdView.UpdateCurrentRow();
        
        }

        /// <summary>
        /// Pastes what CopyOnGrid captured. For a code column, the cell is pasted only if the last
        /// copy came from the same column, and hasCopyOnGrid is reset by that comparison. For
        /// example, a BANK_CD copy pasted onto CUSTOMER_CD sets it false, so nothing is written at
        /// all. Columns outside the switch keep the flag as CopyOnGrid left it.
        /// </summary>
        private void PasteOnGrid()
        {

            if (null == this.grdView.FocusedColumn || this.grdView.FocusedRowHandle < 0) return;
            DataRowView row = (DataRowView)this.grdView.GetRow(this.grdView.FocusedRowHandle);
           
            string fieldName = this.grdView.FocusedColumn.FieldName;

            switch (fieldName)
            {
                case "BANK_CD":
                    this.hasCopyOnGrid = (this.currentColumnCopy == "BANK_CD");
                    if (this.hasCopyOnGrid)
                    {
                        if (row != null)
                        {
                            row.Row["BANK_CD"] = this.currentCodeCopy;
                            row.Row["BANK_NM"] = this.currentNMCopy;
                        }
                    }
                    break;
                case "BANK_OWN_CD":
                    this.hasCopyOnGrid = (this.currentColumnCopy == "BANK_OWN_CD");
                    if (this.hasCopyOnGrid)
                    {
                        if (row != null)
                            row.Row["BANK_OWN_CD"] = this.currentCodeCopy;
                    }
                    break;
                case "CUSTOMER_CD":
                    this.hasCopyOnGrid = (this.currentColumnCopy == "CUSTOMER_CD");
                    if (this.hasCopyOnGrid)
                    {
                        if (row != null)
                        {
                            row.Row["CUSTOMER_CD"] = this.currentCodeCopy;
                            row.Row["CUSTOMER_NM"] = this.currentNMCopy;
                            row.Row["TAX_CD"] = this.getTax_CD(this.currentCodeCopy);
                        }
                    }
                    break;
                case "CUSTOMER_OWN_CD":
                    this.hasCopyOnGrid = (this.currentColumnCopy == "CUSTOMER_OWN_CD");
                    if (this.hasCopyOnGrid)
                    {
                        if (row != null)
                        {
                            row.Row["CUSTOMER_OWN_CD"] = this.currentCodeCopy;                           
                        }
                    }
                    break;

                case "MG_CD":
                    this.hasCopyOnGrid = (this.currentColumnCopy == "MG_CD");
                    if (this.hasCopyOnGrid)
                    {
                        row.Row["MG_CD"] = this.currentCodeCopy;                        
                    }
                    break;
                default:
                    break;
            }

            if (null != row)
            {
                // A whole-row paste needs the grid in normal state, a copy still flagged, and this
                // view focused. When these conditions hold right after a matching cell paste, the
                // full snapshot then overwrites the row, including that cell.
                if (this.grdView.State == GridState.Normal && this.hasCopyOnGrid == true && this.grdView.IsFocusedView == true)
                {
                    Clipboard.Clear();

                    row.Row["DEPARTMENT_CD"] = this.department_cd_cpy;
                    row.Row["DESCRIPTION_VIET"] = this.description_viet_cpy;
                    row.Row["DESCRIPTION_ENG"] = this.description_eng_cpy;
                    row.Row["DESCRIPTION_KOR"] = this.description_kor_cpy;
                    row.Row["DEBIT"] = this.debit_cpy;
                    row.Row["CREDIT"] = this.credit_cpy;
                    // AMOUNT and FC_AMOUNT are only overwritten when the copied text is non-empty.
                    // Every other column takes the copied value even when it is empty.
                    if(!amount_cpy.Equals("")) row.Row["AMOUNT"] = this.amount_cpy;
                    if(!fc_amount_cpy.Equals("")) row.Row["FC_AMOUNT"] = this.fc_amount_cpy;
                    row.Row["FC_TYPE"] = this.fc_type_cpy;
                    row.Row["CUSTOMER_CD"] = this.ctm_cd_cpy;
                    row.Row["CUSTOMER_NM"] = this.ctm_nm_cpy;
                    // TAX_CD is not part of the snapshot. It is recomputed from the copied
                    // customer code.
                    row.Row["TAX_CD"] = this.getTax_CD(this.ctm_cd_cpy);
                    row.Row["CUSTOMER_OWN_CD"] = this.ctm_own_cd_cpy;
                    row.Row["BANK_CD"] = this.bank_cd_cpy;
                    row.Row["BANK_NM"] = this.bank_nm_cpy;
                    row.Row["BANK_OWN_CD"] = this.bank_own_cd_cpy;
                    row.Row["MG_CD"] = this.mg_cd_cpy;

                    // Persists the three pasted descriptions for this row's CHITDETAIL_CD.
                    save_chitDetailDescription();
                }
            }
            this.grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Builds three description records for the focused row's CHITDETAIL_CD, with DESC_CD 1, 2
        /// and 3 mapped to VIET, ENG and KOR. It hands all of them, empty texts included, to
        /// frm_ChitDetailDescriptionWorkFinished.
        /// </summary>
        public void save_chitDetailDescription()
        {

            if (null == this.grdView.FocusedColumn || this.grdView.FocusedRowHandle < 0) return;
            DataRowView row = (DataRowView)this.grdView.GetRow(this.grdView.FocusedRowHandle);

            string CHITDETAIL_CD = row.Row["CHITDETAIL_CD"].ToString();
            List<chitDetailDescription_Insert> list = new List<chitDetailDescription_Insert>();
            chitDetailDescription_Insert vietInfo
               = new chitDetailDescription_Insert
               {
                   CHITDETAIL_CD = CHITDETAIL_CD,
                   DESC_CD = 1,
                   DESCRIPTION = row.Row["DESCRIPTION_VIET"].ToString(),
                   LANG_TYPE = "VIET"
               };
            list.Add(vietInfo);
            chitDetailDescription_Insert engInfo
              = new chitDetailDescription_Insert
              {
                  CHITDETAIL_CD = CHITDETAIL_CD,
                  DESC_CD = 2,
                  DESCRIPTION = row.Row["DESCRIPTION_ENG"].ToString(),
                  LANG_TYPE = "ENG"
              };
            list.Add(engInfo);
            chitDetailDescription_Insert korEngInfo
               = new chitDetailDescription_Insert
               {
                   CHITDETAIL_CD = CHITDETAIL_CD,
                   DESC_CD = 3,
                   DESCRIPTION = row.Row["DESCRIPTION_KOR"].ToString(),
                   LANG_TYPE = "KOR"
               };
            list.Add(korEngInfo);
            this.frm_ChitDetailDescriptionWorkFinished(CHITDETAIL_CD, list);
        }

        /// <summary>
        /// Does the same as the parameterless overload for a given DataRow, without needing grid
        /// focus. The DESC_CD-to-language mapping must stay identical in both overloads.
        /// </summary>
        public void save_chitDetailDescription(DataRow row)
        {
            string CHITDETAIL_CD = row["CHITDETAIL_CD"].ToString();
            List<chitDetailDescription_Insert> list = new List<chitDetailDescription_Insert>();
            chitDetailDescription_Insert vietInfo
               = new chitDetailDescription_Insert
               {
                   CHITDETAIL_CD = CHITDETAIL_CD,
                   DESC_CD = 1,
                   DESCRIPTION = row["DESCRIPTION_VIET"].ToString(),
                   LANG_TYPE = "VIET"
               };
            list.Add(vietInfo);
            chitDetailDescription_Insert engInfo
              = new chitDetailDescription_Insert
              {
                  CHITDETAIL_CD = CHITDETAIL_CD,
                  DESC_CD = 2,
                  DESCRIPTION = row["DESCRIPTION_ENG"].ToString(),
                  LANG_TYPE = "ENG"
              };
            list.Add(engInfo);
            chitDetailDescription_Insert korEngInfo
              = new chitDetailDescription_Insert
              {
                  CHITDETAIL_CD = CHITDETAIL_CD,
                  DESC_CD = 3,
                  DESCRIPTION = row["DESCRIPTION_KOR"].ToString(),
                  LANG_TYPE = "KOR"
              };
            list.Add(korEngInfo);
            this.frm_ChitDetailDescriptionWorkFinished(CHITDETAIL_CD, list);
        }

        #region GetHelp Window

        /// <summary>
        /// Writes the chosen account code into the focused cell, whichever of DEBIT or CREDIT it
        /// is, and commits the row.
        /// </summary>
        public void accountCodeInfo_SelectAccountCode(AccountCode_Info info)
        {       
            this.grdView.SetFocusedValue(info.AccountCD);
            this.grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// The lookup editor is refilled before the code is written. Only DEPARTMENT_CD is set, and
        /// no department name column is touched.
        /// </summary>
        private void departmentInfo_SelectDepartment(Department_Info info)
        {
            this.fillDepartmentInfo_LookUpEdit();
            DataRow currentRow = this.grdView.GetFocusedDataRow();
            if (null != currentRow)
            {
                currentRow["DEPARTMENT_CD"] = info.DepartmentCD;               
            }
            this.grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Sets both the management code and MG_NM, taking the name from Description_CURRENT.
        /// </summary>
        public void managementInfo_SelectManagement(Management_Info info)
        {
            this.fillManagementInfo_LookUpEdit();
            DataRow currentRow = this.grdView.GetFocusedDataRow();
            if (null != currentRow)
            {
                currentRow["MG_CD"] = info.ManagementCD;
                currentRow["MG_NM"] = info.Description_CURRENT;
            }
            this.grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Sets the customer code, name and tax code on the focused row. On the first row, handle
        /// 0, the customer name is also copied into textBoxPayer.
        /// </summary>
        public void customerInfo_SelectCustomer(Customer_Info info)
        {
            this.fillCustomerLookUpEdit();
            DataRow currentRow = this.grdView.GetFocusedDataRow();
            if (null != currentRow)
            {
                currentRow["CUSTOMER_CD"] = info.CustomerCD;
                currentRow["CUSTOMER_NM"] = info.CustomerNM;                                
                if (this.grdView.FocusedRowHandle == 0)
                {
                    this.textBoxPayer.Text = info.CustomerNM;
                }
                currentRow["TAX_CD"] = info.TaxCD;

                if (this.grdView.FocusedRowHandle == 0)
                {
                    this.textBoxPayer.Text = info.CustomerNM;
                }
            }
            this.grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Sets only CUSTOMER_OWN_CD from the selection's Customer_OWN_CD.
        /// </summary>
        public void customer_own_Info_SelectCustomer(Customer_Info info)
        {
            this.fillCustomer_Own_LookUpEdit();
            DataRow currentRow = this.grdView.GetFocusedDataRow();
            if (null != currentRow)
            {
                currentRow["CUSTOMER_OWN_CD"] = info.Customer_OWN_CD;
            }
            this.grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Sets both the bank code and BANK_NM from the selection.
        /// </summary>
        public void bankInfo_SelectBank(Bank_Info info)
        {
            this.fillBankLookUpEdit();
            DataRow currentRow = this.grdView.GetFocusedDataRow();
            if (null != currentRow)
            {
                currentRow["BANK_CD"] = info.BankCD;
                currentRow["BANK_NM"] = info.BankNM;
            }
            this.grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Sets only BANK_OWN_CD from the selection's Bank_OWN_CD.
        /// </summary>
        public void bank_own_Info_SelectBank(Bank_Info info)
        {
            this.fillBank_OWN_LookUpEdit();
            DataRow currentRow = this.grdView.GetFocusedDataRow();
            if (null != currentRow)
            {
                currentRow["BANK_OWN_CD"] = info.Bank_OWN_CD;
            }
            this.grdView.UpdateCurrentRow();
        }

        #endregion

        /// <summary>
        /// Resets all VAT columns on the row at rowHandle. Amounts become 0.0 and the text fields,
        /// including VAT_YMD, become empty strings. A handle with no row does nothing.
        /// </summary>
        private void initVATData(int rowHandle)       
        {
            DataRowView row = (DataRowView)this.grdView.GetRow(rowHandle);
            if (null != row)
            {
                // BeginEdit and EndEdit group the resets into one row edit, so the DataTable
                // raises RowChanging and RowChanged once at EndEdit instead of once per column.
                row.Row.BeginEdit();
                row.Row["VAT_AMOUNT"] = 0.0;
                row.Row["VAT_TAXABLE_AMOUNT"] = 0.0;
                row.Row["VAT_SERIAL_NO"] = string.Empty;

                
                row.Row["VAT_CHIT_NO"] = string.Empty;
                row.Row["VAT_ISFREE"] = string.Empty;
                row.Row["VAT_YMD"] = string.Empty; 
                row.Row["VAT_INFO_TYPE"] = string.Empty;
                row.Row["VAT_COMPANY_ISSUE"] = string.Empty;
                row.Row["VAT_TAXCD_COMP"] = string.Empty;
                row.Row["VAT_PRODUCT_NM"] = string.Empty;
                row.Row["VAT_ETC"] = string.Empty;
                row.Row["VAT_INVOICE_CD"] = string.Empty;
                row.Row["VAT_INVOICE_NM"] = string.Empty;
                row.Row.EndEdit();
            }
        }

        /// <summary>
        /// Clears the HASINVENTORY flag to "0", treating rowHandle directly as the row index into
        /// the chit table. Any exception, such as an index beyond the table, is shown in a message
        /// box and not rethrown.
        /// </summary>
        private void initInventoryData(int rowHandle)
        {
            try
            {
                DataTable dtInventory = this.getChitDataTable();
                if (null == dtInventory) return;

                if (dtInventory.Rows.Count > 0)
                {
                    dtInventory.Rows[rowHandle]["HASINVENTORY"] = "0";
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
            }
        }

        /// <summary>
        /// Decides from account-code prefixes whether a debit/credit pair is VAT-relevant.
        /// IndexOf(...) == 0 means the code starts with that Account_C200_Manager prefix. The
        /// result is always false unless Common.sVATMethodType is "1".
        /// </summary>
        private bool isVAT_SELL_Type(string Debit, string Credit)
        {
            bool isVAT = false;
            if (Common.sVATMethodType == "1")
            {
                // If the debit has a prefix from the first debit list or the credit has a prefix
                // from the first credit list, only the inner test decides, and the later branches
                // are never tried. For example, debit _s642 with credit _s511 gives true. Debit
                // _s642 with credit _s331 gives false, unless that credit code also starts with
                // _s3331, _s511 or _s512.
                if (Debit.IndexOf(Account_C200_Manager._s133) == 0 ||
                    Debit.IndexOf(Account_C200_Manager._s621) == 0 ||
                    Debit.IndexOf(Account_C200_Manager._s623) == 0 ||
                    Debit.IndexOf(Account_C200_Manager._s642) == 0 ||
                    Debit.IndexOf(Account_C200_Manager._s641) == 0 ||
                    Debit.IndexOf(Account_C200_Manager._s627) == 0 ||
                    Credit.IndexOf(Account_C200_Manager._s111) == 0 ||
                    Credit.IndexOf(Account_C200_Manager._s112) == 0 ||
                    Credit.IndexOf(Account_C200_Manager._s113) == 0 ||
                    Credit.IndexOf(Account_C200_Manager._s141) == 0 ||
                    Credit.IndexOf(Account_C200_Manager._s311) == 0 ||
                    Credit.IndexOf(Account_C200_Manager._s331) == 0 ||
                    Credit.IndexOf(Account_C200_Manager._s341) == 0 ||
                    Credit.IndexOf(Account_C200_Manager._s335) == 0)
                {
                    if ((Debit.IndexOf(Account_C200_Manager._s621) == 0 ||
                         Debit.IndexOf(Account_C200_Manager._s623) == 0 ||
                         Debit.IndexOf(Account_C200_Manager._s642) == 0 ||
                         Debit.IndexOf(Account_C200_Manager._s641) == 0 ||
                         Debit.IndexOf(Account_C200_Manager._s627) == 0) &&
                        (Credit.IndexOf(Account_C200_Manager._s3331) == 0 ||
                         Credit.IndexOf(Account_C200_Manager._s511) == 0 ||
                          Credit.IndexOf(Account_C200_Manager._s512) == 0))
                    {
                        isVAT = true;
                    }
                }
                else if (Credit.IndexOf(Account_C200_Manager._s3331) == 0 ||
                         Credit.IndexOf(Account_C200_Manager._s511) == 0 ||
                         Credit.IndexOf(Account_C200_Manager._s512) == 0 ||
                         Credit.IndexOf(Account_C200_Manager._s711) == 0)
                {
                    isVAT = true;
                }
                else if ((Debit.IndexOf(Account_C200_Manager._s621) == 0 ||
                         Debit.IndexOf(Account_C200_Manager._s622) == 0 ||
                         Debit.IndexOf(Account_C200_Manager._s623) == 0 ||
                         Debit.IndexOf(Account_C200_Manager._s627) == 0 ||
                         Debit.IndexOf(Account_C200_Manager._s641) == 0 ||
                         Debit.IndexOf(Account_C200_Manager._s642) == 0) &&
                          Credit.IndexOf(Account_C200_Manager._s3388) == 0)
                {
                    isVAT = true;
                }
            }
            return isVAT;
        }
    }
}
