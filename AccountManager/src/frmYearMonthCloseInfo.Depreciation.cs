/*
 * Builds the depreciation entries of one closing month for the fixed assets. pcsAutoDepreciation
 * calls getfixedassetsSpec_info four times, with job flags "1", "2", "4" and "3" in that order.
 * Each time it keeps only the rows whose FA_ACC_CD does not start with Account_C200_Manager._s242
 * and whose FADEP_ACC_CD does not start with _s142, and has Common.GetDepreciation_Period work out
 * each asset's schedule up to the month's closing day. While chk_FixedAssert_Close is checked,
 * each asset with an amount for that month gets a statement queued through setValues into
 * queryList, plus a debit on FAEX_ACC_CD and a credit on FADEP_ACC_CD in closeDataList, merged
 * with any entry already there for the same department and account. The flag "2" and "3" passes
 * also cut the amount at the asset's STOP_YMD, and any exception or missing result set returns
 * false, leaving in both lists whatever earlier passes appended.
 */
using System;
using System.Data;

namespace AccountManager
{
    public partial class frmYearMonthCloseInfo
    {
        /// <summary>
        /// Every pass posts only while this box is checked. When it is unchecked, all four queries
        /// still run and the method returns true without adding any entry.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_FixedAssert_Close;

        /// <summary>
        /// Filled only in the job flag "1" pass, with rows whose FAEX_ACC_CD is empty, and it takes
        /// its columns from that pass's filtered table. Nothing in this method clears it, so rows
        /// from earlier calls stay in it.
        /// </summary>
        private DataTable warningTable = null;
        /// <summary>
        /// strYearMonth must hold year then month as "yyyyMM" in its first six characters. The same
        /// string is what setValues receives for every entry. The method returns true only when all
        /// four passes got a result set and none of them threw.
        /// </summary>
        private bool pcsAutoDepreciation(string strYearMonth, System.Collections.Generic.List<string> queryList, System.Collections.Generic.List<ClosingData> closeDataList)
        {
            string year = strYearMonth.Substring(0, 4); //年
            string month = strYearMonth.Substring(4, 2); //月
            // The query range starts at this fixed mStartymd in every pass and ends at mEndYmd,
            // which carries the closing day.
            string mStartymd = "20000101";
            string mEndYmd = string.Empty;
            string mDepartmentCd = string.Empty;
            string strJob_flag = "1";
            // strCurrent repeats the year and month of strYearMonth. The stop-date passes parse it
            // as a number to compare it with STOP_YMD.
            string strCurrent = string.Format("{0}{1}", year, month);
            // Filter for DepMonthlyMoney. Formatted with mEndYmd as "yyyy-MM", it matches every
            // schedule row whose DepMonthYMD starts with that year and month.
            string strWhere = "DepMonthYMD Like '{0}%'";
            int day;

            // A closing day of "30" or "31" means the month's last day, so a 28-day month ends on
            // day 28 and a 31-day month on day 31.
            if (Common.sClosingDay == "30" || Common.sClosingDay == "31")
            {
                mEndYmd = strYearMonth + DateTime.DaysInMonth(year.ToInt32(), month.ToInt32()); //월말일자
            }
            else
            {
                // Any other closing day is capped at the month's length. A closing day of 25 stays
                // 25 in every month, while 29 becomes 28 in a 28-day month. Here sClosingDay must
                // parse as a number.
                day = Math.Min(DateTime.DaysInMonth(year.ToInt32(), month.ToInt32()), Common.sClosingDay.ToInt32()); // 해당월에 마감일자가 있는 경우
                // "00" pads a one-digit day, e.g. 5 becomes "05", so mEndYmd has eight digits and
                // Common.StringToDateTime receives it as yyyyMMdd.
                mEndYmd = strYearMonth + day.ToString("00"); //구분일자
            }

            // mEndYmd has any single quote doubled before it goes into the call text. The
            // department code and the last argument are both empty.
            string SQL = string.Format("call getfixedassetsSpec_info('{0}', '{1}', '{2}', '{3}', '{4}');", mStartymd, mEndYmd.Replace("'", "''"), mDepartmentCd, strJob_flag, "");
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(SQL, Net_DB.Net_DB_Company);
            DataTable dt = new DataTable();


            // Without a result set all four passes are skipped, and the method returns false from
            // the outer else at its end.
            if (ds != null && ds.Tables.Count > 0)
            {
                try
                {
                    // A row is kept only when neither account code starts with its excluded
                    // prefix. The same filter is applied in every pass.
                    DataRow[] list = ds.Tables[0].Select(String.Format("FA_ACC_CD  not like '{0}%' and fadep_acc_cd  not like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142));
                    if (list.Length > 0)
                    {
                        // CopyToDataTable throws on an empty sequence, which is why it is called
                        // only when the filter kept at least one row.
                        dt = list.CopyToDataTable();

                        foreach (DataRow dr in dt.Rows)
                        {
                            string acqAmount = dr["ACQ_MONEY"].ToString(); //취득금액
                            string depMonth = dr["DEP_MONTH"].ToString(); //상각개월수
                            // USE_YMD is parsed with the current culture. A value that does not
                            // parse throws into the catch below, and the method ends with false.
                            DateTime mUseDate = DateTime.Parse(dr["USE_YMD"].ToString()); //사용일자

                            // The schedule runs from the use date to mEndYmd. The loop then reads
                            // its startDay, depMonthMoney, depDaysMoney and DepMonthlyMoney table.
                            Common.Depreciation objDep = Common.GetDepreciation_Period(acqAmount, depMonth, mUseDate, Common.StringToDateTime(mEndYmd));

                            int mDepMonth = 0;

                            // A DEP_MONTH with a fraction counts as its whole part plus one month:
                            // "36.5" gives 37 and "0.5" gives 1. A whole "36" stays 36.
                            if (dr["DEP_MONTH"].ToString().IndexOf('.') != -1)
                            {
                                string[] mStr1 = dr["DEP_MONTH"].ToString().Split('.');
                                if (mStr1[0] == "0")
                                {
                                    mDepMonth = Int32.Parse(mStr1[0]);
                                }
                                else
                                {
                                    mDepMonth = Int32.Parse(mStr1[0]);
                                }

                                mDepMonth += 1;
                            }
                            else
                            {
                                mDepMonth = (dr["DEP_MONTH"].ToString()).ToInt32();
                            }

                            // month1 is the number of whole 30-day spans from mEndYmd to the end
                            // of the term (startDay plus mDepMonth months), truncated. 95 days
                            // gives 3, and a term already past gives zero or a negative number.
                            int month1 = objDep.startDay.AddMonths(mDepMonth).Subtract(Common.StringToDateTime(mEndYmd)).Days / 30;

                            // depMonthMoney splits the assets in two. A positive one posts the
                            // month's scheduled amount as read, while a zero one posts only when
                            // that amount rounds to something other than 0.
                            if (this.chk_FixedAssert_Close.Checked && objDep.depMonthMoney > 0)
                            {
                                DataRow[] _rows = objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")));
                                if (_rows.Length == 0)
                                {
                                    // No schedule row for the closing month means nothing is due
                                    // then, so the asset is skipped without any entry or warning
                                    // row.
                                    continue;
                                }
                                // Column index 2 of the first schedule row that matches the
                                // closing month holds the amount for that month.
                                double depAmount = (objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")))[0][2]).ToString().ToDouble();
                                double quantity = dr["QUANTITY"].ToString().ToDouble();

                                // Math.Round with no mode rounds halves to even, so 1,234.5
                                // becomes 1,234 and 1,235.5 becomes 1,236.
                                depAmount = Math.Round(depAmount, 0);

                                string voucherCd = string.Empty;
                                // DBNull plus "" gives "", so a null or empty expense account
                                // sends the row to warningTable. The asset is still posted below.
                                if ((dr["FAEX_ACC_CD"] + "") == "")
                                {
                                    // Clone copies only the columns of the filtered table, so a
                                    // row can then be added from ItemArray.
                                    if (warningTable == null) warningTable = dt.Clone();
                                    warningTable.Rows.Add(dr.ItemArray);
                                }

                                // Queues the statement for the expense account FAEX_ACC_CD and the
                                // accumulated account FADEP_ACC_CD, with this amount and 0 as the
                                // two amounts. It is tagged "FIXED_INFO" along with the asset's
                                // name, codes, slip number and MANAGEMENT_CD.
                                setValues(dr["FAEX_ACC_CD"], dr["FADEP_ACC_CD"], depAmount, 0, strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(), "FIXED_INFO", dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), $"{dr["MANAGEMENT_CD"]}");  //감가상각(경비)계정과목, 감가상각대누계액계정코드
                                // The debit side on the expense account. An empty DEPARTMENT_CD is
                                // stored as "A001".
                                var closeData = new ClosingData
                                {
                                    accCD = dr["FAEX_ACC_CD"].ToString(),
                                    debitAmount = depAmount,
                                    creditAmount = 0,
                                    departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString()
                                };
                                // isContainsClosingData looks the entry up by the row's
                                // DEPARTMENT_CD and the account. A first occurrence is appended,
                                // and a repeat goes to setAmountClosingData with the new amounts.
                                if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                                {
                                    closeDataList.Add(closeData);
                                }
                                else
                                {
                                    setAmountClosingData(closeData, closeDataList);
                                }
                                
                                //대체전표->감가상각
                                closeData = new ClosingData
                                {
                                    accCD = dr["FADEP_ACC_CD"].ToString(),
                                    debitAmount = 0,
                                    creditAmount = depAmount
                                };
                                // The credit side goes to FADEP_ACC_CD with the same amount as the
                                // debit, so each asset adds a balanced pair.
                                if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FADEP_ACC_CD"].ToString(), closeDataList))
                                {
                                    closeDataList.Add(closeData);
                                }
                                else
                                {
                                    setAmountClosingData(closeData, closeDataList);
                                }
                            }

                            // Assets with zero depMonthMoney still read the closing month's row
                            // from their schedule.
                            if (this.chk_FixedAssert_Close.Checked && objDep.depMonthMoney == 0)
                            {
                                DataRow[] _rows = objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")));
                                if (_rows.Length == 0)
                                {
                                    // As above, a closing month without a schedule row leaves the
                                    // asset out.
                                    continue;
                                }
                                double depAmount = (objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")))[0][2]).ToString().ToDouble();
                                double quantity = dr["QUANTITY"].ToString().ToDouble();

                                // Rounded the same way, with halves to even.
                                depAmount = Math.Round(depAmount, 0);

                                string voucherCd = string.Empty;

                                // Only a non-zero rounded amount is posted in this branch. An
                                // amount of 0.4 or 0.5 rounds to 0 and adds nothing.
                                if (depAmount != 0)
                                {
                                    // Queued with the same arguments as in the positive branch.
                                    setValues(dr["FAEX_ACC_CD"], dr["FADEP_ACC_CD"], depAmount, 0, strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(), "FIXED_INFO", dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), $"{dr["MANAGEMENT_CD"]}");  //감가상각(경비)계정과목, 감가상각대누계액계정코드
                                    var closeData = new ClosingData
                                    {
                                        accCD = dr["FAEX_ACC_CD"].ToString(),
                                        debitAmount = depAmount,
                                        creditAmount = 0,
                                        departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString()
                                    };
                                    // Debit merged by department and expense account.
                                    if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                                    {
                                        closeDataList.Add(closeData);
                                    }
                                    else
                                    {
                                        setAmountClosingData(closeData, closeDataList);
                                    }

                                    //대체전표->감가상각
                                    closeData = new ClosingData
                                    {
                                        accCD = dr["FADEP_ACC_CD"].ToString(),
                                        debitAmount = 0,
                                        creditAmount = depAmount
                                    };
                                    // Credit merged by department and accumulated account.
                                    if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FADEP_ACC_CD"].ToString(), closeDataList))
                                    {
                                        closeDataList.Add(closeData);
                                    }
                                    else
                                    {
                                        setAmountClosingData(closeData, closeDataList);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is traced and the method stops. Entries already added for earlier
                    // assets stay in queryList and closeDataList.
                    Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
                    return false;
                }

                // Second pass, job flag "2", over the same date range. These rows are also checked
                // against their STOP_YMD.
                strJob_flag = "2";
                // These three values outlive each row and carry over into the flag "3" pass. Each
                // branch below assigns tempDepMoney before it is read.
                double tempDepMoney = 0, tempQuantity = 0;
                int stop_month = 0;
                SQL = string.Format("call getfixedassetsSpec_info('{0}', '{1}', '{2}', '{3}', '{4}');", mStartymd, mEndYmd.Replace("'", "''"), mDepartmentCd, strJob_flag, "");
                ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(SQL, Net_DB.Net_DB_Company);
                // dt is replaced by a fresh table, so warningTable keeps the columns it took in
                // the first pass.
                dt = new DataTable();
                if (ds != null && ds.Tables.Count > 0)
                {
                    try
                    {
                        DataRow[] list = ds.Tables[0].Select(String.Format("FA_ACC_CD  not like '{0}%' and fadep_acc_cd  not like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142));
                        if (list.Length > 0)
                        {
                            // Copied only when the account filter left rows, as in the first pass.
                            dt = list.CopyToDataTable();
                            foreach (DataRow dr in dt.Rows)
                            {
                                string acqAmount = dr["ACQ_MONEY"].ToString(); //취득금액
                                string depMonth = dr["DEP_MONTH"].ToString(); //상각개월수
                                DateTime mUseDate = DateTime.Parse(dr["USE_YMD"].ToString()); //사용일자

                                // Same schedule, computed up to mEndYmd.
                                Common.Depreciation objDep = Common.GetDepreciation_Period(acqAmount, depMonth, mUseDate, Common.StringToDateTime(mEndYmd));

                                int mDepMonth = 0;

                                // Same fraction rule for DEP_MONTH: whole part plus one.
                                if (dr["DEP_MONTH"].ToString().IndexOf('.') != -1)
                                {
                                    string[] mStr1 = dr["DEP_MONTH"].ToString().Split('.');
                                    if (mStr1[0] == "0")
                                    {
                                        mDepMonth = Int32.Parse(mStr1[0]);
                                    }
                                    else
                                    {
                                        mDepMonth = Int32.Parse(mStr1[0]);
                                    }

                                    mDepMonth += 1;
                                }
                                else
                                {
                                    mDepMonth = (dr["DEP_MONTH"].ToString()).ToInt32();
                                }

                                int month1 = objDep.startDay.AddMonths(mDepMonth).Subtract(Common.StringToDateTime(mEndYmd)).Days / 30;

                                // Positive monthly money, handled with the stop-date rules.
                                if (this.chk_FixedAssert_Close.Checked && objDep.depMonthMoney > 0)
                                {
                                    DataRow[] _rows = objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")));
                                    if (_rows.Length == 0)
                                    {
                                        // No schedule row for the month skips the asset before
                                        // STOP_YMD is read.
                                        continue;
                                    }
                                    // Comparing the two as numbers works because both are yyyyMM,
                                    // so an earlier stop month is a smaller number. STOP_YMD needs
                                    // at least six characters, and eight when the months match, or
                                    // Parse or Substring throws and the pass returns false.
                                    int currentDate = Int32.Parse(strCurrent);
                                    int stopDepDt = Int32.Parse(dr["STOP_YMD"].ToString().Substring(0, 6));
                                    // In the stop month the asset is charged by the day: the stop
                                    // day minus one, times depDaysMoney, rounded. A stop on day 15
                                    // with a depDaysMoney of 1,000 gives 14 × 1,000 = 14,000, and
                                    // a stop on day 1 gives 0, so no entry.
                                    if (currentDate == stopDepDt)
                                    {
                                        stop_month = Int32.Parse(dr["STOP_YMD"].ToString().Substring(6, 2));
                                        stop_month--;
                                        if (stop_month != 0)
                                        {
                                            tempDepMoney = Math.Round((objDep.depDaysMoney * stop_month), 0);
                                            tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                        }
                                        else
                                        {
                                            tempDepMoney = 0;
                                            tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                        }
                                    }
                                    else if (currentDate > stopDepDt)
                                    {
                                        tempDepMoney = 0;
                                        tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                    }
                                    else
                                    {
                                        // Before the stop month the full scheduled amount for the
                                        // month is used, as in the flag "1" pass.
                                        tempDepMoney = (objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")))[0][2]).ToString().ToDouble();
                                        tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                    }

                                    // A zero amount, whether from a stop or from the schedule,
                                    // posts nothing.
                                    if (tempDepMoney != 0)
                                    {
                                        // The day-based amount is already whole. For a scheduled
                                        // amount this rounds halves to even.
                                        tempDepMoney = Math.Round(tempDepMoney, 0);

                                        string voucherCd = string.Empty;
                                        // Queued like the first pass, but with tempDepMoney.
                                        setValues(dr["FAEX_ACC_CD"], dr["FADEP_ACC_CD"], tempDepMoney, 0, strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(), "FIXED_INFO", dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), $"{dr["MANAGEMENT_CD"]}");  //감가상각(경비)계정과목, 감가상각대누계액계정코드
                                        var closeData = new ClosingData
                                        {
                                            accCD = dr["FAEX_ACC_CD"].ToString(),
                                            debitAmount = tempDepMoney,
                                            creditAmount = 0,
                                            departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString()
                                        };
                                        // Debit added, or merged by department and expense
                                        // account.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                                            closeDataList.Add(closeData);
                                        else
                                            setAmountClosingData(closeData, closeDataList);

                                        //대체전표->감가상각
                                        closeData = new ClosingData
                                        {
                                            accCD = dr["FADEP_ACC_CD"].ToString(),
                                            debitAmount = 0,
                                            creditAmount = tempDepMoney
                                        };
                                        // Credit of the same tempDepMoney, added or merged by
                                        // department and accumulated account.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FADEP_ACC_CD"].ToString(), closeDataList))
                                            closeDataList.Add(closeData);
                                        else
                                            setAmountClosingData(closeData, closeDataList);
                                    }
                                }
                                // Assets with zero depMonthMoney follow the same stop-date rules
                                // as the branch above.
                                if (this.chk_FixedAssert_Close.Checked && objDep.depMonthMoney == 0)
                                {
                                    DataRow[] _rows = objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")));
                                    if (_rows.Length == 0)
                                    {
                                        continue;
                                    }
                                    // Same yyyyMM comparison with the asset's STOP_YMD.
                                    int currentDate = Int32.Parse(strCurrent);
                                    int stopDepDt = Int32.Parse(dr["STOP_YMD"].ToString().Substring(0, 6));
                                    if (currentDate == stopDepDt)
                                    {
                                        // Characters 6 and 7 of STOP_YMD are the stop day, and one
                                        // day less is charged.
                                        stop_month = Int32.Parse(dr["STOP_YMD"].ToString().Substring(6, 2));
                                        stop_month--;
                                        if (stop_month != 0)
                                        {
                                            tempDepMoney = Math.Round((objDep.depDaysMoney * stop_month), 0);
                                            tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                        }
                                        else
                                        {
                                            tempDepMoney = 0;
                                            tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                        }
                                    }
                                    else if (currentDate > stopDepDt)
                                    {
                                        // Past the stop month nothing is charged.
                                        tempDepMoney = 0;
                                        tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                    }
                                    else
                                    {
                                        // Before the stop month the scheduled amount for the
                                        // closing month is used.
                                        tempDepMoney = (objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")))[0][2]).ToString().ToDouble();
                                        tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                    }

                                    // Nothing is posted for a zero amount.
                                    if (tempDepMoney != 0)
                                    {
                                        tempDepMoney = Math.Round(tempDepMoney, 0);

                                        string voucherCd = string.Empty;
                                        // Queued like the branch above.
                                        setValues(dr["FAEX_ACC_CD"], dr["FADEP_ACC_CD"], tempDepMoney, 0, strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(), "FIXED_INFO", dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), $"{dr["MANAGEMENT_CD"]}");  //감가상각(경비)계정과목, 감가상각대누계액계정코드
                                        var closeData = new ClosingData
                                        {
                                            accCD = dr["FAEX_ACC_CD"].ToString(),
                                            debitAmount = tempDepMoney,
                                            creditAmount = 0,
                                            departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString()
                                        };
                                        // Debit merge.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                                            closeDataList.Add(closeData);
                                        else
                                            setAmountClosingData(closeData, closeDataList);

                                        //대체전표->감가상각
                                        closeData = new ClosingData
                                        {
                                            accCD = dr["FADEP_ACC_CD"].ToString(),
                                            debitAmount = 0,
                                            creditAmount = tempDepMoney
                                        };
                                        // Credit merge.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FADEP_ACC_CD"].ToString(), closeDataList))
                                            closeDataList.Add(closeData);
                                        else
                                            setAmountClosingData(closeData, closeDataList);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Traced and ended with false, keeping what the flag "1" pass and earlier
                        // rows of this pass added.
                        Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
                        return false;
                    }
                }
                else
                {
                    // A missing result set for flag "2" returns false before the flag "4" and "3"
                    // passes run.
                    return false;
                }

                // Third pass, job flag "4". It is charged like the flag "1" pass, with no
                // stop-date check and no warningTable rows.
                strJob_flag = "4";
                SQL = string.Format("call getfixedassetsSpec_info('{0}', '{1}', '{2}', '{3}', '{4}');", mStartymd, mEndYmd.Replace("'", "''"), mDepartmentCd, strJob_flag, "");
                ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(SQL, Net_DB.Net_DB_Company);
                // dt is reset again, and the filtered rows of this pass replace it below.
                dt = new DataTable();
                if (ds != null && ds.Tables.Count > 0)
                {
                    try
                    {
                        // Same exclusion of the two account prefixes.
                        DataRow[] list = ds.Tables[0].Select(String.Format("FA_ACC_CD  not like '{0}%' and fadep_acc_cd  not like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142));
                        if (list.Length > 0)
                        {
                            // Copied only when rows remain after the filter.
                            dt = list.CopyToDataTable();
                            foreach (DataRow dr in dt.Rows)
                            {
                                string acqAmount = dr["ACQ_MONEY"].ToString(); //취득금액
                                string depMonth = dr["DEP_MONTH"].ToString(); //상각개월수
                                DateTime mUseDate = DateTime.Parse(dr["USE_YMD"].ToString()); //사용일자

                                // Schedule up to mEndYmd, as in the other passes.
                                Common.Depreciation objDep = Common.GetDepreciation_Period(acqAmount, depMonth, mUseDate, Common.StringToDateTime(mEndYmd));

                                int mDepMonth = 0;

                                // Whole part plus one month when DEP_MONTH has a fraction.
                                if (dr["DEP_MONTH"].ToString().IndexOf('.') != -1)
                                {
                                    string[] mStr1 = dr["DEP_MONTH"].ToString().Split('.');
                                    if (mStr1[0] == "0")
                                    {
                                        mDepMonth = Int32.Parse(mStr1[0]);
                                    }
                                    else
                                    {
                                        mDepMonth = Int32.Parse(mStr1[0]);
                                    }

                                    mDepMonth += 1;
                                }
                                else
                                {
                                    mDepMonth = (dr["DEP_MONTH"].ToString()).ToInt32();
                                }

                                // Same count of 30-day spans to the end of the term.
                                int month1 = objDep.startDay.AddMonths(mDepMonth).Subtract(Common.StringToDateTime(mEndYmd)).Days / 30;

                                // Positive monthly money posts the closing month's scheduled
                                // amount as read.
                                if (this.chk_FixedAssert_Close.Checked && objDep.depMonthMoney > 0)
                                {
                                    DataRow[] _rows = objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")));
                                    if (_rows.Length == 0)
                                    {
                                        // A month with no schedule row skips the asset.
                                        continue;
                                    }
                                    // Column index 2 of the first matching row is the amount.
                                    double depAmount = (objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")))[0][2]).ToString().ToDouble();
                                    double quantity = dr["QUANTITY"].ToString().ToDouble();

                                    // Rounded to whole units, halves to even.
                                    depAmount = Math.Round(depAmount, 0);

                                    string voucherCd = string.Empty;
                                    // Queued with this pass's amount.
                                    setValues(dr["FAEX_ACC_CD"], dr["FADEP_ACC_CD"], depAmount, 0, strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(), "FIXED_INFO", dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), $"{dr["MANAGEMENT_CD"]}");  //감가상각(경비)계정과목, 감가상각대누계액계정코드
                                    var closeData = new ClosingData
                                    {
                                        accCD = dr["FAEX_ACC_CD"].ToString(),
                                        debitAmount = depAmount,
                                        creditAmount = 0,
                                        departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString()
                                    };
                                    // Debit merged by department and expense account.
                                    if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                                    {
                                        closeDataList.Add(closeData);
                                    }
                                    else
                                    {
                                        setAmountClosingData(closeData, closeDataList);
                                    }

                                    //대체전표->감가상각
                                    closeData = new ClosingData
                                    {
                                        accCD = dr["FADEP_ACC_CD"].ToString(),
                                        debitAmount = 0,
                                        creditAmount = depAmount
                                    };
                                    // Credit merged by department and accumulated account.
                                    if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FADEP_ACC_CD"].ToString(), closeDataList))
                                    {
                                        closeDataList.Add(closeData);
                                    }
                                    else
                                    {
                                        setAmountClosingData(closeData, closeDataList);
                                    }
                                }
                                // Zero monthly money posts only a non-zero rounded amount.
                                if (this.chk_FixedAssert_Close.Checked && objDep.depMonthMoney == 0)
                                {
                                    DataRow[] _rows = objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")));
                                    if (_rows.Length == 0)
                                    {
                                        // Skipped when the closing month has no schedule row.
                                        continue;
                                    }
                                    double depAmount = (objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")))[0][2]).ToString().ToDouble();
                                    double quantity = dr["QUANTITY"].ToString().ToDouble();

                                    depAmount = Math.Round(depAmount, 0);

                                    string voucherCd = string.Empty;
                                    // An amount that rounds to 0 adds no entry.
                                    if (depAmount != 0)
                                    {
                                        // Queued with the same arguments as the branch above.
                                        setValues(dr["FAEX_ACC_CD"], dr["FADEP_ACC_CD"], depAmount, 0, strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(), "FIXED_INFO", dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), $"{dr["MANAGEMENT_CD"]}");  //감가상각(경비)계정과목, 감가상각대누계액계정코드
                                        var closeData = new ClosingData
                                        {
                                            accCD = dr["FAEX_ACC_CD"].ToString(),
                                            debitAmount = depAmount,
                                            creditAmount = 0,
                                            departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString()
                                        };
                                        // Debit merge.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                                        {
                                            closeDataList.Add(closeData);
                                        }
                                        else
                                        {
                                            setAmountClosingData(closeData, closeDataList);
                                        }

                                        //대체전표->감가상각
                                        closeData = new ClosingData
                                        {
                                            accCD = dr["FADEP_ACC_CD"].ToString(),
                                            debitAmount = 0,
                                            creditAmount = depAmount
                                        };
                                        // Credit merge.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FADEP_ACC_CD"].ToString(), closeDataList))
                                        {
                                            closeDataList.Add(closeData);
                                        }
                                        else
                                        {
                                            setAmountClosingData(closeData, closeDataList);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Traced, and the method returns false, leaving the flag "1" and "2"
                        // entries in both lists.
                        Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
                        return false;
                    }
                }
                else
                {
                    // A missing result set for flag "4" returns false before the flag "3" pass.
                    return false;
                }

                // Last pass, job flag "3", charged with the stop-date rules of the flag "2" pass.
                strJob_flag = "3";
                SQL = string.Format("call getfixedassetsSpec_info('{0}', '{1}', '{2}', '{3}', '{4}');", mStartymd, mEndYmd.Replace("'", "''"), mDepartmentCd, strJob_flag, "");
                ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(SQL, Net_DB.Net_DB_Company);
                // Fresh table for this pass.
                dt = new DataTable();
                if (ds != null && ds.Tables.Count > 0)
                {
                    try
                    {
                        // Same exclusion filter on the two account codes.
                        DataRow[] list = ds.Tables[0].Select(String.Format("FA_ACC_CD  not like '{0}%' and fadep_acc_cd  not like '{1}%'", Account_C200_Manager._s242, Account_C200_Manager._s142));
                        if (list.Length > 0)
                        {
                            // Copied only when rows remain.
                            dt = list.CopyToDataTable();
                            foreach (DataRow dr in dt.Rows)
                            {
                                string acqAmount = dr["ACQ_MONEY"].ToString(); //취득금액
                                string depMonth = dr["DEP_MONTH"].ToString(); //상각개월수
                                DateTime mUseDate = DateTime.Parse(dr["USE_YMD"].ToString()); //사용일자

                                // Schedule up to mEndYmd.
                                Common.Depreciation objDep = Common.GetDepreciation_Period(acqAmount, depMonth, mUseDate, Common.StringToDateTime(mEndYmd));

                                int mDepMonth = 0;

                                // Same fraction rule for DEP_MONTH.
                                if (dr["DEP_MONTH"].ToString().IndexOf('.') != -1)
                                {
                                    string[] mStr1 = dr["DEP_MONTH"].ToString().Split('.');
                                    if (mStr1[0] == "0")
                                    {
                                        mDepMonth = Int32.Parse(mStr1[0]);
                                    }
                                    else
                                    {
                                        mDepMonth = Int32.Parse(mStr1[0]);
                                    }

                                    mDepMonth += 1;
                                }
                                else
                                {
                                    mDepMonth = (dr["DEP_MONTH"].ToString()).ToInt32();
                                }

                                int month1 = objDep.startDay.AddMonths(mDepMonth).Subtract(Common.StringToDateTime(mEndYmd)).Days / 30;

                                // Positive monthly money with the stop-date rules.
                                if (this.chk_FixedAssert_Close.Checked && objDep.depMonthMoney > 0)
                                {
                                    DataRow[] _rows = objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")));
                                    if (_rows.Length == 0)
                                    {
                                        // Skipped when the closing month has no schedule row.
                                        continue;
                                    }
                                    // Both values are yyyyMM numbers, so less, equal and greater
                                    // follow the calendar order of the months.
                                    int currentDate = Int32.Parse(strCurrent);
                                    int stopDepDt = Int32.Parse(dr["STOP_YMD"].ToString().Substring(0, 6));
                                    // Stop month: charged for the days before the stop day.
                                    if (currentDate == stopDepDt)
                                    {
                                        stop_month = Int32.Parse(dr["STOP_YMD"].ToString().Substring(6, 2));
                                        stop_month--;
                                        if (stop_month != 0)
                                        {
                                            // E.g. a stop on day 10 with a depDaysMoney of 500
                                            // gives 9 × 500 = 4,500.
                                            tempDepMoney = Math.Round((objDep.depDaysMoney * stop_month), 0);
                                            tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                        }
                                        else
                                        {
                                            tempDepMoney = 0;
                                            tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                        }
                                    }
                                    else if (currentDate > stopDepDt)
                                    {
                                        // Past the stop month nothing is charged.
                                        tempDepMoney = 0;
                                        tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                    }
                                    else
                                    {
                                        // Before the stop month the full scheduled amount for the
                                        // month is used.
                                        tempDepMoney = (objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")))[0][2]).ToString().ToDouble();
                                        tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                    }

                                    // Nothing is posted for a zero amount.
                                    if (tempDepMoney != 0)
                                    {
                                        tempDepMoney = Math.Round(tempDepMoney, 0);

                                        string voucherCd = string.Empty;
                                        // Queued with tempDepMoney like the other passes.
                                        setValues(dr["FAEX_ACC_CD"], dr["FADEP_ACC_CD"], tempDepMoney, 0, strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(), "FIXED_INFO", dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), $"{dr["MANAGEMENT_CD"]}");  //감가상각(경비)계정과목, 감가상각대누계액계정코드
                                        var closeData = new ClosingData
                                        {
                                            accCD = dr["FAEX_ACC_CD"].ToString(),
                                            debitAmount = tempDepMoney,
                                            creditAmount = 0,
                                            departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString()
                                        };
                                        // Debit merge by department and expense account.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                                            closeDataList.Add(closeData);
                                        else
                                            setAmountClosingData(closeData, closeDataList);

                                        //대체전표->감가상각
                                        closeData = new ClosingData
                                        {
                                            accCD = dr["FADEP_ACC_CD"].ToString(),
                                            debitAmount = 0,
                                            creditAmount = tempDepMoney
                                        };
                                        // Credit merge by department and accumulated account.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FADEP_ACC_CD"].ToString(), closeDataList))
                                            closeDataList.Add(closeData);
                                        else
                                            setAmountClosingData(closeData, closeDataList);
                                    }
                                }
                                else if (this.chk_FixedAssert_Close.Checked && objDep.depMonthMoney == 0)
                                {
                                    // Reached through else-if, so this runs only when the positive
                                    // branch did not, and the same stop-date rules apply.
                                    DataRow[] _rows = objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")));
                                    if (_rows.Length == 0)
                                    {
                                        continue;
                                    }
                                    // Same numeric yyyyMM comparison with STOP_YMD.
                                    int currentDate = Int32.Parse(strCurrent);
                                    int stopDepDt = Int32.Parse(dr["STOP_YMD"].ToString().Substring(0, 6));
                                    if (currentDate == stopDepDt)
                                    {
                                        // The stop day minus one gives the days charged, and day 1
                                        // gives 0.
                                        stop_month = Int32.Parse(dr["STOP_YMD"].ToString().Substring(6, 2));
                                        stop_month--;
                                        if (stop_month != 0)
                                        {
                                            tempDepMoney = Math.Round((objDep.depDaysMoney * stop_month), 0);
                                            tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                        }
                                        else
                                        {
                                            tempDepMoney = 0;
                                            tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                        }
                                    }
                                    else if (currentDate > stopDepDt)
                                    {
                                        // Past the stop month nothing is charged.
                                        tempDepMoney = 0;
                                        tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                    }
                                    else
                                    {
                                        // Before the stop month the scheduled amount is used.
                                        tempDepMoney = (objDep.DepMonthlyMoney.Select(string.Format(strWhere, Common.StringToDateTime(mEndYmd).ToString("yyyy-MM")))[0][2]).ToString().ToDouble();
                                        tempQuantity = dr["QUANTITY"].ToString().ToDouble();
                                    }

                                    // Nothing is posted for a zero amount.
                                    if (tempDepMoney != 0)
                                    {
                                        tempDepMoney = Math.Round(tempDepMoney, 0);

                                        string voucherCd = string.Empty;
                                        // Queued like the branch above.
                                        setValues(dr["FAEX_ACC_CD"], dr["FADEP_ACC_CD"], tempDepMoney, 0, strYearMonth, queryList, dr["DEPARTMENT_CD"].ToString(), "FIXED_INFO", dr["FA_NM"].ToString(), dr["FA_CD"].ToString(), dr["FA_PRODUCT_CD"].ToString(), dr["CHIT_NO"].ToString(), $"{dr["MANAGEMENT_CD"]}");  //감가상각(경비)계정과목, 감가상각대누계액계정코드
                                        var closeData = new ClosingData
                                        {
                                            accCD = dr["FAEX_ACC_CD"].ToString(),
                                            debitAmount = tempDepMoney,
                                            creditAmount = 0,
                                            departmentCD = string.IsNullOrEmpty(dr["DEPARTMENT_CD"].ToString()) ? "A001" : dr["DEPARTMENT_CD"].ToString()
                                        };
                                        // Debit merge.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FAEX_ACC_CD"].ToString(), closeDataList))
                                            closeDataList.Add(closeData);
                                        else
                                            setAmountClosingData(closeData, closeDataList);

                                        //대체전표->감가상각
                                        closeData = new ClosingData
                                        {
                                            accCD = dr["FADEP_ACC_CD"].ToString(),
                                            debitAmount = 0,
                                            creditAmount = tempDepMoney
                                        };
                                        // Credit merge.
                                        if (!isContainsClosingData(dr["DEPARTMENT_CD"].ToString(), dr["FADEP_ACC_CD"].ToString(), closeDataList))
                                            closeDataList.Add(closeData);
                                        else
                                            setAmountClosingData(closeData, closeDataList);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Traced and ended with false. Entries from all earlier passes stay in
                        // both lists.
                        Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
                        return false;
                    }
                }
                else
                {
                    // A missing result set for flag "3" returns false after the other three passes
                    // have already added their entries.
                    return false;
                }
            }
            else
            {
                // Reached only when the first query gave no result set, before anything was added.
                return false;
            }
            // All four passes got a result set and none threw.
            return true;
        }

    }
}
