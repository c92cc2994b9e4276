/*
 * Takes exchange-rate results from a calculator for the focused journal-entry grid row, writes the
 * foreign-currency amount, the rates and the time into that row, and keeps a paired row coded with
 * an "_FC" suffix that holds the gap between the bank-rate and applied-rate amounts. During
 * continuous calculation, frm_Exrate_GetData_Continue keeps a running foreign-currency total in
 * _dFcSum_Amount and adds each touched detail code to listFC_Sum. frm_Exrate_GetData then writes
 * the final total into every listed row and clears both, so the continuous calls must come before
 * it. The rest fills the chit-type combo box, sets up lookup editors, resolves management-code
 * names by language from the managementTable cache, and copies customer and bank data into the
 * focused row when their grid editors change.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;


using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;


using Utils;
using AccountManager;
using HideableGroupRowFooters;

#endregion

namespace AccountManager
{
    /// <summary>
    ///    분개 입력 화면입니다.
    /// </summary>
    /// 
    public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm
    {
        #region Data Event Handler

        /// <summary>
        /// 건별로 환율/원화금액을 계산한 결과를 받는 이벤트 핸들러 메소드
        /// </summary>
        /// <param name="data"></param>
        /// 
        private void frm_Exrate_GetData(Exrate_Info data)
        {
            // Stays 0 unless the row already had FC_RATE and FC_BANK_RATE and the new applied rate
            // has moved to the other side of the bank rate. The value 1 or 2 depends on the credit
            // prefix and only decides how an existing _FC row's accounts are rewritten. The row's
            // FC_TYPE column gets data.FCType, not this value.
            int nFCType = 0;
            //초기화
            if (grdView.FocusedRowHandle < 0) return;

            // All writes below go to the DataRow behind the focused grid row, which is the row the
            // calculator result belongs to.
            DataRowView drv = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle); // 현재 그리드의 편집 중인 줄
            string cd_Debit = string.Empty, cd_Credit = string.Empty, cd_Chitdetail = string.Empty;

            if (null != drv)
            {
                // cd_Credit is later tested against the Account_C200_Manager._s1122 prefix, and
                // cd_Chitdetail identifies this row in listFC_Sum.
                cd_Debit = drv.Row["DEBIT"].ToString(); cd_Credit = drv.Row["CREDIT"].ToString(); cd_Chitdetail = drv.Row["CHITDETAIL_CD"].ToString();
                // The final total adds this call's foreign amount to the sum carried in data. For
                // example, FcSumAmount 300 and FCAmount 200 give 500, which goes to this row and
                // to every row still listed in listFC_Sum.
                double dFcSumAmount = data.FCAmount + data.FcSumAmount;  //총 외화 금액

                // 합계 금액 초기화
                listFC_Sum.Remove(cd_Chitdetail);
                // The focused row is removed from the list first because it is written separately
                // below. The codes that remain were recorded by frm_Exrate_GetData_Continue, and
                // each matching detail row gets the same total dFcSumAmount.
                if (listFC_Sum.Any())
                {
                    string condition5 = string.Empty;
                    DataTable tbl = getChitDetailDataTable();
                    condition5 = Common.makeBankCDCondition("CHITDETAIL_CD", string.Join(",", listFC_Sum.ToArray()));
                    tbl.Select(condition5).ToList().ForEach(row =>
                    {
                        double dFcSum = 0;
                        double.TryParse(row["FC_SUM_AMOUNT"].ToString(), out dFcSum);
                        dFcSum = dFcSumAmount;
                        row.BeginEdit();
                        row["FC_SUM_AMOUNT"] = dFcSum;
                        row.EndEdit();
                    });
                }


                // The comparison below reads the row's previous FC_RATE and FC_BANK_RATE, so it
                // must run before the assignments that follow replace them.
                drv.BeginEdit();
                #region 환율손익 데이터 처리
                // If either previous rate is empty (DBNull also gives an empty string), the block
                // is skipped and nFCType stays 0.
                if (!string.IsNullOrEmpty(drv.Row["FC_RATE"].ToString()) && !string.IsNullOrEmpty(drv.Row["FC_BANK_RATE"].ToString())) // 기존에 환율 정보가 존재하는지 여부
                {
                    // Example: a previous FC_RATE of 1300 over FC_BANK_RATE 1290 enters this
                    // branch. A new Exrate of 1280 against BankExRate 1290 then sets nFCType to 1
                    // when CREDIT starts with _s1122, and to 2 otherwise.
                    if (double.Parse(drv.Row["FC_RATE"].ToString()) > double.Parse(drv.Row["FC_BANK_RATE"].ToString())) // 적용환율이 은행매매기준율보다 큰 경우
                    {
                        if (cd_Credit.StartsWith(Account_C200_Manager._s1122))
                        {
                            if (data.Exrate < data.BankExRate)
                            {
                                nFCType = 1;
                            }
                        }
                        else
                        {
                            if (data.Exrate < data.BankExRate)
                            {
                                nFCType = 2;
                            }
                        }
                    }
                    else // 적용환율이 은행매매기준율보다 작은 경우
                    {
                        // This branch mirrors the one above: the previous applied rate was at or
                        // below the bank rate and the new one is above it. The credit-prefix
                        // mapping of 1 and 2 is swapped.
                        if (cd_Credit.StartsWith(Account_C200_Manager._s1122))
                        {
                            if (data.Exrate > data.BankExRate)
                            {
                                nFCType = 2;
                            }
                        }
                        else
                        {
                            if (data.Exrate > data.BankExRate)
                            {
                                nFCType = 1;
                            }
                        }
                    }
                }
                #endregion

                drv.Row["AMOUNT"] = data.Amount;
                // Only the applied rate is rounded, to two decimals (1234.567 becomes 1234.57).
                // The bank rate is stored as received.
                drv.Row["FC_RATE"] = Math.Round(data.Exrate, 2);
                drv.Row["FC_TYPE"] = data.FCType;
                drv.Row["FC_BANK_RATE"] = data.BankExRate;
                drv.Row["FC_DATETIME"] = data.FCDateTime;
                drv.Row["FC_AMOUNT"] = data.FCAmount;
                // FC_SUM_AMOUNT holds the combined total, while FC_AMOUNT keeps only this call's
                // foreign amount.
                drv.Row["FC_SUM_AMOUNT"] = dFcSumAmount;
                drv.Row["FC_DETAIL_OF"] = "";
                drv.EndEdit();

                //환율 손익 데이터 처리
                if (data.BankExRate != data.Exrate && data.BankExRate != 0)
                {
                    //실제 환차익 계산하기
                    double bankAmt = Math.Round(data.BankExRate * dFcSumAmount, 0); //은행기준환율로 계산한 금액
                    // This runs only when the two rates differ and the bank rate is nonzero. Both
                    // amounts are rounded to whole units before subtracting, and the absolute gap
                    // is kept, so direction shows only in which side of the _FC row is filled.
                    // Example: bank rate 1300, applied rate 1290 and total 500 give 650000 and
                    // 645000, so resultAmt is 5000.
                    double appliedAmt = Math.Round(data.Exrate * dFcSumAmount, 0); //적용환율로 계산한금액
                    double resultAmt = 0;
                    resultAmt = Math.Abs(bankAmt - appliedAmt);

                    DataTable detailTable = getChitDetailDataTable();
                    DataRow detailRow = null;

                    // Looks up the row whose CHITDETAIL_CD is this row's code followed by _FC;
                    // only the first match is used.
                    DataRow[] detailRows = detailTable.Select("CHITDETAIL_CD Like '" + drv.Row["CHITDETAIL_CD"] + "_FC'");
                    if (detailRows.Length > 0)
                        detailRow = detailRows[0];
                    string cd;
                    int detailTableRowCount = detailTable.Rows.Count;

                    if (detailRow != null)
                    {
                        cd = detailRow["CHITDETAIL_CD"].ToString();
                        if (cd.IndexOf("_FC") > -1)
                        {
                            detailRow.BeginEdit();
                            // With nFCType 1, the CREDIT is derived from the _FC row's old DEBIT
                            // through a fixed code pairing, or left empty when there is no pair,
                            // before DEBIT is replaced by the source row's DEBIT. The order
                            // matters, because reversing it would read the new DEBIT. Focus moves
                            // to CREDIT so the user can finish the entry.
                            if (nFCType == 1)
                            {
                                if (detailRow["DEBIT"].ToString().Equals("6352"))
                                {
                                    detailRow["CREDIT"] = "5152";
                                }
                                else if (detailRow["DEBIT"].ToString().Equals("6351"))
                                {
                                    detailRow["CREDIT"] = "5151";
                                }
                                else
                                {
                                    detailRow["CREDIT"] = string.Empty;
                                }

                                detailRow["DEBIT"] = drv.Row["DEBIT"];
                                grdView.FocusedColumn = grdView.Columns["CREDIT"];
                            }
                            else if (nFCType == 2)
                            {
                                // With nFCType 2 this works the other way: DEBIT comes from the
                                // _FC row's old CREDIT through the reverse pairing, CREDIT then
                                // takes the source row's CREDIT, and focus goes to DEBIT.
                                if (detailRow["CREDIT"].ToString().Equals("5152"))
                                {
                                    detailRow["DEBIT"] = "6352";
                                }
                                else if (detailRow["CREDIT"].ToString().Equals("5151"))
                                {
                                    detailRow["DEBIT"] = "6351";
                                }
                                else
                                {
                                    detailRow["DEBIT"] = string.Empty;
                                }

                                detailRow["CREDIT"] = drv.Row["CREDIT"];
                                grdView.FocusedColumn = grdView.Columns["DEBIT"];
                            }
                            else
                            {
                                detailRow["DEBIT"] = detailRow["DEBIT"];
                                detailRow["CREDIT"] = detailRow["CREDIT"];
                                // With nFCType 0 the account columns keep their values; only the
                                // amount and the focus change.
                                grdView.FocusedColumn = grdView.Columns["DEBIT"];
                            }
                            // The amount is stored as the string form of the whole-unit gap
                            // computed above.
                            detailRow["AMOUNT"] = resultAmt.ToString();
                            detailRow.EndEdit();
                            // Moves focus one row down, which lands on the _FC row when it sits
                            // directly below its source row in the view.
                            grdView.FocusedRowHandle = grdView.FocusedRowHandle + 1;
                        }
                    }
                    else if (detailRow == null)
                    {
                        // No paired row exists yet, so one is created from scratch.
                        DataRow addDataRow = detailTable.NewRow();

                        // The new row gets department A001 and the source code plus _FC. That
                        // suffix is how the lookup above finds this row on the next calculation.
                        addDataRow["DEPARTMENT_CD"] = "A001";
                        addDataRow["CHITDETAIL_CD"] = drv.Row["CHITDETAIL_CD"] + "_FC";
                        // The time is read back from drv after EndEdit, so it is data.FCDateTime,
                        // and the new row is stamped one minute later. The cast requires the
                        // column to hold a DateTime.
                        DateTime dt = (DateTime)drv["FC_DATETIME"];
                        addDataRow["FC_DATETIME"] = dt.AddMinutes(1);

                        // The account side and the amount are set only when the table already has
                        // rows. If it has none, the row is added with no accounts and no amount.
                        if (detailTable.Rows.Count > 0)
                        {
                            // Example: CREDIT starts with _s1122, Exrate is 1290 and BankExRate is
                            // 1300. The new row copies the source DEBIT, and focus goes to CREDIT
                            // for the user to fill.
                            if (cd_Credit.StartsWith(Account_C200_Manager._s1122)) // CREDIT에 *** 대변
                            {
                                if (data.Exrate < data.BankExRate)
                                {
                                    addDataRow["DEBIT"] = drv.Row["DEBIT"];
                                    grdView.FocusedColumn = grdView.Columns["CREDIT"];
                                }
                                else
                                {
                                    addDataRow["CREDIT"] = drv.Row["CREDIT"];
                                    grdView.FocusedColumn = grdView.Columns["DEBIT"];
                                }
                            }
                            else
                            {
                                // For other credit accounts the test is reversed: an applied rate
                                // above the bank rate copies DEBIT, otherwise CREDIT. Equal rates
                                // cannot reach this point, because the outer block requires the
                                // rates to differ.
                                if (data.Exrate > data.BankExRate)
                                {
                                    addDataRow["DEBIT"] = drv.Row["DEBIT"];
                                    grdView.FocusedColumn = grdView.Columns["CREDIT"];
                                }
                                else
                                {
                                    addDataRow["CREDIT"] = drv.Row["CREDIT"];
                                    grdView.FocusedColumn = grdView.Columns["DEBIT"];
                                }
                            }
                            addDataRow["AMOUNT"] = resultAmt.ToString();
                        }
                        // For company code 2100 both account columns are cleared whatever was
                        // chosen above, so the user enters them by hand.
                        if (Config.Instance.configData.companyCD == "2100") { addDataRow["DEBIT"] = addDataRow["CREDIT"] = string.Empty; }
                        detailTable.Rows.Add(addDataRow);
                        // Focus is set from the new row's position in the DataTable. This equals
                        // the grid row handle while the view shows rows in table order.
                        grdView.FocusedRowHandle = detailTable.Rows.IndexOf(addDataRow);
                    }
                }
                // Resets the continuous-calculation state so the next series starts from zero.
                // This runs whether or not an _FC row was touched.
                _dFcSum_Amount = 0.0;
                listFC_Sum.Clear();
            }
            // Posts the pending edits of the row focused now, which may already be the _FC row
            // after the focus moves above.
            grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// 88. 환율계산기 연속계산에 대한 데이터에 대한 처리
        /// </summary>
        /// <param name="data"></param>
        private void frm_Exrate_GetData_Continue(Exrate_Info data)
        {
            if (grdView.FocusedRowHandle < 0) return;
            DataRowView drv = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle); // 현재 그리드의 편집 중인 줄
            if (null != drv)
            {
                // Unlike the single handler, this one only writes the focused row. It never
                // creates or updates an _FC row, and it keeps the running total in _dFcSum_Amount
                // until frm_Exrate_GetData clears it.
                _dFcSum_Amount = data.FCAmount + data.FcSumAmount;
                drv.BeginEdit();
                drv.Row["AMOUNT"] = data.Amount;
                drv.Row["FC_RATE"] = Math.Round(data.Exrate, 2);
                drv.Row["FC_TYPE"] = data.FCType;
                drv.Row["FC_BANK_RATE"] = data.BankExRate;
                drv.Row["FC_DATETIME"] = data.FCDateTime;
                drv.Row["FC_AMOUNT"] = data.FCAmount;
                drv.Row["FC_SUM_AMOUNT"] = _dFcSum_Amount;
                drv.Row["FC_DETAIL_OF"] = "";
                // Adding string.Empty turns a DBNull code into an empty string. The Contains check
                // keeps each code listed once, so the final handler writes each row once.
                if(!listFC_Sum.Contains(drv.Row["CHITDETAIL_CD"] + string.Empty)) listFC_Sum.Add(drv.Row["CHITDETAIL_CD"] + string.Empty);
                drv.EndEdit();
            }
            grdView.UpdateCurrentRow();
        }
        #endregion
        #region Value and String Handling

        /// <summary>
        /// 그리드 콤보박스 셀 아이템 설정 메소드
        /// </summary>
        private void setComboBoxItems()
        {
            // The localized label is added first and stays selected through index 0. Database
            // CHIT_NO values follow in query order, and an empty table adds nothing after the
            // label.
            cb_chitType.Properties.Items.Add(LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER", true));

            string SQL = "SELECT SEQ_NO,CHIT_NO FROM chitnomanager";
            DataTable dt = Net_Procedur.Instance.execute(SQL).Tables[0];
            DataSet _ds = dt.DataSet;

            if (_ds != null && _ds.Tables.Count > 0)
            {
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in _ds.Tables[0].Rows)
                    {
                        cb_chitType.Properties.Items.Add(dr["CHIT_NO"].ToString());
                    }
                }
            }

            cb_chitType.SelectedIndex = 0;
        }

        /// <summary>
        /// LookUp 컨트롤 설정 메소드
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="dataView"></param>
        private void setLookUpEditItems(LookUpEdit lookUpEdit, DataView dataView)
        {
            // A null view leaves the editor as it was.
            if (null == dataView)
                return;

            
            lookUpEdit.DataBindings.Clear();
            
            lookUpEdit.Properties.DataSource = dataView;
            // ForceInitialize comes before PopulateColumns so the columns are built from the new
            // DataSource. The view is expected to expose NAME and VALUE columns for the members
            // set next.
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();
            
            lookUpEdit.Properties.DisplayMember = "NAME";
            lookUpEdit.Properties.ValueMember = "VALUE";
            
            lookUpEdit.Properties.ShowHeader = false;
            lookUpEdit.Properties.NullText = string.Empty;

            // Only NAME stays visible in the popup, and every other generated column, VALUE
            // included, is hidden, which matches the hidden header.
            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
            {
                LookUpColumnInfo columnInfo = lookUpEdit.Properties.Columns[i];
                string fieldName = columnInfo.FieldName;
                
                if ("NAME" != fieldName)
                {
                    columnInfo.Visible = false;
                }
            }
        }

        #endregion
        #region Data Processing

        /// <summary>
        /// 분개 입력화면에 대한 데이터 처리 메소드
        /// </summary>
        /// <param name="dt">데이터 소스</param>
        private void setDataProcessGridDetail(DataTable dt)
        {
            // These are the account codes that DEBIT or CREDIT is matched against to set the
            // bBasicAccountCode field.
            List<string> lisBasicAccountCode = new List<string>(){Account_C200_Manager._s002, Account_C200_Manager._s001, 
                                                                       Account_C200_Manager._s003, Account_C200_Manager._s004,
                                                                       Account_C200_Manager._s005, Account_C200_Manager._s006 ,
                                                                       Account_C200_Manager._s007, Account_C200_Manager._s008 ,Account_C200_Manager._s009
                                                                      };

            if (dt != null && dt.Rows.Count > 0)
            {
                // Management info, minus the AUTO and 999 codes, is loaded on each call with rows
                // and cached in managementTable for getMGCurrentDescription. If the call returns
                // no tables, the earlier cache stays.
                DataSet managementData = Net_Procedur.Instance.execute(Net_Define.Net_GetManagement_Info, Net_DB.Net_DB_Company,
                    new object[] { "1", Config.Instance.configData.languages, "MG_CD != 'AUTO' AND MG_CD != '999'" });

                if (managementData != null && managementData.Tables.Count > 0)
                {
                    managementTable = managementData.Tables[0];
                }

                foreach (DataRow dr in dt.Rows)
                {
                    dr.BeginEdit();
                    if (dr.Table.Columns.Contains("MG_NM"))
                    {
                        // Only rows with an empty MG_NM get a name filled in; an empty MG_CD
                        // resolves to an empty string.
                        if (dr["MG_NM"] != null && string.IsNullOrEmpty(dr["MG_NM"].ToString()))
                        {
                            string currentMG_CD = string.Empty;

                            if (dr["MG_CD"] != null && !string.IsNullOrEmpty(dr["MG_CD"].ToString()))
                            {
                                currentMG_CD = dr["MG_CD"].ToString();
                            }
                            dr["MG_NM"] = getMGCurrentDescription(currentMG_CD);
                        }
                    }
                    // Each qualifying row overwrites bBasicAccountCode, so after the loop it
                    // reflects the last row with chit type 3 and a DEBIT or CREDIT containing 00.
                    // A one-row table never touches it.
                    if (dt.Rows.Count != 1 && dr["CHIT_TYPE"].ToString() == "3") 
                    {
                        // 데이터소스가 1개 이상이고 전표단계가 3인경우에..
                        if (dr["DEBIT"].ToString().IndexOf("00") > -1 ||
                            dr["CREDIT"].ToString().IndexOf("00") > -1)
                        {
                            bBasicAccountCode = lisBasicAccountCode.Contains(dr["DEBIT"].ToString());
                            if (!bBasicAccountCode)
                            {
                                bBasicAccountCode = lisBasicAccountCode.Contains(dr["CREDIT"].ToString());
                            }
                        }
                    }
                    dr.EndEdit();
                }
            }
        }

        /// <summary>
        /// 코드에 대한 명칭을 반환하는 메소드
        /// </summary>
        /// <param name="MG_CD"></param>
        /// <returns></returns>
        private string getMGCurrentDescription(string MG_CD)
        {
            if (string.IsNullOrEmpty(MG_CD)) return string.Empty;
            DataRow foundRow = null;
            if (managementTable != null && managementTable.Rows.Count > 0)
            {
                // The first row with a matching MG_CD is used. An empty cache or no match returns
                // an empty string.
                DataRow[] rows = managementTable.Select("MG_CD = '" + MG_CD + "'");
                if (rows != null && rows.Length > 0)
                {
                    foundRow = rows[0];
                }
            }
            if (foundRow == null) return string.Empty;
            string result = string.Empty;
            string descTable_KOR = foundRow["MG_DESC_KOR"] == null || string.IsNullOrEmpty(foundRow["MG_DESC_KOR"].ToString()) ? 
                string.Empty : foundRow["MG_DESC_KOR"].ToString();
            string descTable_ENG = foundRow["MG_DESC_ENG"] == null || string.IsNullOrEmpty(foundRow["MG_DESC_ENG"].ToString()) ? 
                string.Empty : foundRow["MG_DESC_ENG"].ToString();
            string descTable_VIET = foundRow["MG_DESC_VIET"] == null || string.IsNullOrEmpty(foundRow["MG_DESC_VIET"].ToString()) ? 
                string.Empty : foundRow["MG_DESC_VIET"].ToString();

            // Each case assigns the fallback languages first and the configured language last, so
            // the last non-empty value wins. Example: under KOR with only ENG filled, the ENG text
            // is returned. An unlisted language returns an empty string.
            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (descTable_VIET != string.Empty) result = descTable_VIET;
                    if (descTable_ENG != string.Empty) result = descTable_ENG;
                    if (descTable_KOR != string.Empty) result = descTable_KOR;
                    break;
                case "ENG":
                    if (descTable_KOR != string.Empty) result = descTable_KOR;
                    if (descTable_VIET != string.Empty) result = descTable_VIET;
                    if (descTable_ENG != string.Empty) result = descTable_ENG;
                    break;
                case "VIET":
                    if (descTable_KOR != string.Empty) result = descTable_KOR;
                    if (descTable_ENG != string.Empty) result = descTable_ENG;
                    if (descTable_VIET != string.Empty) result = descTable_VIET;
                    break;
            }
            return result;
        }

        #endregion
        
        #region Event Handler
        /// <summary>
        /// 거래처 변경이벤트 핸들러
        /// </summary>
        private void customertCD_EditValueChanged(object sender, EventArgs e)
        {
            // Fired by the CUSTOMER_CD column editor from fillCustomerLookUpEdit. The selected
            // name is copied into CUSTOMER_NM, and for the first grid row also into textBoxPayer.
            DataRowView drv = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (drv != null)
            {
                drv.Row["CUSTOMER_NM"] = (sender as SearchLookUpEdit).Text;                
                if (grdView.FocusedRowHandle == 0)
                {
                    textBoxPayer.Text = (sender as SearchLookUpEdit).Text;
                }
                // TAX_CD follows the chosen CUSTOMER_CD and is cleared when the selection is
                // cleared.
                if ((sender as SearchLookUpEdit).EditValue != null)
                {
                    string CD = (sender as SearchLookUpEdit).EditValue.ToString();
                    drv.Row["TAX_CD"] = getTax_CD(CD);
                }
                else
                {
                    drv.Row["TAX_CD"] = string.Empty;
                }               
            }
        }

        private void customert_own_CD_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (drv != null)
            {

            }
        }
        
        /// <summary>
        /// Returns the first TAX_CD of a customer not flagged ISDEL 1, or an empty string when none
        /// is found. A null code is treated as empty, and single quotes are doubled before the code
        /// goes into the SQL.
        /// </summary>
        private string getTax_CD(string CD)
        {
            DataSet ds = Net_Procedur.Instance.execute("SELECT TAX_CD FROM customer_info where CUSTOMER_CD = '" + (CD ?? string.Empty).Replace("'", "''") + "' AND (ISDEL IS NULL OR ISDEL != '1')");
            if (ds != null && ds.Tables[0].Rows.Count > 0) { return ds.Tables[0].Rows[0]["TAX_CD"].ToString(); }
            else return string.Empty;
        }

        /// <summary>
        /// Fired by the BANK_CD column editor from fillBankLookUpEdit. It copies only the bank's
        /// display text into BANK_NM; the grid writes BANK_CD itself through the column editor.
        /// </summary>
        private void bankCD_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (drv != null)
            {
                drv.Row["BANK_NM"] = (sender as SearchLookUpEdit).Text;
            }
        }

        private void bank_OWN_CD_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            if (drv != null)
            {

            }
        }

        #endregion
        #region Method : Repository Managing

        /// <summary>
        /// 은행 SearchLookUpEdit 컨트롤 생성 메소드
        /// </summary>
        private void fillBankLookUpEdit()
        {
            // Nothing happens when the view has no BANK_CD column. Each call builds a new
            // repository item with its own handler and replaces the column's editor.
            GridColumn column = grdView.Columns.ColumnByFieldName("BANK_CD");
            if (null != column)
            {
                RepositoryItemSearchLookUpEdit bankEdit = new RepositoryItemSearchLookUpEdit();
                bankEdit.EditValueChanged += new EventHandler(bankCD_EditValueChanged);
                bankEdit.ShowPopupShadow = true;
                bankEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                bankEdit.AutoHeight = true;
                bankEdit.Appearance.Font = new Font(Common.currentFont, 9f);
                bankEdit.Appearance.Options.UseFont = true;
                bankEdit.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
                bankEdit.AppearanceDropDown.Options.UseFont = true;
                bankEdit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                bankEdit.AppearanceFocused.Options.UseFont = true;
                bankEdit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                bankEdit.AppearanceReadOnly.Options.UseFont = true;
                bankEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                bankEdit.NullText = string.Empty;
                // The display and value members come from LanguageManager under the BANK_NM and
                // BANK_CD keys, so the returned names must match columns in CommonFunc.getBank.
                bankEdit.DataSource = CommonFunc.getBank;
                bankEdit.DisplayMember = LanguageManager.Instance.getLanguage("BANK_NM", true);
                bankEdit.ValueMember = LanguageManager.Instance.getLanguage("BANK_CD", true);
                column.ColumnEdit = bankEdit;
            }
        }

        /// <summary>
        /// 자사은행계좌 SearchLookUpEdit 컨트롤 생성 메소드
        /// </summary>
        private void fillBank_OWN_LookUpEdit()
        {
            // Uses the same bank list and member lookup as fillBankLookUpEdit but targets the
            // BANK_OWN_CD column with its own handler.
            GridColumn column = grdView.Columns.ColumnByFieldName("BANK_OWN_CD");
            if (null != column)
            {
                RepositoryItemSearchLookUpEdit bank_OWN_Edit = new RepositoryItemSearchLookUpEdit();
                bank_OWN_Edit.EditValueChanged += new EventHandler(bank_OWN_CD_EditValueChanged);
                bank_OWN_Edit.ShowPopupShadow = true;
                bank_OWN_Edit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                bank_OWN_Edit.AutoHeight = true;
                bank_OWN_Edit.Appearance.Font = new Font(Common.currentFont, 9f);
                bank_OWN_Edit.Appearance.Options.UseFont = true;
                bank_OWN_Edit.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
                bank_OWN_Edit.AppearanceDropDown.Options.UseFont = true;
                bank_OWN_Edit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                bank_OWN_Edit.AppearanceFocused.Options.UseFont = true;
                bank_OWN_Edit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                bank_OWN_Edit.AppearanceReadOnly.Options.UseFont = true;
                bank_OWN_Edit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                bank_OWN_Edit.NullText = string.Empty;
                bank_OWN_Edit.DataSource = CommonFunc.getBank;
                bank_OWN_Edit.DisplayMember = LanguageManager.Instance.getLanguage("BANK_NM", true);
                bank_OWN_Edit.ValueMember = LanguageManager.Instance.getLanguage("BANK_CD", true);
                column.ColumnEdit = bank_OWN_Edit;
            }
        }

        /// <summary>
        /// 거래처 SearchLookUpEdit 컨트롤 생성 메소드
        /// </summary>
        private void fillCustomerLookUpEdit()        
        {
            // Nothing happens when the view has no CUSTOMER_CD column.
            GridColumn column = grdView.Columns.ColumnByFieldName("CUSTOMER_CD");
            if (null != column)
            {
                RepositoryItemSearchLookUpEdit customerEdit = new RepositoryItemSearchLookUpEdit();
                customerEdit.EditValueChanged += new EventHandler(customertCD_EditValueChanged);
                customerEdit.ShowPopupShadow = true;
                customerEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                customerEdit.AutoHeight = true;
                customerEdit.Appearance.Font = new Font(Common.currentFont, 9f);
                customerEdit.Appearance.Options.UseFont = true;
                customerEdit.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
                customerEdit.AppearanceDropDown.Options.UseFont = true;
                customerEdit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                customerEdit.AppearanceFocused.Options.UseFont = true;
                customerEdit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                customerEdit.AppearanceReadOnly.Options.UseFont = true;
                customerEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                customerEdit.NullText = string.Empty;
                customerEdit.DataSource = CommonFunc.getCustomer;
                // PopulateViewColumns must run before the captions are set, because only then does
                // the popup view have the CUSTOMER_CD, CUSTOMER_NM and CUSTOMER_USER_CD columns
                // from CommonFunc.getCustomer.
                customerEdit.PopulateViewColumns();
                customerEdit.View.Columns["CUSTOMER_CD"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_CD", true);
                customerEdit.View.Columns["CUSTOMER_NM"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM", true);
                customerEdit.View.Columns["CUSTOMER_USER_CD"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_USER_CD", true);

                // Unlike the bank editors, these members are fixed field names. The editor value
                // is CUSTOMER_CD, which customertCD_EditValueChanged passes to getTax_CD.
                customerEdit.DisplayMember = "CUSTOMER_NM";
                customerEdit.ValueMember = "CUSTOMER_CD";
                column.ColumnEdit = customerEdit;
            }
        }
        #endregion
    }
}
