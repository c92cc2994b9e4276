/*
 * Builds the per-department account ledger on the form by rewriting the loaded ledger table in
 * place. It first gets opening balances from a stored procedure, covering the days from the
 * carry-forward date up to the report start. It then puts one opening row per account/department
 * pair at the top of the table. For each pair it keeps a running balance over the posted rows and
 * appends three summary rows built by getInsertRow. Before display it moves amounts into balance
 * columns on the synthetic rows and rewrites the language columns. getOpeningRow builds every
 * opening row and, for one company code, calls setDescriptionLanguage to write the label in each
 * column's language.
 */
#region DevExpress;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
#endregion

#region .NET;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
#endregion

#region 사용자정의;
using Utils;
#endregion

namespace AccountManager
{
    public partial class frmAccountDetailLedger : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Changes dv.Table in place, so the order matters: opening rows go in at index 0, summary
        /// rows are appended at the end, and the display pass then runs over all rows. The table
        /// must already have ACC_CD, DEPARTMENT_CD, CHIT_CD, CHIT_NO, CHIT_YMD, VAT_YMD and the
        /// amount and balance columns. These are indexed without a Contains check, so a missing
        /// column throws.
        /// </summary>
        private void setDataProcess_By_Departerment(DataView dv)
        {
            #region 사용변수;

            // getResult returns an array whose element 0 is the start date and element 1 is the
            // end date.
            DateTime startDate = (DateTime)(ucDate11.getResult())[0];
            DateTime endDate = (DateTime)(ucDate11.getResult())[1];
            string sDepartment_cd = ucDepartment1.getResult();

            // Account - 다중선택 체크하기;
            string _value = (string)ucCheckedCombobox1.getResult();
            // This account condition is used again in the ISABLEINPUT step; when every account is
            // selected ("ALL") it is replaced by an empty string.
            string where = Common.makeAccCDCondition("ACC_CD", _value);

            if (_value.Equals("ALL"))
                where = "";

            // FC;
            stDisplayCurrency _stDisplayCurrency = ucFCType1.getResult();
            // Stores the chosen currency mode in the form field used for the grid.
            displayCurrencyInGrid = _stDisplayCurrency;

            // 전기이월;
            string startDate_Year = startDate.Year.ToString().Substring(0, 4);
            string startDate_Month = startDate.Month.ToString();
            string startDate_Day = startDate.Day.ToString();

            #region 전기이월 일자의 저장/연월일 정보 생성;
            bool _isNotProcess = false;
            DataTable stmt_dt = null;
            // The carry-forward setting must be in yyyyMMdd form, otherwise ParseExact throws a
            // FormatException, which nothing here catches.
            System.DateTime _carryforwardDT = System.DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            // When the start date falls in the same year and month as the carry-forward date, no
            // balance query runs. stmt_dt stays null, every opening balance is zero, and the
            // ISABLEINPUT step further down is skipped.
            if (startDate_Year == _carryforwardDT.Year.ToString() && startDate_Month == _carryforwardDT.Month.ToString())
            {
                _isNotProcess = true;
            }
            else
            {
                // An empty where string is passed, so only the currency type, the dates and the
                // department narrow the balance query. The result is null if the query fails or
                // returns no table.
                stmt_dt = getDeparterment_Balance(_stDisplayCurrency.FC_TYPE, startDate, endDate, sDepartment_cd, "");
            }
            #endregion

            #endregion

            #region Total Datas By Accountcode
            DataView dataview = dv;
            // ToTable(true, ...) keeps each distinct ACC_CD/DEPARTMENT_CD pair once. Each pair
            // later gets one opening row and three summary rows.
            DataTable AccountTable = dataview.ToTable(true, new String[] { "ACC_CD", "DEPARTMENT_CD" });
            string _filter = string.Empty;
            // In the loops below, slots 0–3 hold debit, credit, FC debit and FC credit, first for
            // opening sums and later for posted-row sums. Slots 4–7 hold the same four for rows
            // with no CHIT_CD, plus the folded-in period totals.
            double[] arr = { 0.0, 0.0,   // 차변, 대변
                                0.0, 0.0,   // *(형석) 기초[전기이월]: 차변, 대변
                                0.0, 0.0,   // 차변, 대변
                                0.0, 0.0,   // 차변(CD_ITEM_CD, CD_ITEM_CD_NM 빈값인경우)
                                0.0, 0.0,   // 대변(CD_ITEM_CD, CD_ITEM_CD_NM 빈값인경우)
                                0.0, 0.0,   // FC정보 - 차변, 대변
                                0.0, 0.0};  // FC정보 - 차변, 대변(CD_ITEM_CD, CD_ITEM_CD_NM 빈값인경우)
            // The list is a copy of arr, so writing to it leaves arr at zero, and new
            // List<double>(arr) can be used as a reset.
            List<double> arrayList = new List<double>(arr);

            #region for;
            // These balances are shared by the loops; the Total loop overwrites them before it
            // reads them.
            double bal_debtor = 0;
            double FC_bal_debtor = 0;

            // Rows to drop for a VAT call are collected here and removed only after the display
            // loop has finished.
            List<DataRow> InsertRows = new List<DataRow>();
            // When the closing flag is set, the whole block is skipped and dv stays as it was
            // loaded.
            if (!Common._bCheckClosing)
            {
                foreach (DataRow row in AccountTable.Rows)
                {
                    string accCd = "" + row["ACC_CD"];
                    string depCd = "" + row["DEPARTMENT_CD"];
                    double preDebt = 0; // 기초_차변
                    double preCred = 0; // 기초_대변
                    double FC_preDebt = 0; // FC_기초_차변
                    double FC_preCred = 0; // FC_기초_대변

                    // The LIKE with a trailing % matches by prefix, so for accCd "101" balance
                    // rows for "1011" are summed as well.
                    _filter = string.Format("ACC_CD like '{0}%' AND DEPARTMENT_CD = '{1}'", accCd, depCd);

                    #region 기초 : datarow 정보데이터 찾기
                    // With no balance table (same month as carry-forward, or a failed query) this
                    // is an empty array, so the sums stay at zero.
                    DataRow[] rows = stmt_dt == null ? new DataRow[0] : stmt_dt.Select(_filter);
                    if (_isNotProcess) //전기이월 상관안해도 되호 - 무조건 timeover;
                    {
                        arrayList[0] = 0; // 전기차변
                        arrayList[1] = 0; // 전기대변
                        arrayList[2] = 0; // FC_전기차변
                        arrayList[3] = 0; // FC_전기대변
                    }
                    else
                    {
                        foreach (DataRow row1 in rows)
                        {
                            // Every matching balance row is added up; the FC values are rounded to
                            // NUMBER_DIGIT before they are added.
                            arrayList[0] = arrayList[0] + (StringEx.ToDouble(row1["preDeb"].ToString()));
                            arrayList[1] = arrayList[1] + (StringEx.ToDouble(row1["preCdt"].ToString()));
                            arrayList[2] = arrayList[2] + (Math.Round(StringEx.ToDouble(row1["FC_preDeb"].ToString()), Common.NUMBER_DIGIT));
                            arrayList[3] = arrayList[3] + (Math.Round(StringEx.ToDouble(row1["FC_preCdt"].ToString()), Common.NUMBER_DIGIT));
                        }
                    }
                    #endregion

                    #region [bs] '기초'값 존재시
                    // Nets debit against credit onto one side. With preDeb 500 and preCdt 200 the
                    // result is debit 300, credit 0. With 200 and 500 it is debit 0, credit 300. A
                    // net of exactly zero ends up as credit 0.
                    if ((arrayList[0] - arrayList[1]) > 0) // 기초
                    {
                        preDebt = bal_debtor = (arrayList[0] - arrayList[1]);
                        preCred = 0;
                    }
                    else
                    {
                        preDebt = 0;
                        preCred = bal_debtor = Math.Abs(arrayList[0] - arrayList[1]);
                    }

                    if ((arrayList[2] - arrayList[3]) > 0) // FC_기초
                    {
                        FC_preDebt = FC_bal_debtor = (arrayList[2] - arrayList[3]);
                        FC_preCred = 0;
                    }
                    else
                    {
                        FC_preDebt = 0;
                        FC_preCred = FC_bal_debtor = Math.Abs(arrayList[2] - arrayList[3]);
                    }

                    // Each opening row is inserted at index 0, so opening rows stack at the top in
                    // reverse pair order. Their balance columns are 0.
                    dv.Table.Rows.InsertAt(getOpeningRow(dv.Table, preDebt, preCred, 0, FC_preDebt, FC_preCred, 0, accCd, depCd), 0);
                    // Resets the slots so the next pair does not inherit these sums.
                    arrayList = new List<double>(arr);
                    #endregion
                }
                // Runs only when the view holds no account/department pairs and the form was not
                // called from another form.
                if (AccountTable.Rows.Count == 0 && !_isOtherForm_Call)
                {
                    if (!_value.Equals("ALL") && !_isNotProcess && stmt_dt != null)
                    {
                        // Each selected code is used on its own; an empty code gives an empty
                        // filter, and Select then returns every balance row.
                        string[] accs = _value.Split(',');
                        foreach (string acc in accs)
                        {
                            _filter = string.Format("ACC_CD like '{0}%'", acc);
                            if (acc == "") _filter = "";
                            DataRow[] rows = stmt_dt.Select(_filter);
                            foreach (DataRow row1 in rows)
                            {
                                string depCd = "" + row1["DEPARTMENT_CD"];
                                // The values are assigned, not added up, so each matching balance
                                // row gets its own opening row. That row is tagged with the
                                // selected code acc, not with the row's own ACC_CD.
                                arrayList[0] = StringEx.ToDouble(row1["preDeb"].ToString());
                                arrayList[1] = StringEx.ToDouble(row1["preCdt"].ToString());
                                arrayList[2] = Math.Round(StringEx.ToDouble(row1["FC_preDeb"].ToString()), Common.NUMBER_DIGIT);
                                arrayList[3] = Math.Round(StringEx.ToDouble(row1["FC_preCdt"].ToString()), Common.NUMBER_DIGIT);

                                double preDebt = 0; // 기초_차변
                                double preCred = 0; // 기초_대변
                                double FC_preDebt = 0; // FC_기초_차변
                                double FC_preCred = 0; // FC_기초_대변

                                #region [bs] '기초'값 존재시
                                if ((arrayList[0] - arrayList[1]) > 0) // 기초
                                {
                                    preDebt = bal_debtor = (arrayList[0] - arrayList[1]);
                                    preCred = 0;
                                }
                                else
                                {
                                    preDebt = 0;
                                    preCred = bal_debtor = Math.Abs(arrayList[0] - arrayList[1]);
                                }

                                if ((arrayList[2] - arrayList[3]) > 0) // FC_기초
                                {
                                    FC_preDebt = FC_bal_debtor = (arrayList[2] - arrayList[3]);
                                    FC_preCred = 0;
                                }
                                else
                                {
                                    FC_preDebt = 0;
                                    FC_preCred = FC_bal_debtor = Math.Abs(arrayList[2] - arrayList[3]);
                                }

                                dv.Table.Rows.InsertAt(getOpeningRow(dv.Table, preDebt, preCred, 0, FC_preDebt, FC_preCred, 0, acc, depCd), 0);
                                arrayList = new List<double>(arr);
                                #endregion
                            }
                        }
                    }
                    else
                        dv.Table.Rows.InsertAt(getOpeningRow(dv.Table, 0, 0, 0, 0, 0, 0, "", ""), 0);
                    // The filter is cleared so the empty-view branch leaves no leftover filter
                    // string.
                    _filter = string.Empty;
                }


                #region Total

                // For each pair, this loop computes running balances over its rows and then
                // appends three summary rows (kinds 1, 2 and 3).
                foreach (DataRow row in AccountTable.Rows)
                {
                    string accCd = "" + row["ACC_CD"];
                    string depCd = "" + row["DEPARTMENT_CD"];
                    string dep_Name = "";

                    #region Departerment Description;
                    // IN with a single value is an exact match, unlike the prefix LIKE above. It
                    // finds this pair's opening row as well as its posted rows.
                    _filter = string.Format("ACC_CD IN ('{0}') AND DEPARTMENT_CD = '{1}'", accCd, depCd);
                    DataRow[] arr_DataRows = dv.Table.Select(_filter);
                    // The department name comes from the first matching row, in the column for the
                    // configured language.
                    if (arr_DataRows.Length > 0)
                        dep_Name = "" + arr_DataRows[0]["DEP_NAME_" + Config.Instance.configData.languages];
                    #endregion

                    foreach (DataRow sum_Row in arr_DataRows)
                    {
                        string chitCD = sum_Row["CHIT_CD"].ToString();
                        // Rows with a CHIT_CD build the running totals. Rows without one, such as
                        // the opening row, are added to slots 4–7 instead.
                        if (string.Empty != chitCD)
                        {
                            arrayList[0] = arrayList[0] + Common.AsDouble(sum_Row["DEBIT_AMOUNT"]);       // 차변
                            arrayList[1] = arrayList[1] + Common.AsDouble(sum_Row["CREDIT_AMOUNT"]);      // 대변
                            arrayList[2] = arrayList[2] + Common.AsDouble(sum_Row["DEBIT_FC_AMOUNT"]);    // FC_차변
                            arrayList[3] = arrayList[3] + Common.AsDouble(sum_Row["CREDIT_FC_AMOUNT"]);   // FC_대변

                            #region 잔액(차변/대변) 처리;
                            // The running balance leaves out the opening amount. With debit 100
                            // then credit 130, the balance goes 100 (BAL_DEBTOR) and then −30,
                            // which is written as BAL_CREDIT 30.
                            bal_debtor = arrayList[0] - arrayList[1];
                            FC_bal_debtor = arrayList[2] - arrayList[3];

                            // Each row gets only one of the two balance columns written; the other
                            // column keeps whatever the row already held.
                            if (bal_debtor > 0)
                                sum_Row["BAL_DEBTOR"] = bal_debtor;
                            else
                                sum_Row["BAL_CREDIT"] = Math.Abs(bal_debtor);

                            if (FC_bal_debtor > 0)
                                sum_Row["FC_BAL_DEBTOR"] = FC_bal_debtor;
                            else
                                sum_Row["FC_BAL_CREDIT"] = Math.Abs(FC_bal_debtor);
                            #endregion
                        }
                        else
                        {
                            arrayList[4] = arrayList[4] + Common.AsDouble(sum_Row["DEBIT_AMOUNT"]);       // 차변
                            arrayList[5] = arrayList[5] + Common.AsDouble(sum_Row["CREDIT_AMOUNT"]);      // 대변
                            arrayList[6] = arrayList[6] + Common.AsDouble(sum_Row["DEBIT_FC_AMOUNT"]);    // FC_차변
                            arrayList[7] = arrayList[7] + Common.AsDouble(sum_Row["CREDIT_FC_AMOUNT"]);   // FC_대변
                        }
                    }

                    // The kind-1 summary row is appended at the end with this pair's posted-row
                    // totals.
                    dv.Table.Rows.InsertAt(getInsertRow(1, dv.Table, arrayList[0], arrayList[1], 0, 0, arrayList[2], arrayList[3], 0, 0, Common.DateTimeToString(startDate), accCd, depCd, dep_Name), dv.Table.Rows.Count);
                    // Adds the posted totals to slots 4–7, which then hold opening plus all rows
                    // for the pair, ready for the net below.
                    arrayList[4] = arrayList[4] + arrayList[0];
                    arrayList[5] = arrayList[5] + arrayList[1];
                    arrayList[6] = arrayList[6] + arrayList[2];
                    arrayList[7] = arrayList[7] + arrayList[3];
                    // Slots 0–3 are cleared before the two totals queries write into them.
                    arrayList[0] = 0;
                    arrayList[1] = 0;
                    arrayList[2] = 0;
                    arrayList[3] = 0;

                    #region 당월, 누계 내역 구하기;

                    DataTable curmonth_dt = null, accumulate_dt = null;

                    // Both queries cover from January 1 of the start year to the end date. Each
                    // loop keeps only the last row's values, and an empty result leaves that slot
                    // at 0.
                    curmonth_dt = Common.TotalYear_AccumulatedDataInfo(1, startDate_Year + "0101", Common.DateTimeToString(endDate), accCd, depCd);
                    foreach (DataRow _row in curmonth_dt.Rows)
                    {
                        arrayList[1] = Common.AsDouble(_row["AMOUNT"]);
                        arrayList[3] = Common.AsDouble(_row["FC_AMOUNT"]);
                    }
                    accumulate_dt = Common.TotalYear_AccumulatedDataInfo(2, startDate_Year + "0101", Common.DateTimeToString(endDate), accCd, depCd);
                    foreach (DataRow _row in accumulate_dt.Rows)
                    {
                        arrayList[0] = Common.AsDouble(_row["AMOUNT"]);
                        arrayList[2] = Common.AsDouble(_row["FC_AMOUNT"]);
                    }
                    #endregion

                    // In the kind-2 row, the kind-2 query's amount is the debit and the kind-1
                    // query's amount is the credit.
                    dv.Table.Rows.InsertAt(getInsertRow(2, dv.Table, arrayList[0], arrayList[1], 0, 0, arrayList[2], arrayList[3], 0, 0, Common.DateTimeToString(startDate), accCd, depCd, dep_Name), dv.Table.Rows.Count);

                    #region 월계
                    // Example: an opening debit of 500 goes into slot 4. Posted debit 300 and
                    // credit 200 are then added, giving slot 4 = 800 and slot 5 = 200. The net is
                    // 600, shown on the debit side.
                    double _weolgq = arrayList[4] - arrayList[5];
                    double _FC_weolgq = arrayList[6] - arrayList[7];

                    if (_weolgq > 0)
                    {
                        arrayList[0] = _weolgq;
                        arrayList[1] = 0;
                    }
                    else
                    {
                        arrayList[0] = 0;
                        arrayList[1] = Math.Abs(_weolgq);
                    }

                    if (_FC_weolgq > 0)
                    {
                        arrayList[2] = _FC_weolgq;
                        arrayList[3] = 0;
                    }
                    else
                    {
                        arrayList[2] = 0;
                        arrayList[3] = Math.Abs(_FC_weolgq);
                    }

                    // The kind-3 row carries the net as one-sided amounts.
                    dv.Table.Rows.InsertAt(getInsertRow(3, dv.Table, arrayList[0], arrayList[1], 0, 0, arrayList[2], arrayList[3], 0, 0, Common.DateTimeToString(startDate), accCd, depCd, dep_Name), dv.Table.Rows.Count);
                    #endregion

                    #region clear
                    // All eight slots are cleared so the next pair starts from zero.
                    arrayList[0] = 0;
                    arrayList[1] = 0;
                    arrayList[2] = 0;
                    arrayList[3] = 0;
                    arrayList[4] = 0;
                    arrayList[5] = 0;
                    arrayList[6] = 0;
                    arrayList[7] = 0;
                    #endregion
                }
                #endregion
                #endregion
                #endregion

                #region Account - 다중선택 체크하기;
                // Runs when the table does not hold exactly one row and balance data exists. It
                // adds opening rows for balance rows that have no ledger row yet.
                if (dv.Table.Rows.Count != 1 && stmt_dt != null)
                {
                    _value = (string)ucCheckedCombobox1.getResult();
                    _filter = "ISABLEINPUT = '1'";

                    if (_value != "ALL")
                    {
                        // The multi-select account condition from the start of the method narrows
                        // the ISABLEINPUT filter.
                        _filter = string.Format("{0} and {1}", _filter, where);
                    }
                    DataRow[] arrRows = stmt_dt.Select(_filter);
                    if (arrRows.Length != 0)
                    {
                        foreach (DataRow row in arrRows)
                        {
                            // Rows that are marked deleted are skipped, because reading their
                            // fields would throw DeletedRowInaccessibleException.
                            if (DataRowState.Deleted == row.RowState) continue;

                            // An exact match on code and department; a new opening row is added
                            // only when the pair is not already in the table.
                            DataRow[] arrTmp = dv.Table.Select(string.Format("ACC_CD = '{0}' AND DEPARTMENT_CD = '{1}'", row["ACC_CD"], row["DEPARTMENT_CD"]));
                            if (arrTmp.Length == 0)
                            {
                                // An empty value counts as 0.
                                double preDeb = (row["predeb"].ToString() != "") ? Convert.ToDouble(row["predeb"].ToString()) : 0;
                                double preCdt = (row["preCdt"].ToString() != "") ? Convert.ToDouble(row["preCdt"].ToString()) : 0;
                                double FC_preDeb = (row["FC_preDeb"].ToString() != "") ? Convert.ToDouble(row["FC_preDeb"].ToString()) : 0;
                                double FC_preCdt = (row["FC_preCdt"].ToString() != "") ? Convert.ToDouble(row["FC_preCdt"].ToString()) : 0;

                                double preDebt = 0; // 기초_차변
                                double preCred = 0; // 기초_대변
                                double FC_preDebt = 0; // FC_기초_차변
                                double FC_preCred = 0; // FC_기초_대변
                                #region [bs] '기초'값 존재시
                                if ((preDeb - preCdt) > 0) // 기초
                                {
                                    preDebt = (preDeb - preCdt);
                                    preCred = 0;
                                }
                                else
                                {
                                    preDebt = 0;
                                    preCred = Math.Abs(preDeb - preCdt);
                                }

                                if ((FC_preDeb - FC_preCdt) > 0) // FC_기초
                                {
                                    FC_preDebt = (FC_preDeb - FC_preCdt);
                                    FC_preCred = 0;
                                }
                                else
                                {
                                    FC_preDebt = 0;
                                    FC_preCred = Math.Abs(FC_preDeb - FC_preCdt);
                                }
                                // A balance row whose nets are all zero adds no opening row.
                                if (preDebt != 0 || preCred != 0 || FC_preDebt != 0 || FC_preCred != 0)
                                {
                                    // This calls the overload with split balances, so the FC
                                    // columns get the netted debit and credit, and all balance
                                    // columns are 0.
                                    dv.Table.Rows.InsertAt(getOpeningRow(dv.Table, preDebt, preCred, 0, 0, FC_preDebt, FC_preCred, 0, 0, "" + row["ACC_CD"], "" + row["DEPARTMENT_CD"]), 0);
                                }

                                #endregion

                            }
                        }
                    }
                }
                #endregion

                #region 화면출력[추가행]
                // The list is rebuilt on every run and refilled below with the rows that have no
                // CHIT_CD.
                listNewInsertRow.Clear();
                // This pass covers the transaction rows and every opening and summary row inserted
                // above.
                foreach (DataRow visibleRow in dv.Table.Rows)
                {
                    // BeginEdit and EndEdit group the column changes on each row into one edit.
                    visibleRow.BeginEdit();
                    // Synthetic rows have an empty CHIT_NO and an empty CHIT_YMD; getOpeningRow
                    // sets both to DBNull, which prints as empty.
                    if (visibleRow["CHIT_NO"].ToString() == string.Empty
                        && visibleRow["CHIT_YMD"].ToString() == string.Empty)
                    {
                        // When isPrinting_From2 is set, synthetic rows keep the amounts and
                        // balances they were built with.
                        if (!isPrinting_From2)
                        {
                            // Matches a description of "*** text ***" with no outer spaces, built
                            // from CLOSE_BALANCE. The amounts move into the balance columns and
                            // the amount cells are cleared.
                            if (visibleRow.Table.Columns.Contains("DESCRIPTION_" + Config.Instance.configData.languages)
                                && visibleRow["DESCRIPTION_" + Config.Instance.configData.languages].ToString() == String.Format("*** {0} ***", LanguageManager.Instance.getLanguage("CLOSE_BALANCE", true)))
                            {
                                // 라인명 : //전기이월 //당기이월
                                visibleRow["BAL_DEBTOR"] = visibleRow["DEBIT_AMOUNT"];
                                visibleRow["BAL_CREDIT"] = visibleRow["CREDIT_AMOUNT"];
                                visibleRow["FC_BAL_DEBTOR"] = visibleRow["DEBIT_FC_AMOUNT"];
                                visibleRow["FC_BAL_CREDIT"] = visibleRow["CREDIT_FC_AMOUNT"];
                                visibleRow["DEBIT_AMOUNT"] = System.DBNull.Value;
                                visibleRow["CREDIT_AMOUNT"] = System.DBNull.Value;
                                visibleRow["DEBIT_FC_AMOUNT"] = System.DBNull.Value;
                                visibleRow["CREDIT_FC_AMOUNT"] = System.DBNull.Value;
                            }
                            else if (visibleRow.Table.Columns.Contains("DESCRIPTION_" + Config.Instance.configData.languages)
                                && visibleRow["DESCRIPTION_" + Config.Instance.configData.languages].ToString() == String.Format(" *** {0} *** ", LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true)))
                            {
                                // 라인명 : //전기이월 //당기이월
                                visibleRow["BAL_DEBTOR"] = visibleRow["DEBIT_AMOUNT"];
                                visibleRow["BAL_CREDIT"] = visibleRow["CREDIT_AMOUNT"];
                                visibleRow["FC_BAL_DEBTOR"] = visibleRow["DEBIT_FC_AMOUNT"];
                                visibleRow["FC_BAL_CREDIT"] = visibleRow["CREDIT_FC_AMOUNT"];
                                visibleRow["DEBIT_AMOUNT"] = System.DBNull.Value;
                                visibleRow["CREDIT_AMOUNT"] = System.DBNull.Value;
                                visibleRow["DEBIT_FC_AMOUNT"] = System.DBNull.Value;
                                visibleRow["CREDIT_FC_AMOUNT"] = System.DBNull.Value;
                            }
                            else
                            {
                                // Any other synthetic row has its balance columns cleared and
                                // keeps its amounts.
                                visibleRow["BAL_DEBTOR"] = System.DBNull.Value;
                                visibleRow["BAL_CREDIT"] = System.DBNull.Value;
                                visibleRow["FC_BAL_DEBTOR"] = System.DBNull.Value;
                                visibleRow["FC_BAL_CREDIT"] = System.DBNull.Value;
                            }

                        }
                    }

                    #region 다국어 처리
                    // Every language column that exists for a prefix is overwritten with the
                    // single getLanguage result for that prefix.
                    if (visibleRow.Table.Columns.Contains("CUSTOMER_NM_KOR"))
                    {
                        visibleRow["CUSTOMER_NM_KOR"] = getLanguage(visibleRow, "CUSTOMER_NM_");
                    }
                    if (visibleRow.Table.Columns.Contains("CUSTOMER_NM_ENG"))
                    {
                        visibleRow["CUSTOMER_NM_ENG"] = getLanguage(visibleRow, "CUSTOMER_NM_");
                    }
                    if (visibleRow.Table.Columns.Contains("CUSTOMER_NM_VIET"))
                    {
                        visibleRow["CUSTOMER_NM_VIET"] = getLanguage(visibleRow, "CUSTOMER_NM_");
                    }

                    if (visibleRow.Table.Columns.Contains("DEP_NAME_KOR"))
                    {
                        visibleRow["DEP_NAME_KOR"] = getLanguage(visibleRow, "DEP_NAME_");
                    }
                    if (visibleRow.Table.Columns.Contains("DEP_NAME_ENG"))
                    {
                        visibleRow["DEP_NAME_ENG"] = getLanguage(visibleRow, "DEP_NAME_");
                    }
                    if (visibleRow.Table.Columns.Contains("DEP_NAME_VIET"))
                    {
                        visibleRow["DEP_NAME_VIET"] = getLanguage(visibleRow, "DEP_NAME_");
                    }

                    // For company code "2122" the description columns are not overwritten, so each
                    // one keeps the text getOpeningRow wrote for it.
                    if (Config.Instance.configData.companyCD != "2122")
                    {
                        if (visibleRow.Table.Columns.Contains("DESCRIPTION_KOR"))
                        {
                            visibleRow["DESCRIPTION_KOR"] = getLanguage(visibleRow, "DESCRIPTION_");
                        }
                        if (visibleRow.Table.Columns.Contains("DESCRIPTION_ENG"))
                        {
                            visibleRow["DESCRIPTION_ENG"] = getLanguage(visibleRow, "DESCRIPTION_");
                        }
                        if (visibleRow.Table.Columns.Contains("DESCRIPTION_VIET"))
                        {
                            visibleRow["DESCRIPTION_VIET"] = getLanguage(visibleRow, "DESCRIPTION_");
                        }

                        if (visibleRow.Table.Columns.Contains("DESCRIPTION2_KOR"))
                        {
                            visibleRow["DESCRIPTION2_KOR"] = getLanguage(visibleRow, "DESCRIPTION2_");
                        }
                        if (visibleRow.Table.Columns.Contains("DESCRIPTION2_ENG"))
                        {
                            visibleRow["DESCRIPTION2_ENG"] = getLanguage(visibleRow, "DESCRIPTION2_");
                        }
                        if (visibleRow.Table.Columns.Contains("DESCRIPTION2_VIET"))
                        {
                            visibleRow["DESCRIPTION2_VIET"] = getLanguage(visibleRow, "DESCRIPTION2_");
                        }
                    }

                    if (visibleRow.Table.Columns.Contains("MG_DESC_KOR"))
                    {
                        visibleRow["MG_DESC_KOR"] = getLanguage(visibleRow, "MG_DESC_");
                    }
                    if (visibleRow.Table.Columns.Contains("MG_DESC_ENG"))
                    {
                        visibleRow["MG_DESC_ENG"] = getLanguage(visibleRow, "MG_DESC_");
                    }
                    if (visibleRow.Table.Columns.Contains("MG_DESC_VIET"))
                    {
                        visibleRow["MG_DESC_VIET"] = getLanguage(visibleRow, "MG_DESC_");
                    }

                    if (visibleRow.Table.Columns.Contains("CSD_ACCTITLE_NM_KOR"))
                    {
                        visibleRow["CSD_ACCTITLE_NM_KOR"] = getLanguage(visibleRow, "CSD_ACCTITLE_NM_");
                    }
                    if (visibleRow.Table.Columns.Contains("CSD_ACCTITLE_NM_ENG"))
                    {
                        visibleRow["CSD_ACCTITLE_NM_ENG"] = getLanguage(visibleRow, "CSD_ACCTITLE_NM_");
                    }
                    if (visibleRow.Table.Columns.Contains("CSD_ACCTITLE_NM_VIET"))
                    {
                        visibleRow["CSD_ACCTITLE_NM_VIET"] = getLanguage(visibleRow, "CSD_ACCTITLE_NM_");
                    }

                    if (visibleRow.Table.Columns.Contains("ACCTITLE_NM_KOR"))
                    {
                        visibleRow["ACCTITLE_NM_KOR"] = getLanguage(visibleRow, "ACCTITLE_NM_");
                    }
                    if (visibleRow.Table.Columns.Contains("ACCTITLE_NM_ENG"))
                    {
                        visibleRow["ACCTITLE_NM_ENG"] = getLanguage(visibleRow, "ACCTITLE_NM_");
                    }
                    if (visibleRow.Table.Columns.Contains("ACCTITLE_NM_VIET"))
                    {
                        visibleRow["ACCTITLE_NM_VIET"] = getLanguage(visibleRow, "ACCTITLE_NM_");
                    }
                    #endregion;
                    // VAT_YMD is rewritten as a short date string in the current culture.
                    if (visibleRow["VAT_YMD"] != null && !string.IsNullOrEmpty(visibleRow["VAT_YMD"].ToString()))
                    {
                        visibleRow["VAT_YMD"] = Common.StringToDateTime(visibleRow["VAT_YMD"].ToString()).ToShortDateString();
                    }
                    visibleRow.EndEdit();
                    // When not printing, rows with an empty CHIT_CD are recorded in
                    // listNewInsertRow.
                    if (!isPrinting)
                        if (visibleRow["CHIT_CD"] != null && string.IsNullOrEmpty(visibleRow["CHIT_CD"].ToString()))
                                listNewInsertRow.Add(visibleRow);
                    // For a VAT call, rows whose CHIT_CD is not in listVAT are marked for removal.
                    if (bIsVATCall)
                        if (listVAT.Count > 0)
                            if (!listVAT.Contains(visibleRow["CHIT_CD"].ToString()))
                            {
                                InsertRows.Add(visibleRow);
                            }
                }
                #endregion
            }

