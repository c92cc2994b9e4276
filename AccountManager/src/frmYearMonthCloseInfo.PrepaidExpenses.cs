/*
 * Posts one month's fixed-asset depreciation into the closing data. It calls the
 * getfixedassetsSpec_info procedure four times, once for each asset type code "1" to "4", each
 * with a date range ending on the month's closing day. Each pass keeps rows whose FA_ACC_CD starts
 * with either of the two Account_C200_Manager codes, builds each asset's schedule with
 * Common.GetDepreciation_Period and reads that schedule's amount for the closing month; passes "2"
 * and "3" also prorate or drop the amount by the row's STOP_YMD. For every posted asset it calls
 * setValues with queryList, then adds or merges a debit on FAEX_ACC_CD and an equal credit on the
 * depreciation account in closeDataList. The passes run in order and share both lists, so a later
 * pass that fails returns false after earlier passes have already added to them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using Utils;

namespace AccountManager
{
    public partial class frmYearMonthCloseInfo : XtraForm
    {
        #region 유형자산감가상각
        /// <summary>
        /// Returns true only when all four passes finish; returns false as soon as a query yields
        /// no DataSet or table, or any row throws. strYearMonth must be "yyyyMM" (at least six
        /// characters), because the year and month are cut from it by position and it is also the
        /// prefix of the end date.
        /// </summary>
        private bool pcsAutoPrepaidExpenses(string strYearMonth, List<string> queryList, List<ClosingData> closeDataList)
        {
            // Amount for the current row, shared across rows and passes; every path reassigns it
            // before use.
            double _pcsCalc = 0;
            // Used only by passes "2" and "3", which hold the number of days to charge in a stop
            // month.
            int iStopDay = 0;

            // Year and month as text, converted with the ToInt32 extension for
            // DateTime.DaysInMonth below.
            string _searchYear = strYearMonth.Substring(0, 4);
            string _searchMonth = strYearMonth.Substring(4, 2);
            // The same start date is passed to every query; only the end date depends on the month
            // being closed. The business place and project arguments go through as empty strings.
            string _strStartDay = "20000101";
            string _strEndDay = string.Empty;
            string _strBizPlaceCD = string.Empty;
            // Asset type argument, reassigned to "2", "3" and "4" before the later passes.
            string _strFAType = "1";
            string _strProject = string.Empty;
            // Matches schedule rows whose DepMonthYMD text starts with a "yyyy-MM" month, e.g.
            // "2024-02%", so that column must hold dash-separated text.
            string _filterString = "DepMonthYMD Like '{0}%'";

            // Closing month as "yyyyMM", compared numerically with each row's STOP_YMD month in
            // passes "2" and "3".
            string s마감체크 = _searchYear + _searchMonth;

            // A closing day of "30" or "31" means the real last day of the month, so a 31-day
            // month uses day 31 and February uses 28 or 29.
            if (Common.sClosingDay == "30" || Common.sClosingDay == "31")
            {
                // For example "202402" gives "20240229" in a leap year; DaysInMonth is never below
                // 28, so the day never needs zero padding here.
                _strEndDay = strYearMonth + DateTime.DaysInMonth(_searchYear.ToInt32(), _searchMonth.ToInt32());
            }
            else
            {
                // Other closing days are capped at the month's length and padded to two digits.
                // For example, closing day "25" with "202402" gives "20240225", and closing day
                // "5" gives "20240205".
                int iDay = Math.Min(DateTime.DaysInMonth(_searchYear.ToInt32(), _searchMonth.ToInt32()), Common.sClosingDay.ToInt32());
                _strEndDay = strYearMonth + iDay.ToString("00");
            }

            // First pass, asset type "1": the procedure call is built as text from the values
            // above.
            string queryTemp = "call getfixedassetsSpec_info('"
                                                  + _strStartDay + "', '"
                                                  + _strEndDay + "', '"
                                                  + _strBizPlaceCD + "', '"
                                                  + _strFAType + "', '"
                                                  + _strProject + "');";
            // A null DataSet or one with no tables stops the whole method with false, so the later
            // types are not processed.
            var ds = BaseSingleton<Net_Procedur>.Instance.execute(queryTemp);
            var dtList = new DataTable();
            // dtList is reset per pass; it becomes the filtered copy that warningTable clones its
            // columns from.
            if (ds == null || ds.Tables.Count <= 0) return false;

            try
            {
                // Keeps rows whose FA_ACC_CD begins with either code. The length check matters
                // because CopyToDataTable throws on an empty row set; with no matching rows the
                // pass simply posts nothing.
                DataRow[] drTemps = ds.Tables[0].Select(string.Format("FA_ACC_CD like '{0}%' or FA_ACC_CD like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142));

                if (drTemps.Length != 0)
                {
                    // Runs the same filter again and copies the matching rows into a new table
                    // that the loop walks.
                    dtList = ds.Tables[0].Select(string.Format("FA_ACC_CD like '{0}%' or FA_ACC_CD like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142)).CopyToDataTable();

                    foreach (DataRow dr in dtList.Rows)
                    {
                        var acqMoney = dr["ACQ_MONEY"].ToString();
                        var depMonth = dr["DEP_MONTH"].ToString();
                        // DateTime.Parse uses the current culture. An empty or unparsable USE_YMD
                        // throws, which the catch turns into a false return.
                        var useYMD = DateTime.Parse(dr["USE_YMD"].ToString());

                        // Builds the asset's depreciation schedule up to the closing end date. The
                        // result supplies depMonthMoney, depDaysMoney and the DepMonthlyMoney
                        // table that is used below.
                        var depCalc = Common.GetDepreciation_Period(acqMoney, depMonth, useYMD, _strEndDay.StringToDateTime());

                        // With the fixed-asset checkbox unchecked every row is skipped, so the
                        // pass posts nothing but still counts as a success.
                        if (!chk_FixedAssert_Close.Checked) continue;
                        // Written as a negated comparison, so it skips a NaN value as well as a
                        // negative one.
                        if (!(depCalc.depMonthMoney >= 0)) continue;

                        #region 금액계산 _pcsCalc
                        // Looks up the closing month in the schedule; if there is no schedule row
                        // for that month, there is nothing to post.
                        var dRows = depCalc.DepMonthlyMoney.Select(string.Format(_filterString, _strEndDay.StringToDateTime().ToString("yyyy-MM")));

                        if (dRows.Length == 0) continue;

                        _pcsCalc = StringEx.ToDouble(depCalc.DepMonthlyMoney.Select(string.Format(_filterString, _strEndDay.StringToDateTime().ToString("yyyy-MM")))[0][2].ToString());
                        _pcsCalc = Math.Round(_pcsCalc, 0);
                        var accCD = string.Empty;

                        // The row is skipped only when both values are zero. If the month amount
                        // is 0 but depMonthMoney is not, the row goes on to be posted with 0.
                        if (depCalc.depMonthMoney == 0 && _pcsCalc == 0) continue;

                        // Number of leading characters compared with the two account codes: 3
                        // normally, or 4 when Common.is200 is set.
                        int len = 3;
                        if (Common.is200)
                            len = 4;

                        // Depreciation account routing. A code of exactly len characters is
                        // compared whole with each of the two codes. A longer code is matched on
                        // its first len characters and posted under its own full code. A shorter
                        // code skips the row.
                        if (dr["FADEP_ACC_CD"].ToString().Length == len)
                        {
                            if (dr["FADEP_ACC_CD"].ToString() == Account_C200_Manager._s142)
                            {
                                // string.Concat turns null or DBNull into "", so a missing
                                // FAEX_ACC_CD counts as empty. The row is recorded as a warning
                                // but is still posted below.
                                if (string.Concat(dr["FAEX_ACC_CD"]) == "")
                                {
                                    // warningTable is a form field. It is created from dtList's
                                    // columns only on the first warning and reused after that, so
                                    // warning rows pile up in it. Only the first pass adds
                                    // warnings.
                                    if (warningTable == null)
                                        warningTable = dtList.Clone();
                                    warningTable.Rows.Add(dr.ItemArray);
                                }
                                accCD = Account_C200_Manager._s142;
                                // setValues receives the FAEX_ACC_CD value, the depreciation
                                // account, the amount, a zero, the month, queryList, the
                                // department, the "FIXED_INFO" tag and the asset's identifying
                                // columns. MANAGEMENT_CD + "" turns DBNull into an empty string.
                                setValues(dr["FAEX_ACC_CD"],
                                            accCD, _pcsCalc, 0,
                                            strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                            "FIXED_INFO",
                                            dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");

                            }
                            else if (dr["FADEP_ACC_CD"].ToString() == Account_C200_Manager._s242)
                            {
                                // The same warning check is made for the second code.
                                if (string.Concat(dr["FAEX_ACC_CD"]) == "")
                                {
                                    if (warningTable == null)
                                        warningTable = dtList.Clone();
                                    warningTable.Rows.Add(dr.ItemArray);
                                }
                                accCD = Account_C200_Manager._s242;
                                // This branch differs from the first one in a single way:
                                // MANAGEMENT_CD is passed as empty when depMonthMoney is 0.
                                setValues(dr["FAEX_ACC_CD"],
                                            accCD, _pcsCalc, 0,
                                            strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                            "FIXED_INFO",
                                            dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), depCalc.depMonthMoney == 0 ? "" : dr["MANAGEMENT_CD"] + "");
                            }
                        }
                        else if (dr["FADEP_ACC_CD"].ToString().Length > len)
                        {
                            // Prefix match for longer sub-account codes. Any other prefix skips
                            // the row.
                            if (dr["FADEP_ACC_CD"].ToString().Substring(0, len) == Account_C200_Manager._s142 ||
                                dr["FADEP_ACC_CD"].ToString().Substring(0, len) == Account_C200_Manager._s242)
                            {
                                // The same warning check is made for longer codes.
                                if (string.Concat(dr["FAEX_ACC_CD"]) == "")
                                {
                                    if (warningTable == null)
                                        warningTable = dtList.Clone();
                                    warningTable.Rows.Add(dr.ItemArray);
                                }

                                // The full longer code is kept, so the credit below goes to that
                                // sub-account and not to the bare prefix.
                                accCD = dr["FADEP_ACC_CD"].ToString();
                                setValues(dr["FAEX_ACC_CD"],
                                                dr["FADEP_ACC_CD"].ToString(), _pcsCalc, 0,
                                                 strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                                 "FIXED_INFO",
                                                 dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");
                            }
                            else continue;
                        }
                        else continue;

                        // Debit side: the month's amount on FAEX_ACC_CD. A blank DEPARTMENT_CD is
                        // stored as "A001".
                        ClosingData _depClose = new ClosingData { accCD = dr["FAEX_ACC_CD"].ToString(), debitAmount = _pcsCalc, creditAmount = 0, departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString() };
                        // If an entry already exists for this department and account,
                        // setAmountClosingData merges the amount into it; otherwise a new entry is
                        // added. As a result, assets that share an account and department end up
                        // in one entry.
                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                            closeDataList.Add(_depClose);
                        else
                            setAmountClosingData(_depClose, closeDataList);

                        // Credit side: the same amount on the depreciation account. This entry
                        // sets no departmentCD, although the lookup still passes the row's
                        // department.
                        ClosingData _acummulatedClose = new ClosingData { accCD = accCD, debitAmount = 0, creditAmount = _pcsCalc };
                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), accCD, closeDataList))
                            closeDataList.Add(_acummulatedClose);
                        else
                            setAmountClosingData(_acummulatedClose, closeDataList);

                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception message and returns false. Entries that earlier rows and
                // passes added to queryList and closeDataList stay in place.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                return false;
            }


            // Second pass, asset type "2". Its steps match the first pass except for three things:
            // STOP_YMD decides the amount, any zero amount is skipped, and no warnings are
            // recorded.
            _strFAType = "2";
            queryTemp = "call getfixedassetsSpec_info('"
                                              + _strStartDay + "', '"
                                              + _strEndDay + "', '"
                                              + _strBizPlaceCD + "', '"
                                              + _strFAType + "', '"
                                              + _strProject + "');";
            // As in the first pass, a null DataSet or one with no tables ends the method with
            // false.
            ds = BaseSingleton<Net_Procedur>.Instance.execute(queryTemp);
            dtList = new DataTable();
            if (ds == null || ds.Tables.Count <= 0) return false;

            try
            {
                // Same prefix filter as the first pass, with the same guard against an empty
                // CopyToDataTable.
                DataRow[] drTemps = ds.Tables[0].Select(string.Format("FA_ACC_CD like '{0}%' or FA_ACC_CD like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142));
                if (drTemps.Length != 0)
                {
                    dtList = ds.Tables[0].Select(string.Format("FA_ACC_CD like '{0}%' or FA_ACC_CD like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142)).CopyToDataTable();


                    foreach (DataRow dr in dtList.Rows)
                    {
                        var acqMoney = dr["ACQ_MONEY"].ToString();
                        var depMonth = dr["DEP_MONTH"].ToString();
                        // As before, an unparsable USE_YMD throws and the catch ends the method
                        // with false.
                        var useYMD = DateTime.Parse(dr["USE_YMD"].ToString());

                        var depCalc = Common.GetDepreciation_Period(acqMoney, depMonth, useYMD, _strEndDay.StringToDateTime());

                        // An unchecked checkbox skips every row here as well.
                        if (!chk_FixedAssert_Close.Checked) continue;
                        if (!(depCalc.depMonthMoney >= 0)) continue;

                        #region 금액계산 _pcsCalc

                        // A missing schedule row for the closing month skips the row, as in the
                        // first pass.
                        var dRows = depCalc.DepMonthlyMoney.Select(string.Format(_filterString, _strEndDay.StringToDateTime().ToString("yyyy-MM")));

                        if (dRows.Length == 0) continue;

                        // The closing month as a number, e.g. "202403" becomes 202403.
                        int searchYearMonth = int.Parse(s마감체크);
                        // The stop month is the first six characters of STOP_YMD. A value shorter
                        // than eight characters, or one that is not numeric, throws, and the pass
                        // ends with false.
                        int itemYearMonth = int.Parse(dr["STOP_YMD"].ToString().Substring(0, 6));

                        // The stop month equals the closing month, so only the days before the
                        // stop day are charged.
                        if (searchYearMonth == itemYearMonth)
                        {
                            // The stop day minus one gives the number of days charged. For
                            // example, STOP_YMD "20240315" gives 14 days, and with depDaysMoney
                            // 1000.4 that is 14005.6, rounded to 14006.
                            iStopDay = int.Parse(dr["STOP_YMD"].ToString().Substring(6, 2));
                            iStopDay = iStopDay - 1;

                            // A stop on the 1st leaves 0 days, so nothing is charged for the
                            // month.
                            if (iStopDay != 0)
                            {
                                _pcsCalc = Math.Round(depCalc.depDaysMoney * iStopDay, 0);
                            }
                            else
                            {
                                _pcsCalc = 0;
                            }

                        }
                        else if (searchYearMonth > itemYearMonth)
                        {
                            // The asset stopped in an earlier month, e.g. "20240228" when closing
                            // 202403, so the amount is 0 and the row is skipped.
                            _pcsCalc = 0;
                        }
                        else
                        {
                            // The stop month is later than the closing month, so the full
                            // scheduled amount for the month is used, as in the first pass.
                            _pcsCalc = StringEx.ToDouble(depCalc.DepMonthlyMoney.Select(string.Format(_filterString, _strEndDay.StringToDateTime().ToString("yyyy-MM")))[0][2].ToString());
                        }


                        // The test runs before the rounding below, so only an exact 0 is skipped
                        // here.
                        if (_pcsCalc == 0) continue;

                        _pcsCalc = Math.Round(_pcsCalc, 0);
                        var accCD = string.Empty;

                        // Same prefix length rule as the first pass.
                        int len = 3;
                        if (Common.is200)
                            len = 4;

                        // Same account routing as the first pass, without the empty-FAEX_ACC_CD
                        // warning.
                        if (dr["FADEP_ACC_CD"].ToString().Length == len)
                        {
                            if (dr["FADEP_ACC_CD"].ToString() == Account_C200_Manager._s142)
                            {
                                accCD = Account_C200_Manager._s142;
                                setValues(dr["FAEX_ACC_CD"],
                                              accCD, _pcsCalc, 0,
                                              strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                              "FIXED_INFO",
                                              dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");

                            }
                            else if (dr["FADEP_ACC_CD"].ToString() == Account_C200_Manager._s242)
                            {
                                accCD = Account_C200_Manager._s242;
                                setValues(dr["FAEX_ACC_CD"],
                                              accCD, _pcsCalc, 0,
                                              strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                              "FIXED_INFO",
                                              dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");
                            }
                        }
                        else if (dr["FADEP_ACC_CD"].ToString().Length > len)
                        {
                            if (dr["FADEP_ACC_CD"].ToString().Substring(0, len) == Account_C200_Manager._s142 ||
                                dr["FADEP_ACC_CD"].ToString().Substring(0, len) == Account_C200_Manager._s242)
                            {
                                accCD = dr["FADEP_ACC_CD"].ToString();
                                setValues(dr["FAEX_ACC_CD"],
                                                dr["FADEP_ACC_CD"].ToString(), _pcsCalc, 0,
                                                     strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                                     "FIXED_INFO",
                                                     dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");

                            }
                            else continue;
                        }
                        else continue;

                        // The debit and credit entries are added or merged exactly as in the first
                        // pass.
                        ClosingData _depClose = new ClosingData { accCD = dr["FAEX_ACC_CD"].ToString(), debitAmount = _pcsCalc, creditAmount = 0, departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString() };
                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                            closeDataList.Add(_depClose);
                        else
                            setAmountClosingData(_depClose, closeDataList);

                        ClosingData _acummulatedClose = new ClosingData { accCD = accCD, debitAmount = 0, creditAmount = _pcsCalc };
                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), accCD, closeDataList))
                            closeDataList.Add(_acummulatedClose);
                        else
                            setAmountClosingData(_acummulatedClose, closeDataList);

                        #endregion

                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns false, keeping what earlier passes already added.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                return false;
            }


            // Third pass, asset type "3". Its steps are the same as the second pass, including the
            // STOP_YMD proration.
            _strFAType = "3";
            queryTemp = "call getfixedassetsSpec_info('"
                                              + _strStartDay + "', '"
                                              + _strEndDay + "', '"
                                              + _strBizPlaceCD + "', '"
                                              + _strFAType + "', '"
                                              + _strProject + "');";
            ds = BaseSingleton<Net_Procedur>.Instance.execute(queryTemp);
            dtList = new DataTable();
            if (ds == null || ds.Tables.Count <= 0) return false;

            try
            {
                DataRow[] drTemps = ds.Tables[0].Select(string.Format("FA_ACC_CD like '{0}%' or FA_ACC_CD like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142));
                if (drTemps.Length != 0)
                {
                    dtList = ds.Tables[0].Select(string.Format("FA_ACC_CD like '{0}%' or FA_ACC_CD like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142)).CopyToDataTable();


                    foreach (DataRow dr in dtList.Rows)
                    {
                        var acqMoney = dr["ACQ_MONEY"].ToString();
                        var depMonth = dr["DEP_MONTH"].ToString();
                        var useYMD = DateTime.Parse(dr["USE_YMD"].ToString());

                        var depCalc = Common.GetDepreciation_Period(acqMoney, depMonth, useYMD, _strEndDay.StringToDateTime());

                        if (!chk_FixedAssert_Close.Checked) continue;
                        if (!(depCalc.depMonthMoney >= 0)) continue;

                        #region 금액계산 _pcsCalc

                        var dRows = depCalc.DepMonthlyMoney.Select(string.Format(_filterString, _strEndDay.StringToDateTime().ToString("yyyy-MM")));

                        if (dRows.Length == 0) continue;

                        int searchYearMonth = int.Parse(s마감체크);
                        // The same STOP_YMD length and format requirement applies here.
                        int itemYearMonth = int.Parse(dr["STOP_YMD"].ToString().Substring(0, 6));

                        if (searchYearMonth == itemYearMonth)
                        {
                            // Charges stop day minus one days in the stop month; a stop on the 1st
                            // charges nothing.
                            iStopDay = int.Parse(dr["STOP_YMD"].ToString().Substring(6, 2));
                            iStopDay = iStopDay - 1;

                            if (iStopDay != 0)
                            {
                                _pcsCalc = Math.Round(depCalc.depDaysMoney * iStopDay, 0);
                            }
                            else
                            {
                                _pcsCalc = 0;
                            }

                        }
                        else if (searchYearMonth > itemYearMonth)
                        {
                            _pcsCalc = 0;
                        }
                        else
                        {
                            _pcsCalc = StringEx.ToDouble(depCalc.DepMonthlyMoney.Select(string.Format(_filterString, _strEndDay.StringToDateTime().ToString("yyyy-MM")))[0][2].ToString());
                        }


                        // Only an exact unrounded 0 is skipped, as in the second pass.
                        if (_pcsCalc == 0) continue;

                        _pcsCalc = Math.Round(_pcsCalc, 0);
                        var accCD = string.Empty;

                        int len = 3;
                        if (Common.is200)
                            len = 4;

                        // Same account routing as the second pass.
                        if (dr["FADEP_ACC_CD"].ToString().Length == len)
                        {
                            if (dr["FADEP_ACC_CD"].ToString() == Account_C200_Manager._s142)
                            {
                                accCD = Account_C200_Manager._s142;
                                setValues(dr["FAEX_ACC_CD"],
                                              accCD, _pcsCalc, 0,
                                              strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                              "FIXED_INFO",
                                              dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");

                            }
                            else if (dr["FADEP_ACC_CD"].ToString() == Account_C200_Manager._s242)
                            {
                                accCD = Account_C200_Manager._s242;
                                setValues(dr["FAEX_ACC_CD"],
                                              accCD, _pcsCalc, 0,
                                              strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                              "FIXED_INFO",
                                              dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");
                            }
                        }
                        else if (dr["FADEP_ACC_CD"].ToString().Length > len)
                        {
                            if (dr["FADEP_ACC_CD"].ToString().Substring(0, len) == Account_C200_Manager._s142 ||
                                dr["FADEP_ACC_CD"].ToString().Substring(0, len) == Account_C200_Manager._s242)
                            {
                                accCD = dr["FADEP_ACC_CD"].ToString();
                                setValues(dr["FAEX_ACC_CD"],
                                                dr["FADEP_ACC_CD"].ToString(), _pcsCalc, 0,
                                                     strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                                     "FIXED_INFO",
                                                     dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");

                            }
                            else continue;
                        }
                        else continue;

                        // The debit and credit entries are added or merged as in the earlier
                        // passes.
                        ClosingData _depClose = new ClosingData { accCD = dr["FAEX_ACC_CD"].ToString(), debitAmount = _pcsCalc, creditAmount = 0, departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString() };
                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                            closeDataList.Add(_depClose);
                        else
                            setAmountClosingData(_depClose, closeDataList);

                        ClosingData _acummulatedClose = new ClosingData { accCD = accCD, debitAmount = 0, creditAmount = _pcsCalc };
                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), accCD, closeDataList))
                            closeDataList.Add(_acummulatedClose);
                        else
                            setAmountClosingData(_acummulatedClose, closeDataList);


                        #endregion

                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns false, keeping what earlier passes already added.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                return false;
            }



            // Fourth pass, asset type "4". It follows the first pass's amount rule, with no
            // STOP_YMD check, but records no warnings.
            _strFAType = "4";
            queryTemp = "call getfixedassetsSpec_info('"
                                              + _strStartDay + "', '"
                                              + _strEndDay + "', '"
                                              + _strBizPlaceCD + "', '"
                                              + _strFAType + "', '"
                                              + _strProject + "');";

            // A null DataSet or one with no tables ends the method with false, as in the other
            // passes.
            ds = BaseSingleton<Net_Procedur>.Instance.execute(queryTemp);
            dtList = new DataTable();
            if (ds == null || ds.Tables.Count <= 0) return false;

            try
            {
                // Same prefix filter, and the same guard against an empty CopyToDataTable.
                DataRow[] drTemps = ds.Tables[0].Select(string.Format("FA_ACC_CD like '{0}%' or FA_ACC_CD like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142));
                if (drTemps.Length != 0)
                {
                    dtList = ds.Tables[0].Select(string.Format("FA_ACC_CD like '{0}%' or FA_ACC_CD like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142)).CopyToDataTable();


                    foreach (DataRow dr in dtList.Rows)
                    {
                        var acqMoney = dr["ACQ_MONEY"].ToString();
                        var depMonth = dr["DEP_MONTH"].ToString();
                        var useYMD = DateTime.Parse(dr["USE_YMD"].ToString());

                        var depCalc = Common.GetDepreciation_Period(acqMoney, depMonth, useYMD, _strEndDay.StringToDateTime());

                        if (!chk_FixedAssert_Close.Checked) continue;
                        if (!(depCalc.depMonthMoney >= 0)) continue;

                        #region 금액계산 _pcsCalc
                        var dRows = depCalc.DepMonthlyMoney.Select(string.Format(_filterString, _strEndDay.StringToDateTime().ToString("yyyy-MM")));

                        if (dRows.Length == 0) continue;

                        // The month amount again comes from column index 2 of the first matching
                        // schedule row and is rounded half-to-even.
                        _pcsCalc = StringEx.ToDouble(depCalc.DepMonthlyMoney.Select(string.Format(_filterString, _strEndDay.StringToDateTime().ToString("yyyy-MM")))[0][2].ToString());
                        _pcsCalc = Math.Round(_pcsCalc, 0);
                        var accCD = string.Empty;

                        // As in the first pass, the row is skipped only when both depMonthMoney
                        // and the month amount are zero.
                        if (depCalc.depMonthMoney == 0 && _pcsCalc == 0) continue;

                        int len = 3;
                        if (Common.is200)
                            len = 4;

                        // Same account routing as the first pass, without the warning step.
                        if (dr["FADEP_ACC_CD"].ToString().Length == len)
                        {
                            if (dr["FADEP_ACC_CD"].ToString() == Account_C200_Manager._s142)
                            {
                                accCD = Account_C200_Manager._s142;
                                setValues(dr["FAEX_ACC_CD"],
                                              accCD, _pcsCalc, 0,
                                              strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                              "FIXED_INFO",
                                              dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");

                            }
                            else if (dr["FADEP_ACC_CD"].ToString() == Account_C200_Manager._s242)
                            {
                                accCD = Account_C200_Manager._s242;
                                setValues(dr["FAEX_ACC_CD"],
                                              accCD, _pcsCalc, 0,
                                              strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                              "FIXED_INFO",
                                              dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");
                            }
                        }
                        else if (dr["FADEP_ACC_CD"].ToString().Length > len)
                        {
                            if (dr["FADEP_ACC_CD"].ToString().Substring(0, len) == Account_C200_Manager._s142 ||
                                dr["FADEP_ACC_CD"].ToString().Substring(0, len) == Account_C200_Manager._s242)
                            {
                                accCD = dr["FADEP_ACC_CD"].ToString();
                                setValues(dr["FAEX_ACC_CD"],
                                                dr["FADEP_ACC_CD"].ToString(), _pcsCalc, 0,
                                                     strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(),
                                                     "FIXED_INFO",
                                                     dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), dr["MANAGEMENT_CD"] + "");

                            }
                            else continue;
                        }
                        else continue;

                        // The debit and credit entries are added or merged exactly as in the other
                        // passes.
                        ClosingData _depClose = new ClosingData { accCD = dr["FAEX_ACC_CD"].ToString(), debitAmount = _pcsCalc, creditAmount = 0, departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString() };
                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                            closeDataList.Add(_depClose);
                        else
                            setAmountClosingData(_depClose, closeDataList);

                        ClosingData _acummulatedClose = new ClosingData { accCD = accCD, debitAmount = 0, creditAmount = _pcsCalc };
                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), accCD, closeDataList))
                            closeDataList.Add(_acummulatedClose);
                        else
                            setAmountClosingData(_acummulatedClose, closeDataList);
                        #endregion

                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and returns false. The first three passes' entries stay in both
                // lists.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                return false;
            }

            // Reached after all four passes. It also returns true when no rows matched or the
            // checkbox was unchecked and nothing was posted.
            return true;
        }
        #endregion
    }
}
