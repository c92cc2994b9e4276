/*
 * Handles the events of the chit input form. It builds chit numbers from a per-user style and the
 * highest matching number already stored. It copies voucher payment and collection selections,
 * along with their stored per-language descriptions, into the focused grid row. It checks debit
 * and credit account codes against the account table, and it warns when the chit date falls on the
 * wrong side of a database start date. Grid column visibility follows a check-list whose states
 * are loaded from and saved to per-user settings, and several branches depend on the configured
 * company code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using System.Linq;
namespace AccountManager
{
    public partial class FormCHIT_INPUT : XtraForm
    {
        
        private void btnSearchRef_Click(object sender,EventArgs e)
        {
            // The search dialog is seeded with the current chit code, and its selected reference
            // chit numbers are read back only when it closes with OK.
            FormSearchCHIT formSearchCHIT = new FormSearchCHIT(chit_cd);
            formSearchCHIT.StartPosition = FormStartPosition.CenterScreen;
            formSearchCHIT.ShowDialog();
            if (formSearchCHIT.DialogResult == DialogResult.OK)
            {
                // The references are stored in the label's Tag joined by ';' (for example A-01 and
                // B-02 become "A-01;B-02"), and the visible text is derived from that joined
                // string.
                lblRef.Tag = string.Join(";",formSearchCHIT.RefChitNo.ToArray());
                lblRef.Text = setTextRef(lblRef.Tag + "");
                // Once at least one reference is chosen, the search button is locked. An OK with
                // an empty selection re-enables it.
                if (formSearchCHIT.RefChitNo.Count > 0)
                    btnSearchRef.Enabled = false;
                else
                    btnSearchRef.Enabled = true;
            }
        }

        /// <summary>
        /// Leaving the description box pushes its text into every detail row, so the rows stay in
        /// step with the header description.
        /// </summary>
        private void textBoxDescription_Leave(object sender,EventArgs e)
        {
            updateDescriptionToDetail();
        }

        /// <summary>
        /// Shared Leave handler for the extra description boxes. It does the same push as the main
        /// description box.
        /// </summary>
        private void textBox_Leave(object sender,EventArgs e)
        {
            updateDescriptionToDetail();
        }

        /// <summary>
        /// Only acts when the configured company code is "2100". Each language lookup picks the
        /// column DESCRIPTION_&lt;lookup value&gt; that receives its paired text box's trimmed
        /// text. The lists lookUpEditDescriptionList and textBoxDescriptionList are paired by
        /// index. If two lookups hold the same value, the one written later in the loop wins.
        /// </summary>
        private void updateDescriptionToDetail()
        {
            if (Config.Instance.configData.companyCD == "2100")
            {
                DataTable dataTable = getChitDetailDataTable();
                if (dataTable != null)
                {
                    foreach (DataRow dtRow in dataTable.Rows)
                    {
                        dtRow["DESCRIPTION_" + lookUpEditDescription.EditValue.ToString()] = textBoxDescription.Text.Trim();
                        for (int i = 0;i < textBoxDescriptionList.Count;i++)
                            dtRow["DESCRIPTION_" + lookUpEditDescriptionList[i].EditValue] = textBoxDescriptionList[i].Text.Trim();
                        // Each row is saved right after its columns are filled, so a save happens
                        // once per detail row.
                        save_chitDetailDescription(dtRow);
                    }
                }
            }
        }

        /// <summary>
        /// Null becomes an empty string. Every backslash is doubled and every single quote is
        /// doubled, so O'Neil becomes O''Neil. The result is meant for inlining between single
        /// quotes in the SQL built in this file.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }

        private void simpleButton_VoucherPayment_Click(object sender,EventArgs e)
        {
            // Works on the focused grid row. With no focused data row, the button does nothing.
            DataRow row = grdView.GetDataRow(grdView.FocusedRowHandle);
            if (row != null)
            {
                // The dialog is opened with the row's customer code, its chit code and the chit
                // date. Its result table is used only after an OK.
                frmCustomerVoucherPayment form = new frmCustomerVoucherPayment(row["CUSTOMER_CD"] + "",row["CHIT_CD"] + "",dateTimePickerChit.Value);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The result table is kept in tbChitPayment. The amounts are sums over the
                    // rows marked choice = True, while FC_TYPE and the debit detail code come from
                    // the first chosen row. For example, chosen PayAmount values of 100 and 250
                    // give AMOUNT 350.
                    tbChitPayment = form.tbChitPayment;
                    row["CUSTOMER_CD"] = tbChitPayment.Rows[0]["CUSTOMER_CD"];
                    row["AMOUNT"] = tbChitPayment.Compute("SUM(PayAmount)","choice = True");
                    row["FC_AMOUNT"] = tbChitPayment.Compute("SUM(PayAmount_FC)","choice = True");
                    row["FC_TYPE"] = tbChitPayment.Select("choice = True","")[0]["FC_TYPE"];
                    string sCHITDETAIL_CD = tbChitPayment.Select("choice = True","")[0]["DEBIT_CHITDETAIL_CD"] + "";
                    // Looks up the non-deleted description records of the chosen debit detail, one
                    // record per LANG_TYPE, using the escaped detail code.
                    string sQuery = "select * from ChitDetailDescriptionInfo WHERE IFNULL(ISDEL, '0') <> '1' AND CHITDETAIL_CD = '" + escapeSqlValue(sCHITDETAIL_CD) + "' ";
                    DataTable tb = Net_Procedur.Instance.executeTable(sQuery,Net_DB.Net_DB_Company);
                    if (tb.Rows.Count > 0)
                    {
                        // Each language column is filled only when a record for that language
                        // exists, so missing languages keep their current row values.
                        if (tb.Select("LANG_TYPE = 'VIET'").Length > 0)
                        {
                            row["DESCRIPTION_VIET"] = tb.Select("LANG_TYPE = 'VIET'")[0]["DESCRIPTION"] + "";
                            // DESCRIPTION2 receives the VIET text followed by ",,".
                            row["DESCRIPTION2"] = tb.Select("LANG_TYPE = 'VIET'")[0]["DESCRIPTION"] + ",,";
                        }
                        if (tb.Select("LANG_TYPE = 'ENG'").Length > 0)
                            row["DESCRIPTION_ENG"] = tb.Select("LANG_TYPE = 'ENG'")[0]["DESCRIPTION"] + "";
                        if (tb.Select("LANG_TYPE = 'KOR'").Length > 0)
                            row["DESCRIPTION_KOR"] = tb.Select("LANG_TYPE = 'KOR'")[0]["DESCRIPTION"] + "";
                        // The descriptions are saved only when at least one description record was
                        // found.
                        save_chitDetailDescription();
                    }
                    tb = null;
                }
                form = null;
            }
        }

        private void simpleButton_VoucherCollect_Click(object sender,EventArgs e)
        {
            // Mirrors the payment handler for collections. The only differences are the sums over
            // CollectAmount and CollectAmount_FC, and taking the receivables detail code from the
            // first chosen row.
            DataRow row = grdView.GetDataRow(grdView.FocusedRowHandle);
            if (row != null)
            {
                frmCustomerVoucherCollect form = new frmCustomerVoucherCollect(row["CUSTOMER_CD"] + "",row["CHIT_CD"] + "",dateTimePickerChit.Value);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    tbChitCollect = form.tbChitCollect;
                    row["CUSTOMER_CD"] = tbChitCollect.Rows[0]["CUSTOMER_CD"];
                    row["AMOUNT"] = tbChitCollect.Compute("SUM(CollectAmount)","choice = True");
                    row["FC_AMOUNT"] = tbChitCollect.Compute("SUM(CollectAmount_FC)","choice = True");
                    row["FC_TYPE"] = tbChitCollect.Select("choice = True","")[0]["FC_TYPE"];
                    // RECEIVABLES_CHITDETAIL_CD plays the role that DEBIT_CHITDETAIL_CD has in the
                    // payment handler when the stored descriptions are fetched.
                    string sCHITDETAIL_CD = tbChitCollect.Select("choice = True","")[0]["RECEIVABLES_CHITDETAIL_CD"] + "";
                    string sQuery = "select * from ChitDetailDescriptionInfo WHERE IFNULL(ISDEL, '0') <> '1' AND CHITDETAIL_CD = '" + escapeSqlValue(sCHITDETAIL_CD) + "' ";
                    DataTable tb = Net_Procedur.Instance.executeTable(sQuery,Net_DB.Net_DB_Company);
                    if (tb.Rows.Count > 0)
                    {
                        // The language columns and DESCRIPTION2 are filled exactly as in the
                        // payment handler, then saved.
                        if (tb.Select("LANG_TYPE = 'VIET'").Length > 0)
                        {
                            row["DESCRIPTION_VIET"] = tb.Select("LANG_TYPE = 'VIET'")[0]["DESCRIPTION"] + "";
                            row["DESCRIPTION2"] = tb.Select("LANG_TYPE = 'VIET'")[0]["DESCRIPTION"] + ",,";
                        }
                        if (tb.Select("LANG_TYPE = 'ENG'").Length > 0)
                            row["DESCRIPTION_ENG"] = tb.Select("LANG_TYPE = 'ENG'")[0]["DESCRIPTION"] + "";
                        if (tb.Select("LANG_TYPE = 'KOR'").Length > 0)
                            row["DESCRIPTION_KOR"] = tb.Select("LANG_TYPE = 'KOR'")[0]["DESCRIPTION"] + "";
                        save_chitDetailDescription();
                    }
                }
                form = null;
            }
        }



        private void btnSelect_ChitNo_Style_Click(object sender,EventArgs e)
        {
            frmSelectChitNoStyle form = new frmSelectChitNoStyle();
            form.StartPosition = FormStartPosition.CenterScreen;
            // The style dialog's result is not checked. The chit number is always rebuilt
            // afterwards, so a newly stored style shows at once.
            form.ShowDialog();

            cb_chitType_SelectedIndexChanged(null,null);
        }

        /// <summary>
        /// 전표종류에 따른 번호변경
        /// </summary>
        private void cb_chitType_SelectedIndexChanged(object sender,EventArgs e)
        {
            // A number is generated only while the form is in the 입력 or 수정 state and the chit
            // number box is editable. Otherwise the typed number is left alone.
            if (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정)
            {
                if (textBoxChitNo.Properties.ReadOnly == false)
                {
                    string sChitNo = string.Empty;
                    // Chit type index 0 leaves sChitNo empty, which clears the chit number box.
                    if (cb_chitType.SelectedIndex != 0)
                    {
                        // The style has two characters, and "04" is used when the user has no
                        // ChitNoStyle setting. The first character sets the year part: 4 digits, 2
                        // digits, or none. The second character sets the width of the running
                        // index: 4, 3, or otherwise 2 digits.
                        string sStyle = "04";
                        // Prefix template of type item, year and month, then "-". For company
                        // "2100" the day is added before the dash.
                        sChitNo = "{0}{1}{2}-";
                        if (Config.Instance.configData.companyCD == "2100")
                            sChitNo = "{0}{1}{2}{3}-";

                        DataSet tb = Common.getUserSettingInfo(Config.Instance.configData.userID,"ChitNoStyle","ChitNoStyle");
                        if (tb != null && tb.Tables.Count > 0 && tb.Tables[0].Rows.Count > 0)
                        {
                            sStyle = tb.Tables[0].Rows[0]["VALUE"] + "";
                        }
                        DateTime dt = dateTimePickerChit.Value;
                        string sYear = string.Empty;
                        if (sStyle[0].ToString() == "4")
                            sYear = dt.Year + "";
                        else if (sStyle[0].ToString() == "2")
                            sYear = (dt.Year + "").Substring(2);
                        else
                            sYear = "";

                        // Company "2065" puts the two-digit day in the year slot. Company "2076"
                        // swaps the order to type item, month, year and ends the prefix with "/".
                        if (Config.Instance.configData.companyCD == "2065")
                        {
                            sYear = dt.Day.ToString("00");
                        }
                        else if (Config.Instance.configData.companyCD == "2076")
                        {
                            sChitNo = "{0}{2}{1}/";
                            
                        }

                        string sMonth = dt.Month.ToString("00");
                        string sDay = dt.Day.ToString("00");
                        // With style "04", a type item A in month 03 gives the prefix A03-. With
                        // style "24" and year part yy, company "2076" gives A03yy/.
                        if (Config.Instance.configData.companyCD == "2100")
                            sChitNo = string.Format(sChitNo,cb_chitType.SelectedItem,sYear,sMonth,sDay);
                        else
                            sChitNo = string.Format(sChitNo,cb_chitType.SelectedItem,sYear,sMonth);

                        // The running index is the highest stored number plus one, searched within
                        // the month, or within the day for company "2100". With the 2-digit style,
                        // index 7 becomes "07", so the result is A03-07.
                        int nIndex = 1;
                        if (Config.Instance.configData.companyCD == "2100")
                            nIndex = getMaxIndexChitNo(sChitNo,dt.Year.ToString() + sMonth + sDay);
                        else
                            nIndex = getMaxIndexChitNo(sChitNo,dt.Year.ToString() + sMonth);
                        string sValue = string.Empty;
                        if (sStyle[1].ToString() == "4")
                            sValue = nIndex.ToString("0000");
                        else if (sStyle[1].ToString() == "3")
                            sValue = nIndex.ToString("000");
                        else
                            sValue = nIndex.ToString("00");

                        sChitNo += sValue;
                    }
                    textBoxChitNo.Text = sChitNo;
                }
            }
        }

        /// <summary>
        /// Finds the next running index for a chit number prefix. It looks only at non-deleted
        /// chits whose number starts with the prefix and whose CHIT_YMD starts with the given
        /// period.
        /// </summary>
        private int getMaxIndexChitNo(string sChitNo,string sChitYYYYmm)
        {
            // The ORDER BY takes the text after the last '-' and then after the last '/', converts
            // it to a number, and sorts descending. The first row therefore holds the largest
            // running index, and 10 sorts above 9.
            string query = "select CHIT_NO from CHITINFO where CHIT_NO like '" + escapeSqlValue(sChitNo) +
                "%' and CHIT_YMD like '" + escapeSqlValue(sChitYYYYmm) +
                "%' and (ISDEL IS NULL OR ISDEL != '1') order by SUBSTRING_INDEX(SUBSTRING_INDEX(CHIT_NO, '-', -1), '/', -1)*1 desc;";
            DataTable tb = null;
            DataSet ds = Net_Procedur.Instance.execute(query,Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0)
            {
                tb = ds.Tables[0];
            }
            if (tb != null && tb.Rows.Count > 0)
            {
                string sChitNo_MAX = tb.Rows[0]["CHIT_NO"] + "";
                // Tries the last part after '-' first, then after '/'. For "A03-0041" this returns
                // 42. For "A0324/7" the '-' split yields the whole non-numeric string, so the '/'
                // split yields 7 and the result is 8.
                foreach (char ch in new char[] { '-','/' })
                {
                    string[] arr = sChitNo_MAX.Split(ch);
                    if (Information.IsNumeric(arr[arr.Length - 1]))
                    {
                        int nIndex = arr[arr.Length - 1].ToInt32();
                        return nIndex + 1;
                    }
                }
            }
            // Returns 1 when nothing matches or when neither split ends in a number.
            return 1;
        }

        private void ChkCb_colums_edit_CloseUp(object sender,DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            ChkCb_VisibleColumns(null,null);
        }

        /// <summary>
        /// Check-list items 0 to 5 map to DESCRIPTION_VIET, DESCRIPTION_ENG, DESCRIPTION_KOR,
        /// FC_TYPE, BANK_CD and MG_CD. The first four are placed in visible positions counting up
        /// from 2 in that order, so checking only ENG and FC_TYPE puts them at 2 and 3.
        /// </summary>
        private void ChkCb_VisibleColumns(object sender,MouseEventArgs e)
        {
            int i = 2;
            if (ChkCb_colums_edit.Properties.Items[0].CheckState == CheckState.Checked)
            {
                grdView.Columns["DESCRIPTION_VIET"].Visible = true;
                grdView.Columns["DESCRIPTION_VIET"].VisibleIndex = i++;
            }
            else
                grdView.Columns["DESCRIPTION_VIET"].Visible = false;
            if (ChkCb_colums_edit.Properties.Items[1].CheckState == CheckState.Checked)
            {
                grdView.Columns["DESCRIPTION_ENG"].Visible = true;
                grdView.Columns["DESCRIPTION_ENG"].VisibleIndex = i++;
            }
            else
                grdView.Columns["DESCRIPTION_ENG"].Visible = false;
            if (ChkCb_colums_edit.Properties.Items[2].CheckState == CheckState.Checked)
            {
                grdView.Columns["DESCRIPTION_KOR"].Visible = true;
                grdView.Columns["DESCRIPTION_KOR"].VisibleIndex = i++;
            }
            else
                grdView.Columns["DESCRIPTION_KOR"].Visible = false;
            if (ChkCb_colums_edit.Properties.Items[3].CheckState == CheckState.Checked)
            {
                grdView.Columns["FC_TYPE"].Visible = true;
                grdView.Columns["FC_TYPE"].VisibleIndex = i++;
            }
            else
                grdView.Columns["FC_TYPE"].Visible = false;
            if (ChkCb_colums_edit.Properties.Items[4].CheckState == CheckState.Checked)
            {
                grdView.Columns["BANK_CD"].Visible = true;
                // BANK_CD, and later MG_CD, are appended after all currently visible columns
                // instead of taking a counted slot.
                grdView.Columns["BANK_CD"].VisibleIndex = grdView.VisibleColumns.Count;

                // For Clearing_debt, the customer, own-customer and own-bank columns are moved
                // right after DEBIT, CREDIT and BANK_CD respectively. For other chit types,
                // CUSTOMER_CD is moved to the front.
                if (chitType == AM_Enums.전표종류.Clearing_debt)
                {
                    grdView.Columns["CUSTOMER_CD"].VisibleIndex = grdView.Columns["DEBIT"].VisibleIndex + 1;
                    grdView.Columns["CUSTOMER_OWN_CD"].VisibleIndex = grdView.Columns["CREDIT"].VisibleIndex + 1;
                    grdView.Columns["BANK_OWN_CD"].VisibleIndex = grdView.Columns["BANK_CD"].VisibleIndex + 1;
                } else
                {
                    grdView.Columns["CUSTOMER_CD"].VisibleIndex = 0;
                }
            }
            else
                grdView.Columns["BANK_CD"].Visible = false;

            if (ChkCb_colums_edit.Properties.Items[5].CheckState == CheckState.Checked)
            {
                grdView.Columns["MG_CD"].Visible = true;
                grdView.Columns["MG_CD"].VisibleIndex = grdView.VisibleColumns.Count;
            }
            else
                grdView.Columns["MG_CD"].Visible = false;
            // Every change is persisted at once, including the pass made while loading the saved
            // states.
            saveColumnsVisibleInfo();
        }

        private void dateTimePickerChit_ValueChanged(object sender,EventArgs e)
        {
            checkVoucherDate();
        }

        /// <summary>
        /// Returns false when a warning was shown. The C200 and C133 checks run independently, so
        /// both warnings can appear for one date.
        /// </summary>
        private bool checkVoucherDate()
        {
            bool isOk = true;
            DateTime dt = dateTimePickerChit.Value;
            // Applies only when both the C200 database and the old database exist. Working in C200
            // with a date before its start date, or outside C200 with a date on or after it,
            // produces the warning. Only calendar dates are compared, so the time of day is
            // ignored.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string C200Start_DATE = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime dtC200Start = Common.StringToDateTime(C200Start_DATE);
                string sDB_TYPE = Common.is200 ? 
                    LanguageManager.Instance.getLanguage("TSAMNote_Decision15",true) : 
                    LanguageManager.Instance.getLanguage("TSAMNote_C200",true);
                string s = LanguageManager.Instance.getLanguage("nf_changeDBInfo", true) + " " + sDB_TYPE;
                if (Common.is200 && dt.Date < dtC200Start.Date)
                {
                    string sMessage = LanguageManager.Instance.getLanguage("CHIT_YMD") + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25");
                    Utils.Ne_MessageBox.Instance.show(sMessage + " " + s,"Warning",Utils.MessageBoxExButton.Warning);
                    isOk = false;
                } else if (!Common.is200 && dt.Date >= dtC200Start.Date)
                {
                    string sMessage = LanguageManager.Instance.getLanguage("CHIT_YMD") + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25");
                    Utils.Ne_MessageBox.Instance.show(sMessage + " " + s,"Warning",Utils.MessageBoxExButton.Warning);
                    isOk = false;
                }
            }

            // Same rule as the C200 check, using the C133 start date and the is133 flag.
            if (Common.isHave133 && Common.isHaveOldDB)
            {
                string C133Start_DATE = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime dtC133Start = Common.StringToDateTime(C133Start_DATE);
                string sDB_TYPE = Common.is133 ?
                   LanguageManager.Instance.getLanguage("TSAMNote_Decision48", true) :
                   LanguageManager.Instance.getLanguage("TSAMNote_C133", true);
                string s = LanguageManager.Instance.getLanguage("nf_changeDBInfo", true) + " " + sDB_TYPE;
                if (Common.is133 && dt.Date < dtC133Start.Date)
                {
                    string sMessage = LanguageManager.Instance.getLanguage("CHIT_YMD") + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25");
                    Utils.Ne_MessageBox.Instance.show(sMessage + " " + s, "Warning", Utils.MessageBoxExButton.Warning);
                    isOk = false;
                }
                else if (!Common.is133 && dt.Date >= dtC133Start.Date)
                {
                    string sMessage = LanguageManager.Instance.getLanguage("CHIT_YMD") + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25");
                    Utils.Ne_MessageBox.Instance.show(sMessage + " " + s, "Warning", Utils.MessageBoxExButton.Warning);
                    isOk = false;
                }
            }

            return isOk;
        }

        /// <summary>
        /// Checks that every non-empty DEBIT and CREDIT code in the grid exists in the account code
        /// table. The first miss sets remainDebitCreditStatusError and throws straight into the
        /// catch, which shows and traces the message. The flag is cleared only after all rows pass.
        /// </summary>
        private void checkDebitAndCredit()
        {
            List<string> BasicAccountCode = new List<string>()
            {
                Account_C200_Manager._s002, 
                Account_C200_Manager._s001, 
                Account_C200_Manager._s003, 
                Account_C200_Manager._s004, 
                Account_C200_Manager._s005, 
                Account_C200_Manager._s006, 
                Account_C200_Manager._s007, 
                Account_C200_Manager._s008, 
                Account_C200_Manager._s009,
            };

            try
            {
                if (grdView == null || grdView.RowCount == 0) return;

                // Runs only right after a DEBIT or CREDIT cell was the focused column.
                if (prevFocusedColumnName != "DEBIT" && prevFocusedColumnName != "CREDIT")
                {
                    return;
                }

                string sFocusedColumnName = grdView.FocusedColumn.FieldName;
                int iFocusedRowHandle = grdView.FocusedRowHandle;

                DataTable tableAcc = Common.GetAccCDGroup();

                for (int i = 0; i < grdView.RowCount; i++)
                {
                    DataRowView dr = (DataRowView)grdView.GetRow(i);

                    string debit = dr["DEBIT"].ToString();
                    string credit = dr["CREDIT"].ToString();

                    // With more than one row and chit type item 2, a row whose codes contain "00"
                    // updates bBasicAccountCode with whether either code is in the basic list.
                    // Each such row overwrites the flag, so the last one decides.
                    if (grdView.RowCount != 1 && lookUpEditChitType.ItemIndex == 2)
                    {
                        if (debit.IndexOf("00") > -1 || credit.IndexOf("00") > -1)
                        {
                            bBasicAccountCode = BasicAccountCode.Contains(debit);
                            if (!bBasicAccountCode) bBasicAccountCode = BasicAccountCode.Contains(credit);
                        }
                    }
                    switch (sFocusedColumnName)
                    {
                        // On the focused row, only the opposite column is checked (CREDIT when
                        // DEBIT is focused, and the other way round), and the loop moves on. Every
                        // other row has both columns checked below.
                        case "DEBIT":
                            if (i == iFocusedRowHandle)
                            {
                                if (credit != "")
                                {
                                    if (tableAcc.Select(CommonFunc.SearchFormatString(credit)).Length > 0)
                                    {
                                    }
                                    else
                                    {
                                        remainDebitCreditStatusError = true;
                                        throw new Exception(LanguageManager.Instance.getLanguage("NoHaveAccountCode", true) +
                                                ":" + LanguageManager.Instance.getLanguage("CREDIT"));
                                    }
                                }
                                continue;
                            }
                            break;
                        case "CREDIT":
                            if (i == iFocusedRowHandle)
                            {
                                if (debit != "")
                                {
                                    if (tableAcc.Select(CommonFunc.SearchFormatString(debit)).Length > 0)
                                    {
                                    }
                                    else
                                    {
                                        remainDebitCreditStatusError = true;
                                        throw new Exception(LanguageManager.Instance.getLanguage("NoHaveAccountCode", true) +
                                                ":" + LanguageManager.Instance.getLanguage("DEBIT"));
                                    }
                                }
                                continue;
                            }
                            break;
                        default:
                            break;
                    }

                    // An account code passes when the filter built from it matches at least one
                    // row of tableAcc. Only a failed match has an effect.
                    if (debit != "")
                    {
                        if (tableAcc.Select(CommonFunc.SearchFormatString(debit)).Length > 0)
                        {
                        }
                        else
                        {
                            remainDebitCreditStatusError = true;
                            throw new Exception(LanguageManager.Instance.getLanguage("NoHaveAccountCode", true) +
                                   ":" + LanguageManager.Instance.getLanguage("DEBIT"));
                        }
                    }
                    if (credit != "")
                    {
                        if (tableAcc.Select(CommonFunc.SearchFormatString(credit)).Length > 0)
                        {
                        }
                        else
                        {
                            remainDebitCreditStatusError = true;
                            throw new Exception(LanguageManager.Instance.getLanguage("NoHaveAccountCode", true) +
                                    ":" + LanguageManager.Instance.getLanguage("CREDIT"));
                        }
                    }
                }

                remainDebitCreditStatusError = false;

            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message,
                    LanguageManager.Instance.getLanguage("AccountManager"),
                    MessageBoxExButton.Warning);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR,ex.Message);
            }
        }

        /// <summary>
        /// Remembers the DEBIT and CREDIT values of the row that just got focus, as the previous
        /// values for later edits. Negative handles are skipped.
        /// </summary>
        private void grdView_FocusedRowChanged(object sender,DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int handle = grdView.FocusedRowHandle;
            if (handle < 0) return;
            PreDebit = grdView.GetRowCellValue(handle,"DEBIT").ToString();
            PreCredit = grdView.GetRowCellValue(handle,"CREDIT").ToString();
        }


        private void setLanguageforControls()
        {
            // The window title follows the chit type. A chit type not listed here keeps its
            // current title.
            switch (chitType)
            {
                case AM_Enums.전표종류.입금전표:
                    this.Text = LanguageManager.Instance.getLanguage("TSIn");
                    break;
                case AM_Enums.전표종류.출금전표:
                    this.Text = LanguageManager.Instance.getLanguage("TSOut");
                    break;
                case AM_Enums.전표종류.대체전표:
                    this.Text = LanguageManager.Instance.getLanguage("TSOther");
                    break;
                case AM_Enums.전표종류.Clearing_debt:
                    this.Text = LanguageManager.Instance.getLanguage("TS_Clearing_debt");
                    break;
            }

            lblRemarks.Text = LanguageManager.Instance.getLanguage("lblREMARK");
            lblVisibleColumns.Text = LanguageManager.Instance.getLanguage("NAVBAR_GROUP_1");
            label1.Text = LanguageManager.Instance.getLanguage("CHIT_CD");
            label3.Text = LanguageManager.Instance.getLanguage("DESCRIPTION");
            label2.Text = LanguageManager.Instance.getLanguage("lblYMD");
            label4.Text = LanguageManager.Instance.getLanguage("lblCHITKIND");
            label5.Text = LanguageManager.Instance.getLanguage("CHIT_REPORT_MIX");
            label6.Text = LanguageManager.Instance.getLanguage("lblkind_nm");
            chk_IsLock.Text = LanguageManager.Instance.getLanguage("IS_LOCK");
            buttonSave.Text = LanguageManager.Instance.getLanguage("btnSave");
            buttonDelete.Text = LanguageManager.Instance.getLanguage("btndelete2") + "(D)";
            buttonModify.Text = LanguageManager.Instance.getLanguage("UPDATE");
            buttonAutoInputChitNo.Text = LanguageManager.Instance.getLanguage("AUTO_INSERT");
            btnSelect_ChitNo_Style.Text = LanguageManager.Instance.getLanguage("Chit_No_Style") + "(T)";
            btn_ChitNoManage.Text = LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER_ADD");
            buttonPrint.Text = LanguageManager.Instance.getLanguage("btnprint") + "(P)";
            btImportTemplate.Text = LanguageManager.Instance.getLanguage("btImportTemplate") + "(Ctrl+Enter)";
            AM_CommonAPI.SetDataTimePickerForCountry(false,dateTimePickerChit);
            simpleButton_VoucherPayment.Text = LanguageManager.Instance.getLanguage("VoucherPayment");
            simpleButton_VoucherCollect.Text = LanguageManager.Instance.getLanguage("VoucherCollect");

            // For company "2097" in the 입력 state, an extra description is added each time the
            // captions are applied, including through changeLanguage.
            if (inputState == AM_Enums.입력상태.입력 && Config.Instance.configData.companyCD == "2097")
                AddDescription_Click(null,null);

            lblReference.Text = LanguageManager.Instance.getLanguage("ReferenceCHIT");
        }
        /// <summary>
        /// Captions are refreshed only while the form is visible. A hidden form picks them up when
        /// it is next shown, since FormCHIT_INPUT_Shown applies them too.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Supplies MyFormPainter to draw the form's border using the form's LookAndFeel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this,LookAndFeel);
        }

        /// <summary>
        /// The grid and chit data are set up before anything reads rows or columns. Column
        /// visibility is applied last, after the grid exists.
        /// </summary>
        private void FormCHIT_INPUT_Shown(object sender,EventArgs e)
        {
            setDetailDataGridView();

            updateChitData();

            if (AM_Enums.입력상태.입력 == inputState)
            {
                // A new chit gets a starting row unless it is a COGS chit. The first cell of the
                // first visible column is selected only if the grid has a row.
                if (isCOGS == false) addRow();

                lookUpEditChitType.Focus();

                GridColumn col = grdView.GetVisibleColumn(0);
                if (grdView.RowCount > 0)
                {
                    grdView.SelectCell(0,col);
                }

            }

            // COGS chits switch the input controls on regardless of the input state.
            if (isCOGS) setEnabledInputcontrols(true);
            setLanguageforControls();
            setColumnsVisibleInfo();
        }

        private void setColumnsVisibleInfo()
        {
            // The saved value is one character per check-list item, where "1" means checked and
            // any other character means unchecked. For example, "101000" checks the VIET and KOR
            // columns only.
            DataSet tb = Common.getUserSettingInfo(Config.Instance.configData.userID,"Frm_CHIT_INPUT", "Frm_CHIT_INPUT");
            if (tb != null && tb.Tables.Count > 0 && tb.Tables[0].Rows.Count > 0)
            {
                string VALUE = tb.Tables[0].Rows[0]["VALUE"] + "";
                for (int i = 0, n = VALUE.Length; i < n; i++)
                {
                    if (VALUE[i].ToString() == "1")
                        ChkCb_colums_edit.Properties.Items[i].CheckState = CheckState.Checked;
                    else
                        ChkCb_colums_edit.Properties.Items[i].CheckState = CheckState.Unchecked;
                }
            }
            // Visibility is applied even with no saved setting, using the check-list's current
            // states.
            ChkCb_VisibleColumns(null,null);
        }

        public void FormCHIT_INPUT_FormClosed(object sender,FormClosedEventArgs e)
        {
            // Clears the shared list CommonFunc.deleteChitDetailList and closes any open tooltip
            // before the form disposes itself.
            CommonFunc.deleteChitDetailList.Clear();
            Ne_ToolTip.Instance.closeCurToolTip();
            Dispose();
        }

        /// <summary>
        /// Any open tooltip is closed whenever the form moves.
        /// </summary>
        private void frmProdutInput_LocationChanged(object sender,EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }
    }
}