            // Rows are removed here, after the loop, because removing from Rows inside the foreach
            // would throw InvalidOperationException. Removal happens only when the row count
            // differs from the listVAT count.
            if (bIsVATCall && InsertRows != null && InsertRows.Count > 0)
                if (dv.Table.Rows.Count != listVAT.Count)
                {
                    foreach (DataRow item in InsertRows)
                        dv.Table.Rows.Remove(item); 
                }
        }

        /// <summary>
        /// Fetches the balance rows from the getDeparterment_Balance procedure on the company
        /// database. The range runs from the day after the carry-forward date to the day before
        /// startDate. Returns the first result table, or null on error or when there is no table.
        /// </summary>
        private DataTable getDeparterment_Balance(string fcType, DateTime startDate, DateTime endDate, string department, string where)
        {
            // The wait form is closed in the finally block on every path, including failure.
            Common.ShowWaitForm(null);
            DataTable dt = null;
            try
            {

                #region
                // Example: if the report starts the day right after the carry-forward date, the
                // range is empty, because its end falls before its start.
                DateTime _currentDT = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string startDate_2 = Common.DateTimeToString(_currentDT.AddDays(1));
                string endDate_2 = Common.DateTimeToString(startDate.AddDays(-1));

                // The argument order is fcType, range start, range end, where, decision,
                // department; the text values go through escapeSqlLiteral.
                DataSet sqlResult = Net_Procedur.Instance.execute(
                    string.Format("call getDeparterment_Balance('{0}', '{1}', '{2}', '{3}', '{4}', '{5}');",
                    escapeSqlLiteral(fcType),
                    startDate_2,
                    endDate_2,
                    escapeSqlLiteral(where),
                    GlobalData.Instance.data.decision,
                    escapeSqlLiteral(department)), Net_DB.Net_DB_Company);

                if (sqlResult != null && sqlResult.Tables.Count > 0)
                {
                    dt = sqlResult.Tables[0];
                }
                #endregion
            }
            catch (Exception ex)
            {
                // On an exception the message is shown and dt stays null, so the caller sees null.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return dt;
        }

        /// <summary>
        /// Backslashes are doubled first, so quotes doubled afterwards are not changed again: a\'b
        /// becomes a\\''b. null is returned unchanged, and string.Format writes it as empty text.
        /// </summary>
        private static string escapeSqlLiteral(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 부서명 얻기;
        /// </summary>
        private string getDepartermentName(string sDepartment_cd)
        {
            // 부서코드 값에 따른 부서명 얻기;
            string name = "";
            if (accountTable != null)
            {
                // Looks up the code in departermentTable; with no match the name stays "".
                DataRow[] rows = departermentTable.Select("DEPARTMENT_CD = '" + sDepartment_cd + "'");
                if (rows != null && rows.Length > 0)
                {
                    DataRow row = rows[0];
                    name = getLanguage(row, "DEP_NAME_");
                }
            }
            return name;
        }
        /// <summary>
        /// Short form: _balance and _fc_balance become the debit-side balances, and both
        /// credit-side balances are 0.
        /// </summary>
        private DataRow getOpeningRow(DataTable _dt, double _debit, double _credit, double _balance, double _fc_debit, double _fc_credit, double _fc_balance, string strAccCd = "", string strDepCD = "")
        {
            return getOpeningRow(_dt, _debit, _credit, _balance, 0, _fc_debit, _fc_credit, _fc_balance, 0, strAccCd, strDepCD);
        }
        private DataRow getOpeningRow(DataTable _dt, double _debit, double _credit, double _balance_debit, double _balance_credit, double _fc_debit, double _fc_credit, double _fc_balance_debit, double _fc_balance_credit,string strAccCd = "", string strDepCD = "")
        {
            // NewRow is not yet part of the table; the caller decides where to insert it.
            DataRow result = _dt.NewRow();

            int index = 0;
            // index follows column order, so result[index] is the same cell as result[column].
            foreach (DataColumn column in _dt.Columns)
            {
                // If no account code is given, ACC_CD falls through the checks below and ends as
                // DBNull.
                if (column.ColumnName.Equals("ACC_CD") && strAccCd != string.Empty)
                    result[index] = strAccCd;
                else if (column.ColumnName.IndexOf("DESCRIPTION2") > -1 || column.ColumnName.IndexOf("DESCRIPTION") > -1)
                {
                    // For this company, each language column gets text in its own language, with
                    // the " *** x *** " spacing that the display pass checks for.
                    if (Config.Instance.configData.companyCD == "2122")
                    {
                        // setDescriptionLanguage writes to the same column that result[index]
                        // refers to, and the next line pads that text with spaces.
                        setDescriptionLanguage(result, column.ColumnName, "lbllastyearmoney_BS");
                        result[index] = " " + result[index] + " ";
                    }
                    else
                        result[index] = " *** " + LanguageManager.Instance.getLanguage("lbllastyearmoney_BS", true) + " *** ";
                }
                else if (column.ColumnName.Equals("DEBIT_AMOUNT"))
                    result[index] = _debit;
                else if (column.ColumnName.Equals("CREDIT_AMOUNT"))
                    result[index] = _credit;
                else if (column.ColumnName.Equals("BALANCE") || column.ColumnName.Equals("BAL_DEBTOR"))
                    result[index] = _balance_debit;
                else if (column.ColumnName.Equals("BAL_CREDIT"))
                    result[index] = _balance_credit;
                else if (column.ColumnName.IndexOf("DEBIT_FC") == 0)
                    result[index] = _fc_debit;
                else if (column.ColumnName.IndexOf("CREDIT_FC") == 0)
                    result[index] = _fc_credit;
                else if (column.ColumnName.Equals("FC_BALANCE") || column.ColumnName.Equals("FC_BAL_DEBTOR"))
                    result[index] = _fc_balance_debit;
                else if (column.ColumnName.Equals("FC_BAL_CREDIT"))
                    result[index] = _fc_balance_credit;
                else if (column.ColumnName.Equals("DEPARTMENT_CD"))
                    result[index] = strDepCD;
                else if (column.ColumnName.Equals("ACC_DEPARTMENT_CD") && strAccCd != "" && strDepCD != "")
                    result[index] = strAccCd + "|" + strDepCD;
                else if (column.ColumnName.Equals(colGroupText) && strAccCd != string.Empty)
                {
                    // Writing this column is left to createGroupTextAccountCode, which is given
                    // the account table and the code.
                    CommonFunc.createGroupTextAccountCode(result, accountTable, strAccCd, colGroupText, false);
                }
                else result[index] = DBNull.Value;

                index++;
            }

            return result;
        }

        /// <summary>
        /// Switches the language by the column's suffix, writes "*** text ***", and then restores
        /// the configured language.
        /// </summary>
        private void setDescriptionLanguage(DataRow row, string colName, string sLanguageCD)
        {
            string lang = Config.Instance.configData.languages;
            // VIET is tested before ENG and KOR. A column with none of these suffixes gets its
            // text in the current language.
            if (colName.IndexOf("VIET") > -1)
                Common.SetCountry("VIET");
            else if (colName.IndexOf("ENG") > -1)
                Common.SetCountry("ENG");
            else if (colName.IndexOf("KOR") > -1)
                Common.SetCountry("KOR");
            row[colName] = String.Format("*** {0} ***", LanguageManager.Instance.getLanguage(sLanguageCD, true));

            // Restoring the language is required; otherwise later lookups would use the language
            // of the last column handled.
            Common.SetCountry(lang);
        }
    }
}
