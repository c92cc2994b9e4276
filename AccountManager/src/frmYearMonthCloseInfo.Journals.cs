/*
 * Builds the automatic month-end journals for the year-month closing popup. There are three
 * pieces: a cost-of-sales transfer chain, the profit-and-loss transfer against _s911 with a
 * balancing net income entry, and the merge of stored fixed and cost closing rows into the manual
 * closing list. Each journal method sums account balances for a closing period, turns each balance
 * into an entry through setValues, and appends to the shared queryList; a false return means an
 * account group or sum lookup came back null. The cost-of-sales method sets costofsale through its
 * ref parameter, and the profit-and-loss method books that value, so the cost step has to run
 * first when both are used. The chained transfers, the cost-of-sales line and the net income entry
 * are skipped when strYearMonth equals the first six characters of Common.VarCARRYFORWARD_YMD.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;

using Utils;

namespace AccountManager
{
    ///<summary>
    /// 결산작업팝업(년월 별)
    ///</summary>
    public partial class frmYearMonthCloseInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 매출원가대체 분개 만들기
        /// </summary>
        private bool pcsAutoCostofSale_Journal(string strYearMonth, List<string> queryList, List<ClosingData> closeDataList, ref double costofsale)
        {
            // dtCAD holds DEBIT and CREDIT sums per account and department for the four cost
            // account groups; a null result from the lookup ends the method with false.
            System.Data.DataTable dtCAD = null;

            // strYearMonth must be in yyyyMM form with at least six characters, or Substring
            // throws.
            string year  = strYearMonth.Substring(0, 4);
            string month = strYearMonth.Substring(4, 2);
            string strStartYMD = strYearMonth + @"01"; // 시작일

            // The default period is the calendar month: for "202302", DaysInMonth(2023, 2) is 28,
            // so the range is 20230201 to 20230228. The else branch below replaces both ends when
            // the closing day is not 30 or 31.
            string strEndYMD = strYearMonth + System.DateTime.DaysInMonth( year.ToInt32(), month.ToInt32()).ToString();

            // The inventory account is resolved through accountTable. The second account is
            // resolved the same way only for one configured company code; for the others the raw
            // code is used.
            string strAccount154  = getRealAccountTransfer(accountTable, Account_C200_Manager._s154);
            string strAccount_155 = Account_C200_Manager._s155;
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1577")
            {
                strAccount_155 = getRealAccountTransfer(accountTable, Account_C200_Manager._s155);
            }

            // Returning true here leaves costofsale as the caller passed it and adds nothing to
            // queryList.
            if (!chk_CostofSale.Checked) return true;

            List<string> costofsaleList = null;
            // The chain always ends with strAccount632. The two inventory options decide which
            // accounts come before it and are tested in this order, so the first checked one wins.
            if (chk_CostofSale_154_155.Checked) costofsaleList = new List<string>() { strAccount154, strAccount_155, strAccount632 };
            else if (chk_CostofSale_154_632.Checked) costofsaleList = new List<string>() { strAccount154, strAccount632 };
            else costofsaleList = new List<string>() { strAccount632 };

            //////////////////////////////////////////////
            // 제조원가 및 취득부대비용 List 가져오기(재료비(구매계정) 등)
            List<string> strAccCDList = Common.GetAccCDGroup(string.Empty,
                Account_C200_Manager._s621,
                Account_C200_Manager._s622,
                Account_C200_Manager._s623,
                Account_C200_Manager._s627);
            if (null == strAccCDList) return false;

            // 1. 일별결산 중 취득부대비용 관련 없는 합계 조회
            if (Common.sClosingDay == "30" || Common.sClosingDay == "31")
            {
                // With closing day 30 or 31 the sum runs by month from the first day, and the
                // result passes through apendFixedAssetProcessAmount with the account list and
                // closeDataList before any row is read.
                dtCAD = apendFixedAssetProcessAmount(Common.GetSumMoneyfromACCCD(strYearMonth + "01", strAccCDList.ToArray()), strAccCDList, closeDataList);
            }
            else
            {
                // A custom closing day makes the period run from the day after the previous
                // month's closing day to this month's closing day, each clamped to its month's
                // length. For "202303" with day 25, February has 28 days, min(28, 25) = 25, and
                // one day later gives 20230226; the end is min(31, 25), giving 20230325. With day
                // 29 the start clamps to 28 February and moves to 20230301. A non-numeric
                // sClosingDay makes Convert.ToInt32 throw.
                DateTime StartTime = new DateTime(year.ToInt32(), month.ToInt32(), 1);
                int StartDayOfMonth = Math.Min(DateTime.DaysInMonth(StartTime.AddMonths(-1).Year, StartTime.AddMonths(-1).Month), Convert.ToInt32(Common.sClosingDay));
                DateTime StartDayOfLastMonth = new DateTime(StartTime.AddMonths(-1).Year, StartTime.AddMonths(-1).Month, StartDayOfMonth);
                StartDayOfLastMonth = StartDayOfLastMonth.AddDays(1);

                int EndDayOfMonth = Math.Min(DateTime.DaysInMonth(StartTime.Year, StartTime.Month), Convert.ToInt32(Common.sClosingDay));
                DateTime EndTime = new DateTime(StartTime.Year, StartTime.Month, EndDayOfMonth);

                strStartYMD = StartDayOfLastMonth.ToString("yyyyMMdd");
                strEndYMD = EndTime.ToString("yyyyMMdd");

                dtCAD = apendFixedAssetProcessAmount(Common.GetSumMoneyfromACCCD(strStartYMD, strEndYMD, strAccCDList.ToArray()), strAccCDList, closeDataList);
            }
            if (null == dtCAD) return false;

            // costofsale is reset only after both lookups succeed, so a false return keeps the
            // caller's value.
            costofsale = 0;

            //////////////////////////////////////////////////
            // 기초조정계정 금액(차변-대변)
            double adjustAmount_600_700 = 0;

            // The adjustment account's difference for the same period is read from the first cell
            // of the first row; no rows leave it at zero.
            string strQuery = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getDiffMoneyforAcccode", new object[] { Account_C200_Manager._s631, strStartYMD, strEndYMD });
            System.Data.DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
            if (dt != null && dt.Rows.Count > 0)
                adjustAmount_600_700 = dt.Rows[0][0].ToString().ToDouble(); // 기초조정계정 금액

            double PerCompanyCostofSales = 0; // 법인별 기말재고분 원가대체 합계

            // For one configured company code the inventory account is replaced by a fixed code
            // from here on. The chain list built above keeps the resolved code, while the row
            // entries and the manual closing match below use the replacement.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1549")
            {
                strAccount154 = "15412";
            }
            // Each cost row becomes an entry with the inventory account first and the row's
            // account second, keeping its department. Its debit minus credit also adds to the
            // running total, so a credit-heavy row lowers the total.
            foreach (System.Data.DataRow row in dtCAD.Rows)
            {
                double rowAmount = AM_CommonAPI.AsDouble(row["DEBIT"]) - AM_CommonAPI.AsDouble(row["CREDIT"]);
                PerCompanyCostofSales += rowAmount;

                setValues(strAccount154, row["ACC_CD"], rowAmount, 0, strYearMonth, queryList, row["DEPARTMENT_CD"].ToString(), "CLOSE_INFO",
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY);
            }

            // For three configured company codes, nonzero manual closing debits on the inventory
            // account raise the total without producing an entry of their own.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1608" || BaseSingleton<Config>.Instance.configData.companyCD == "1764" || BaseSingleton<Config>.Instance.configData.companyCD == "2072")
            {
                // 수동결산으로 입력된 재고자산 차변 금액을 합산
                foreach (ClosingData closingData in closeDataList)
                {
                    if (closingData.accCD == strAccount154)
                    {
                        if (closingData.debitAmount != 0)
                            PerCompanyCostofSales += closingData.debitAmount;
                    }
                }
            }

            // Walks the chain in order, carrying the running total forward. Example with {154,
            // 155, 632}: the rows total 1000; the 154 balance of 200 makes 1200, booked with 155
            // first and 154 second; the 155 balance of 50 makes 1250, booked with 632 first and
            // 155 second; at 632, costofsale becomes 1250 plus the adjustment.
            for (int i = 0; i < costofsaleList.Count; i++)
            {
                string account = costofsaleList[i];
                if (strAccount632 == account)
                {
                    // The compound assignment updates the running total and costofsale together.
                    costofsale = (PerCompanyCostofSales += adjustAmount_600_700); // 매출원가는 기초조정 금액 포함 처리
                }
                else
                {
                    string strWhere = string.Format(" where acc_cd = '{0}' ", escapeSqlText(account));
                    // A chain account's balance comes from the first row of the trial balance
                    // result: prior plus period debit, minus prior plus period credit. If there
                    // are no rows, nothing is added, but the transfer is still booked with the
                    // running total.
                    DataSet ds = frmTrial.getDataSimple2("USD", strStartYMD, strEndYMD, "A001", strWhere);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow r = ds.Tables[0].Rows[0];
                        double amount_pre = (AM_CommonAPI.AsDouble(r["preDeb"]) + AM_CommonAPI.AsDouble(r["Deb"]));
                        double amount_crd = (AM_CommonAPI.AsDouble(r["preCdt"]) + AM_CommonAPI.AsDouble(r["Cdt"]));

                        PerCompanyCostofSales += amount_pre - amount_crd;
                    }

                    // In the carry-forward month the balance still accumulates; only the entry is
                    // skipped.
                    if (strYearMonth != Common.VarCARRYFORWARD_YMD.Substring(0, 6))
                    {
                        // costofsaleList always ends with strAccount632, and that entry takes the other
                        // branch, so i + 1 always exists here. Each transfer is booked for the
                        // running total so far, not only for this account's own balance.
                        setValues(costofsaleList[i + 1], account, PerCompanyCostofSales, 0, strYearMonth, queryList, string.Empty, "CLOSE_INFO",
                            Account_C200_Manager.STRING_EMPTY,
                            Account_C200_Manager.STRING_EMPTY,
                            Account_C200_Manager.STRING_EMPTY,
                            Account_C200_Manager.STRING_EMPTY,
                            Account_C200_Manager.STRING_EMPTY);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 자동TB세팅(손익계정 대체)
        /// </summary>
        private bool pcsAutoPL_Journal(string strYearMonth, List<string> queryList, List<ClosingData> closeDataList, ref double costofsale)
        {
            // The filter keeps the four cost account groups, which the cost-of-sales journal sums,
            // out of the profit-and-loss list built from leading digits 5 to 8.
            string sql_Where610 = string.Format(
                "and (acc_cd not like '{0}%' and acc_cd not like '{1}%' and acc_cd not like '{2}%' and acc_cd not like '{3}%')",
                Account_C200_Manager._s621,
                Account_C200_Manager._s622,
                Account_C200_Manager._s623,
                Account_C200_Manager._s627);

            //////////////////////////////////////////////
            // 손익계정 List 가져오기
            List<string> PL_AccCDList = Common.GetAccCDGroup( sql_Where610,
                "5",
                "6",
                "7",
                "8" );
            if (null == PL_AccCDList) return false;

            System.Data.DataTable dttAccount = null;
            string year  = strYearMonth.Substring(0, 4);
            string month = strYearMonth.Substring(4, 2);
            string strStartYMD = string.Empty; 
            string strEndYMD = string.Empty;

            // Same period rules as the cost-of-sales journal. In the 30 or 31 branch, strStartYMD
            // and strEndYMD stay empty and are not read later in this method.
            if (Common.sClosingDay == "30" || Common.sClosingDay == "31")
            {
                // 1. 일별결산 중 취득부대비용 관련 없는 합계 조회
                dttAccount = apendFixedAssetProcessAmount(Common.GetSumMoneyfromACCCD(strYearMonth + "01", PL_AccCDList.ToArray()), PL_AccCDList, closeDataList);
            }
            else
            {
                DateTime StartTime = new DateTime(year.ToInt32(), month.ToInt32(), 1);
                int StartDayOfMonth = Math.Min(DateTime.DaysInMonth(StartTime.AddMonths(-1).Year, StartTime.AddMonths(-1).Month), Convert.ToInt32(Common.sClosingDay));
                DateTime StartDayOfLastMonth = new DateTime(StartTime.AddMonths(-1).Year, StartTime.AddMonths(-1).Month, StartDayOfMonth);
                StartDayOfLastMonth = StartDayOfLastMonth.AddDays(1);

                int EndDayOfMonth = Math.Min(DateTime.DaysInMonth(StartTime.Year, StartTime.Month), Convert.ToInt32(Common.sClosingDay));
                DateTime EndTime = new DateTime(StartTime.Year, StartTime.Month, EndDayOfMonth);

                strStartYMD = StartDayOfLastMonth.ToString("yyyyMMdd");
                strEndYMD = EndTime.ToString("yyyyMMdd");

                dttAccount = apendFixedAssetProcessAmount(Common.GetSumMoneyfromACCCD(strStartYMD, strEndYMD, PL_AccCDList.ToArray()), PL_AccCDList, closeDataList);
            }
            if (null == dttAccount) return false;

            //////////////////////////////////////////////////
            string TB_Acc_CD    = string.Empty;
            string TB_Acc_CD2   = string.Empty;
            string Row_Acc_CD   = string.Empty;
            // TB_amount is reset for each row, and the account pair is overwritten by whichever
            // branch sets an amount. Zero amounts are never booked, so a stale pair is harmless.
            double TB_amount    = 0; 
            double preAmount_   = 0; // 행별 외화 차변금액

            // totalDebit and totalCredit collect only amounts booked against _s911. Transfers
            // between sales accounts stay out of both, so their difference is the net result
            // booked at the end.
            double totalDebit   = 0; 
            double preAmount    = 0;
            double totalCredit  = 0;// 대차금액 검증 변수

            double totalTB_amount_in = 0; // 상계처리 후 합계 검증
            
            string TB_DepartmentCD      = string.Empty;

            //////////////////////////////////////////////////////////////////////////
            // 부서별 매출에누리와환입 대체 대상 행이 없으면 추가함
            System.Data.DataRow[] slctAccCD = dttAccount.Select(string.Format("ACC_CD = '{0}' OR ACC_CD = '{1}'", Account_C200_Manager._s52121, Account_C200_Manager._s531));
            // For each department with a _s52121 or _s531 row, a zero row for the target account
            // is added if it is missing. This lets the offset branch below visit that department
            // even when the target had no activity. One company code uses _s51131 as the target;
            // the others use _s5111.
            if (slctAccCD.Length > 0)
            {
                foreach (DataRow row in slctAccCD)
                {
                    string deptCD = row["DEPARTMENT_CD"].ToString();

                    if (BaseSingleton<Config>.Instance.configData.companyCD == "2140")
                    {
                        DataRow[] tmpRow1 = dttAccount.Select(string.Format(@"ACC_CD = '{0}' AND DEPARTMENT_CD = '{1}'", Account_C200_Manager._s51131, deptCD));
                        if (tmpRow1.Length == 0)
                        {
                            DataRow newRow1 = dttAccount.NewRow();
                            newRow1["ACC_CD"] = Account_C200_Manager._s51131;
                            newRow1["DEBIT"] = newRow1["CREDIT"] = 0;
                            newRow1["DEPARTMENT_CD"] = deptCD;
                            dttAccount.Rows.Add(newRow1);
                        }
                    }
                    else
                    {
                        DataRow[] tmpRow = dttAccount.Select(string.Format(@"ACC_CD = '{0}' AND DEPARTMENT_CD = '{1}'", Account_C200_Manager._s5111, deptCD));
                        if (tmpRow.Length == 0)
                        {
                            DataRow newRow = dttAccount.NewRow();
                            newRow["ACC_CD"] = Account_C200_Manager._s5111;
                            newRow["DEBIT"] = newRow["CREDIT"] = 0;
                            newRow["DEPARTMENT_CD"] = deptCD;
                            dttAccount.Rows.Add(newRow);
                        }
                    }
                }
            }


            // Same for _s532 rows, with _s5111 as the target.
            System.Data.DataRow[] slctAccCD1 = dttAccount.Select(string.Format("ACC_CD = '{0}'", Account_C200_Manager._s532));
            if (slctAccCD1.Length > 0)
            {
                foreach (DataRow row in slctAccCD1)
                {
                    string deptCD = row["DEPARTMENT_CD"].ToString();

                    DataRow[] tmpRow = dttAccount.Select(string.Format(@"ACC_CD = '{0}' AND DEPARTMENT_CD = '{1}'", Account_C200_Manager._s5111, deptCD));
                    if (tmpRow.Length == 0)
                    {
                        DataRow newRow = dttAccount.NewRow();
                        newRow["ACC_CD"] = Account_C200_Manager._s5111;
                        newRow["DEBIT"] = newRow["CREDIT"] = 0;
                        newRow["DEPARTMENT_CD"] = deptCD;
                        dttAccount.Rows.Add(newRow);
                    }
                }
            }

            // _s52122 rows get a _s5112 target per department.
            System.Data.DataRow[] slctAccCD2 = dttAccount.Select(string.Format("ACC_CD = '{0}'", Account_C200_Manager._s52122));
            if (slctAccCD2.Length > 0)
            {
                foreach (DataRow row in slctAccCD2)
                {
                    string deptCD = row["DEPARTMENT_CD"].ToString();

                    DataRow[] tmpRow = dttAccount.Select(string.Format(@"ACC_CD = '{0}' AND DEPARTMENT_CD = '{1}'", Account_C200_Manager._s5112, deptCD));
                    if (tmpRow.Length == 0)
                    {
                        DataRow newRow = dttAccount.NewRow();
                        newRow["ACC_CD"] = Account_C200_Manager._s5112;
                        newRow["DEBIT"] = newRow["CREDIT"] = 0;
                        newRow["DEPARTMENT_CD"] = deptCD;
                        dttAccount.Rows.Add(newRow);
                    }
                }
            }

            // A department already given a _s5111 row above is found by Select and not added
            // twice.
            System.Data.DataRow[] slctAccCD3 = dttAccount.Select(string.Format("ACC_CD = '{0}' OR ACC_CD = '{1}'", Account_C200_Manager._s52131, Account_C200_Manager._s532));
            if (slctAccCD3.Length > 0)
            {
                foreach (DataRow row in slctAccCD3)
                {
                    string deptCD = row["DEPARTMENT_CD"].ToString();

                    DataRow[] tmpRow = dttAccount.Select(string.Format(@"ACC_CD = '{0}' AND DEPARTMENT_CD = '{1}'", Account_C200_Manager._s5111, deptCD));
                    if (tmpRow.Length == 0)
                    {
                        DataRow newRow = dttAccount.NewRow();
                        newRow["ACC_CD"] = Account_C200_Manager._s5111;
                        newRow["DEBIT"] = newRow["CREDIT"] = 0;
                        newRow["DEPARTMENT_CD"] = deptCD;
                        dttAccount.Rows.Add(newRow);
                    }
                }
            }

            // Unlike the blocks above, this checks for a _s5112 row in any department and, if none
            // exists, adds one with no department value.
            System.Data.DataRow[] slctAccCD4 = dttAccount.Select(string.Format("ACC_CD = '{0}'", Account_C200_Manager._s52132));
            if (slctAccCD4.Length > 0)
            {
                System.Data.DataRow[] tmpRow = dttAccount.Select(string.Format(@"ACC_CD = '{0}'", Account_C200_Manager._s5112));
                if (tmpRow.Length == 0)
                {
                    DataRow newRow = dttAccount.NewRow();
                    newRow["ACC_CD"] = Account_C200_Manager._s5112;
                    newRow["DEBIT"] = newRow["CREDIT"] = 0;
                    dttAccount.Rows.Add(newRow);
                }
            }
             
            //////////////////////////////////////////////////
            // 정렬
            DataView DV = dttAccount.DefaultView;
            // DV.ToTable builds a new table in ascending code order. The offset Select calls below
            // read this new table, which still holds every row, including the zero rows added
            // above.
            DV.Sort = "ACC_CD ASC";
            dttAccount = DV.ToTable();

            string companyCD = BaseSingleton<Config>.Instance.configData.companyCD;

            foreach (DataRow row in dttAccount.Rows)
            {
                TB_amount = 0;
                Row_Acc_CD       = row["ACC_CD"].ToString();
                TB_DepartmentCD  = row["DEPARTMENT_CD"].ToString();

                double debitAmount  = AM_CommonAPI.AsDouble(row["DEBIT"]);
                double creditAmount = AM_CommonAPI.AsDouble(row["CREDIT"]);

                string firstACD;
                firstACD = Row_Acc_CD.Substring(0, 1);
                // The first digit of the code picks the treatment; an empty ACC_CD makes Substring
                // throw.
                switch (firstACD)
                {
                    case "5":
                    case "7":
                        string offsetFilter = null; // 상계 대상 계정 조회 조건
                        // Accounts moved into a sales returns target are booked into that target
                        // without touching the totals. The target's own row then pulls their
                        // amounts in through offsetFilter, so only the net lands against _s911.
                        // The _s521 branch and one company code's exceptions are checked first.
                        if (Account_C200_Manager._s521 == Row_Acc_CD && companyCD != "1473")
                        {
                            totalDebit += TB_amount = debitAmount - creditAmount;
                            TB_Acc_CD = Account_C200_Manager._s911;
                            TB_Acc_CD2 = Row_Acc_CD;
                        }
                        else if ((Account_C200_Manager._s531 == Row_Acc_CD || Account_C200_Manager._s532 == Row_Acc_CD) && companyCD != "1473"
                            || Account_C200_Manager._s52121 == Row_Acc_CD && companyCD != "2140"
                            || Account_C200_Manager._s52131 == Row_Acc_CD)
                        {
                            // 매출에누리와환입으로 대체
                            TB_amount = debitAmount - creditAmount;
                            TB_Acc_CD = Account_C200_Manager._s5111;
                            TB_Acc_CD2 = Row_Acc_CD;
                        }
                        else if (Account_C200_Manager._s52121 == Row_Acc_CD && companyCD == "2140")
                        {
                            TB_amount = debitAmount - creditAmount;
                            TB_Acc_CD = Account_C200_Manager._s51131;
                            TB_Acc_CD2 = Row_Acc_CD;
                        }
                        else if (Account_C200_Manager._s51131 == Row_Acc_CD && companyCD == "2140")
                        {
                            offsetFilter = string.Format("ACC_CD = '{0}' AND DEPARTMENT_CD = '{1}'", Account_C200_Manager._s52121, TB_DepartmentCD);
                        }
                        else if (Account_C200_Manager._s52122 == Row_Acc_CD || Account_C200_Manager._s52132 == Row_Acc_CD)
                        {
                            TB_amount = debitAmount - creditAmount;
                            TB_Acc_CD = Account_C200_Manager._s5112;
                            TB_Acc_CD2 = Row_Acc_CD;
                        }
                        else if (companyCD == "1473" && Account_C200_Manager._s5113 == Row_Acc_CD)
                        {
                            offsetFilter = string.Format("(ACC_CD = '{0}' OR ACC_CD = '{1}') AND DEPARTMENT_CD = '{2}'",
                                Account_C200_Manager._s531, Account_C200_Manager._s532, TB_DepartmentCD);
                        }
                        else if (Account_C200_Manager._s5111 == Row_Acc_CD)
                        {
                            offsetFilter = string.Format("(ACC_CD = '{0}' OR ACC_CD = '{1}' OR ACC_CD = '{2}' OR ACC_CD = '{3}') AND DEPARTMENT_CD = '{4}'",
                                Account_C200_Manager._s531, Account_C200_Manager._s52121, Account_C200_Manager._s52131, Account_C200_Manager._s532, TB_DepartmentCD);
                            if (companyCD == "2140")
                            {
                                offsetFilter = string.Format("(ACC_CD = '{0}' OR ACC_CD = '{1}' OR ACC_CD = '{2}') AND DEPARTMENT_CD = '{3}'",
                                    Account_C200_Manager._s531, Account_C200_Manager._s52131, Account_C200_Manager._s532, TB_DepartmentCD);
                            }
                        }
                        else if (Account_C200_Manager._s5112 == Row_Acc_CD)
                        {
                            offsetFilter = string.Format("(ACC_CD = '{0}' OR ACC_CD = '{1}') AND DEPARTMENT_CD = '{2}'",
                                Account_C200_Manager._s52122, Account_C200_Manager._s52132, TB_DepartmentCD);
                        }
                        else
                        {
                            // Any other 5 or 7 account carries credit minus debit against _s911; a
                            // debit balance gives a negative credit amount booked in the same
                            // order.
                            totalCredit += TB_amount = creditAmount - debitAmount;
                            TB_Acc_CD = Row_Acc_CD;
                            TB_Acc_CD2 = Account_C200_Manager._s911;
                        }

                        // Offset example: the target has credit 1000 and debit 0, and its offset
                        // rows net 300 (debit minus credit). 1000 - 300 = 700 > 0, so 700 adds to
                        // totalCredit with the target first. With offsets of 1200, the else gives
                        // 1200 - 1000 = 200 on the debit side with _s911 first. A zero result
                        // takes the else branch and is then skipped.
                        if (offsetFilter != null)
                        {
                            // 부서별 상계 대상 금액 합산 후 차/대변 결정
                            double offsetAmount = 0;
                            foreach (DataRow offsetRow in dttAccount.Select(offsetFilter))
                                offsetAmount += AM_CommonAPI.AsDouble(offsetRow["DEBIT"]) - AM_CommonAPI.AsDouble(offsetRow["CREDIT"]);

                            if (creditAmount - (debitAmount + offsetAmount) > 0)
                            {
                                totalCredit += TB_amount = creditAmount - (debitAmount + offsetAmount);
                                TB_Acc_CD = Row_Acc_CD;
                                TB_Acc_CD2 = Account_C200_Manager._s911;
                            }
                            else
                            {
                                totalDebit += TB_amount = debitAmount + offsetAmount - creditAmount;
                                TB_Acc_CD = Account_C200_Manager._s911;
                                TB_Acc_CD2 = Row_Acc_CD;
                            }
                        }
                        break;
                    case "6":
                    case "8":
                        // 판관비, 영업외비용
                        string strQuery = string.Format("select sum(debit_fc_amount) as debit_fc_amount " + 
                            " from chitdetailinfo_oneline where acc_cd = '{0}' and chit_ymd between '{1}01' and '{2}31' and department_cd = '{3}'",
                            escapeSqlText(Row_Acc_CD), escapeSqlText(strYearMonth), escapeSqlText(strYearMonth), escapeSqlText(row["DEPARTMENT_CD"].ToString()));

                        System.Data.DataSet dsSum = BaseSingleton<Net_Procedur>.Instance.execute(strQuery, Net_DB.Net_DB_Company);
                        if (dsSum != null && dsSum.Tables.Count > 0)
                        {
                            if (dsSum.Tables[0].Rows.Count > 0)
                            {
                                // preAmount_ holds this row's figure for setValues, while
                                // preAmount keeps the running total used by the net income entry.
                                double preAmount1 = preAmount;
                                double amount_in1 = 
                                    string.IsNullOrEmpty(dsSum.Tables[0].Rows[0]["debit_fc_amount"].ToString()) ? 0 : Convert.ToDouble(dsSum.Tables[0].Rows[0]["debit_fc_amount"].ToString());
                                preAmount_ = amount_in1;
                                preAmount = preAmount1 + amount_in1;
                            }
                        }

                        //////////////////////////////////////////////////
                        // 외화차입금평가이익
                        if (Row_Acc_CD.StartsWith(Account_C200_Manager._s8211) || Row_Acc_CD.StartsWith(Account_C200_Manager._s811))
                        {
                            if (debitAmount - creditAmount > 0)
                            {
                                totalDebit += TB_amount = debitAmount - creditAmount;
                                TB_Acc_CD = Account_C200_Manager._s911;
                                TB_Acc_CD2 = Row_Acc_CD;
                            }
                            else
                            {
                                // 대변 금액으로 처리
                                totalCredit += TB_amount = creditAmount - debitAmount;
                                TB_Acc_CD2 = Account_C200_Manager._s911;
                                TB_Acc_CD = Row_Acc_CD;
                            }
                        }
                        else
                        {
                            totalDebit += TB_amount = debitAmount - creditAmount;
                            TB_Acc_CD = Account_C200_Manager._s911;
                            TB_Acc_CD2 = Row_Acc_CD;
                        }
                        break;

                    default:
                        // A row whose code starts with any other digit returns true at once. Later
                        // rows, the cost-of-sales line and the net income entry are then not
                        // booked.
                        return true;
                }
                 
                // Zero amounts, such as added zero rows with nothing to offset, make no entry.
                if (TB_amount == 0)
                    continue;
                
                setValues(TB_Acc_CD, TB_Acc_CD2, TB_amount, preAmount_, strYearMonth, queryList, row["DEPARTMENT_CD"].ToString(), "CLOSE_INFO",
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY);
            }

            // costofsale is whatever the caller passes in, such as the amount pcsAutoCostofSale
            // leaves in its ref parameter. Its sign picks the account order, and the booked amount
            // is its absolute value.
            if(chk_CostofSale.Checked)
            {
                if (costofsale > 0)
                {
                    TB_Acc_CD = Account_C200_Manager._s911;
                    TB_Acc_CD2 = strAccount632;
                }
                else
                {
                    TB_Acc_CD = strAccount632;
                    TB_Acc_CD2 = Account_C200_Manager._s911;
                }
                if (chk_CostofSale_154_155.Checked || chk_CostofSale_154_632.Checked)
                {
                    // Cost of sales counts toward the debit total only when one of the inventory
                    // options is on. With only strAccount632 it is neither counted nor booked here.
                    totalDebit += costofsale;
                    
                    if (strYearMonth != Common.VarCARRYFORWARD_YMD.Substring(0, 6))
                    {
                        setValues(TB_Acc_CD, TB_Acc_CD2, Math.Abs(costofsale), 0, strYearMonth, queryList, string.Empty, "CLOSE_INFO",
                            Account_C200_Manager.STRING_EMPTY,
                            Account_C200_Manager.STRING_EMPTY,
                            Account_C200_Manager.STRING_EMPTY,
                            Account_C200_Manager.STRING_EMPTY,
                            Account_C200_Manager.STRING_EMPTY);
                    }
                }
            }

            // 대차차액 처리
            double diffmoney = totalDebit - totalCredit; 
            preAmount_ = Math.Abs(preAmount - totalTB_amount_in);

            // 당기순이익 대체 계정
            string strAccount = getRealAccountTransfer(accountTable, Account_C200_Manager._s4212);

            // The net difference is booked against the account resolved from _s4212, always as a
            // positive amount. Example: debits 800 and credits 1000 give -200, so _s911 goes first
            // and 200 is booked. A zero difference takes the else branch and, unlike the row
            // entries, is still passed to setValues.
            if (diffmoney > 0)
            {
                TB_Acc_CD = strAccount;      TB_Acc_CD2 = Account_C200_Manager._s911;
            }
            else
            {
                TB_Acc_CD = Account_C200_Manager._s911;      TB_Acc_CD2 = strAccount;
                diffmoney = totalCredit - totalDebit;
            }
            if (strYearMonth != Common.VarCARRYFORWARD_YMD.Substring(0, 6))
            {
                setValues(TB_Acc_CD, TB_Acc_CD2, diffmoney, preAmount_, strYearMonth, queryList, string.Empty, "CLOSE_INFO",
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY,
                    Account_C200_Manager.STRING_EMPTY);
            }

            return true;
        }

        /// <summary>
        /// 고정 결산내역(closingmonth_detail_fixed) 추가
        /// </summary>
        private void addClosingDetail_Fixed(string strYearMonth, List<ClosingData> closeDataList, double costofsale)
        {
            // strYearMonth is inserted as the close key with its quotes doubled.
            string strQuery = string.Format("select ACC_CD,DEBIT,CREDIT,DEPARTMENT_CD from closingmonth_detail_fixed where CLOSE_YMD = '{0}';", escapeSqlText(strYearMonth));
            System.Data.DataTable dtFixed = BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
            // Each stored row is merged into closeDataList by department and account. A new pair
            // is appended; an existing pair is passed to setAmountClosingData with the stored
            // amounts. An empty DEBIT or CREDIT counts as zero.
            foreach (DataRowView row in new DataView(dtFixed))
            {
                ClosingData closingData = new ClosingData()
                {
                    accCD = row["ACC_CD"].ToString(),
                    debitAmount = string.IsNullOrEmpty(row["DEBIT"].ToString()) ? 0 : Convert.ToDouble(row["DEBIT"].ToString()),
                    creditAmount = string.IsNullOrEmpty(row["CREDIT"].ToString()) ? 0 : Convert.ToDouble(row["CREDIT"].ToString()),
                    departmentCD = row["DEPARTMENT_CD"].ToString()
                };

                if (!isContainsClosingData(row["DEPARTMENT_CD"].ToString(), row["ACC_CD"].ToString(), closeDataList))
                    closeDataList.Add(closingData);
                else
                    setAmountClosingData(closingData, closeDataList);
            }
        }

        /// <summary>
        /// 원가 결산내역(closingmonth_detail_cost) 추가, 매출원가 금액은 costofsale 로 반환
        /// </summary>
        private void addClosingDetail_Cost(string strYearMonth, List<ClosingData> closeDataList, ref double costofsale)
        {
            string strQuery = string.Format("select ACC_CD,DEBIT,CREDIT,DEPARTMENT_CD from closingmonth_detail_cost where CLOSE_YMD = '{0}';", escapeSqlText(strYearMonth));
            System.Data.DataTable dtCost = BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
            foreach (DataRowView row in new DataView(dtCost))
            {
                // The strAccount632 row only sets costofsale from its debit and is never added to the
                // list. If there are several such rows, the last one wins.
                if (row["ACC_CD"].ToString() == strAccount632)
                {
                    // An empty debit gives a cost of sales of zero.
                    costofsale = string.IsNullOrEmpty(row["DEBIT"].ToString()) ? 0 : Convert.ToDouble(row["DEBIT"].ToString());
                }
                else
                {
                    ClosingData closingData = new ClosingData()
                    {
                        accCD = row["ACC_CD"].ToString(),
                        debitAmount = string.IsNullOrEmpty(row["DEBIT"].ToString()) ? 0 : Convert.ToDouble(row["DEBIT"].ToString()),
                        creditAmount = string.IsNullOrEmpty(row["CREDIT"].ToString()) ? 0 : Convert.ToDouble(row["CREDIT"].ToString()),
                        departmentCD = row["DEPARTMENT_CD"].ToString()
                    };

                    // Other cost rows merge by department and account exactly as the fixed rows
                    // do.
                    if (!isContainsClosingData(row["DEPARTMENT_CD"].ToString(), row["ACC_CD"].ToString(), closeDataList))
                        closeDataList.Add(closingData);
                    else
                        setAmountClosingData(closingData, closeDataList);
                }
            }
        }

        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        private static string escapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example, ab'c becomes ab''c. Null returns null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
