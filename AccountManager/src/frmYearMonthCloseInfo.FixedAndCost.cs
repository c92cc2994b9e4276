/*
 * Runs the monthly closing, and its cancellation, for two ledgers: fixed assets with prepaid
 * items, and cost of sale. Closing builds SQL statements into one shared list and per-account
 * ClosingData totals, then setClosingData_Fixed or setClosingData_Cost appends the closing-info
 * statement and executes the list. The list is then cleared, refilled with detail rows by
 * setBalanceData_Fixed or setBalanceData_Cost, and executed again. Cancelling sets isclose to '0'
 * and deletes the month's generated chitinfo and detail rows. Small helpers merge ClosingData by
 * account and department, read the last closed month, count log rows and find the deepest
 * sub-account under a code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;

namespace AccountManager
{
    public partial class frmYearMonthCloseInfo : DevExpress.XtraEditors.XtraForm
    {
        #region 지결산 공통 함수

        /// <summary>
        /// Closes one month of the fixed ledger in a fixed order: depreciation journals, then
        /// prepaid journals, then the closing data. Both journal builders get the same queryList
        /// and closeDataList, and the queued statements run only later, inside
        /// setClosingData_Fixed. A failure at any step shows an error and stops before the later
        /// steps.
        /// </summary>
        private bool setCloingYearMonth_Fixed(string strYearMonth, List<string> queryList)
        {
            List<ClosingData> closeDataList = new List<ClosingData>();
            closeDataList.Clear();

            // 고정자산 감가 상각 자동 분개 생성
            if (pcsAutoDepreciation(strYearMonth, queryList, closeDataList) == false)
            {
                // The depreciation and prepaid failures show the same message, the close-failure
                // text plus the cbkFixedAssert label.
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_CLOSE_FAIL", true) + "\n" + BaseSingleton<LanguageManager>.Instance.getLanguage("cbkFixedAssert", true), "error", MessageBoxExButton.OK);
                return false;
            }

            // 선급/선수 비용 상각 자동 분개 생성
            if (pcsAutoPrepaidExpenses(strYearMonth, queryList, closeDataList) == false)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_CLOSE_FAIL", true) + "\n" + BaseSingleton<LanguageManager>.Instance.getLanguage("cbkFixedAssert", true), "error", MessageBoxExButton.OK);
                return false;
            }

            // 마감 데이타 셋팅
            if (setClosingData_Fixed(code.CLOSE_SET_TYPE_CLOSE, strYearMonth, queryList, closeDataList) == false)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_CLOSE_FAIL", true), "error", MessageBoxExButton.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only queues statements and executes none; the caller runs them. The month's old detail
        /// rows are deleted first, so rerunning a close replaces the rows instead of duplicating
        /// them. With an empty closeDataList, only the delete is queued. A null list makes the
        /// foreach throw, which lands in the catch and returns false.
        /// </summary>
        private bool setBalanceData_Fixed(string strYearMonth, List<string> queryList, List<ClosingData> closeDataList)
        {
            try
            {
                // 기존 데이타 삭제
                string strQuery = string.Format("Delete from closingmonth_detail_fixed where CLOSE_YMD = '{0}';", strYearMonth);
                queryList.Add(strQuery);

                // 신규 데이타 등록
                foreach (ClosingData data in closeDataList)
                {
                    // Each entry becomes one detail row keyed by month, account and department,
                    // carrying its debit and credit totals.
                    string strQuerySub = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("setCloseDetail_info_fixed", new object[] { strYearMonth, data.accCD, data.debitAmount, data.creditAmount, data.departmentCD });

                    queryList.Add(strQuerySub);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// With CLOSE_SET_TYPE_CLOSE, it executes queryList in two batches: first everything queued
        /// plus the closing-info statement, then the detail rows. With CLOSE_SET_TYPE_CANCEL, it
        /// executes its own statements at once and ignores queryList and closeDataList. Any other
        /// type returns false and does nothing.
        /// </summary>
        private bool setClosingData_Fixed(code type, string strYearMonth, List<string> queryList, List<ClosingData> closeDataList = null)
        {
            bool ret = false;

            // The boolean from ISClosingFixedFromMonth picks the first argument of
            // setCloseMonth_info_fixed: "2" when true, "1" otherwise.
            bool bOk = Common.ISClosingFixedFromMonth(strYearMonth, "count(*)");

            string strQuery = string.Empty;

            if (type == code.CLOSE_SET_TYPE_CLOSE)
            {
                strQuery = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("setCloseMonth_info_fixed",
                    new object[] { bOk ? "2" : "1"
                        , "1"
                        , strYearMonth
                        , BaseSingleton<Config>.Instance.configData.userID
                    });
                queryList.Add(strQuery);

                // Everything queued so far, including the depreciation and prepaid journals and
                // the closing-info statement, runs here one by one with no transaction; a lost
                // connection cancels the month through the cancel path, as below.
                foreach (string data in queryList)
                {
                    BaseSingleton<Net_Procedur>.Instance.execute(data);

                    if (BaseSingleton<Net_Procedur>.Instance.isErrorDBConnect())
                    {
                        List<string> cancelList = new List<string>();
                        cancelList.Add(strYearMonth);
                        // Hands this month to cloingYearMonth_Fixed with false after a connection
                        // error, then reports failure to the caller.
                        cloingYearMonth_Fixed(cancelList, false);
                        return false;
                    }
                }

                // Clearing the caller's list is needed because setBalanceData_Fixed appends to it;
                // without it the first batch would run a second time.
                queryList.Clear();

                if (setBalanceData_Fixed(strYearMonth, queryList, closeDataList) == true)
                {
                    foreach (string data in queryList)
                    {
                        BaseSingleton<Net_Procedur>.Instance.execute(data);

                        if (BaseSingleton<Net_Procedur>.Instance.isErrorDBConnect())
                        {
                            List<string> cancelList = new List<string>();
                            cancelList.Add(strYearMonth);
                            cloingYearMonth_Fixed(cancelList, false);
                            return false;
                        }
                    }
                    // ret becomes true only if the detail rows were built and both batches ran
                    // without a connection error.
                    ret = true;
                }
            }
            else if (type == code.CLOSE_SET_TYPE_CANCEL)
            {
                strQuery = string.Format("update closingmonth_info_fixed set isclose = '0',userid = '{0}' where close_ymd = '{1}'", BaseSingleton<Config>.Instance.configData.userID, strYearMonth);
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
                // The statement just executed is wrapped in double quotes and passed to
                // setLogDataInput with code '2'.
                strQuery = "call setLogDataInput(" + "\"" + strQuery + "\"" + ",'2')";
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);

                // Treats strYearMonth as YYYYMM: the string range YYYYMM01 to YYYYMM31 covers
                // every day of any month. Only rows with input_type '2' are removed here; the cost
                // path removes '3'.
                strQuery = string.Format("delete from chitinfo where chit_ymd between '{0}01' and '{0}31' and input_type = '2'", strYearMonth);
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
                strQuery = "call setLogDataInput(" + "\"" + strQuery + "\"" + ",'3')";
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);

                strQuery = string.Format("delete from closingmonth_detail_fixed where CLOSE_YMD = '{0}';", strYearMonth);
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);

                // 고정자산 감가상각 삭제
                strQuery = string.Format("delete from Monthlyfixedassets_info where CLOSE_YM = '{0}'", strYearMonth);
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
                strQuery = "call setLogDataInput(" + "\"" + strQuery + "\"" + ",'3')";
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);

                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Closes (bCloing true) or cancels each month in yearMonthList in order, each with a fresh
        /// queryList. It stops at the first failure, and months handled before it stay as they are.
        /// The success message and the getData_Cost refresh appear only when the last processed
        /// month succeeded. An empty list returns false with no message. The wait form is closed in
        /// finally, even after an exception.
        /// </summary>
        private bool cloingYearMonth_Cost(List<string> yearMonthList, bool bCloing)
        {
            bool ret = false;
            double costofsale = 0;

            try
            {
                Common.ShowWaitForm(this);

                List<string> queryList;
                foreach (string strYearMonth in yearMonthList)
                {
                    queryList = new List<string>();

                    // A failed close inside setClosingData_Cost calls back into this method with
                    // false to cancel. That cancel path has no connection check, so the recursion
                    // goes only one level.
                    if (bCloing)
                        ret = setCloingYearMonth_Cost(strYearMonth, queryList);
                    else
                        ret = setClosingData_Cost(code.CLOSE_SET_TYPE_CANCEL, strYearMonth, queryList, null, costofsale);

                    if (ret == false)
                        break;
                }
                if (ret == true)
                {
                    if (bCloing)
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSE_OK", true), "info", MessageBoxExButton.OK);
                    else
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSE_CANCEL", true), "info", MessageBoxExButton.OK);
                    getData_Cost();
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return ret;
        }

        /// <summary>
        /// Mirrors setCloingYearMonth_Fixed for cost of sale: it sets up closing details, builds
        /// the cost-of-sale journal, then executes everything through setClosingData_Cost.
        /// </summary>
        private bool setCloingYearMonth_Cost(string strYearMonth, List<string> queryList)
        {
            List<ClosingData> closeDataList = new List<ClosingData>();
            closeDataList.Clear();

            // Starts at zero; pcsAutoCostofSale_Journal sets it through ref, and the value is
            // written as the debit on account strAccount632.
            double costofsale = 0;

            // 매출원가 분개 데이타 셋팅
            addClosingDetail_Fixed(strYearMonth, closeDataList, costofsale);

            // 매출원가 자동 분개 생성
            if (pcsAutoCostofSale_Journal(strYearMonth, queryList, closeDataList, ref costofsale) == false)
            {
                // The failure message adds the chk_CostofSale label to the close-failure text.
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_CLOSE_FAIL", true) + "\n" + chk_CostofSale.Text, "error", MessageBoxExButton.OK);
                return false;
            }

            // 마감 데이타 셋팅
            if (setClosingData_Cost(code.CLOSE_SET_TYPE_CLOSE, strYearMonth, queryList, closeDataList, costofsale) == false)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_CLOSE_FAIL", true), "error", MessageBoxExButton.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same queueing as setBalanceData_Fixed, but against closingmonth_detail_cost. It adds one
        /// extra row for the total cost of sale.
        /// </summary>
        private bool setBalanceData_Cost(string strYearMonth, List<string> queryList, List<ClosingData> closeDataList, ref double costofsale)
        {
            try
            {
                // 기존 데이타 삭제
                string strQuery = string.Format("Delete from closingmonth_detail_cost where CLOSE_YMD = '{0}';", strYearMonth);
                queryList.Add(strQuery);

                string strQuerySub;
                // 신규 데이타 등록
                foreach (ClosingData data in closeDataList)
                {
                    strQuerySub = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("setCloseDetail_info_cost", new object[] { strYearMonth, data.accCD, data.debitAmount, data.creditAmount, data.departmentCD });
                    queryList.Add(strQuerySub);
                }

                // 매출원가
                strQuerySub = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("setCloseDetail_info_cost", new object[] { strYearMonth, strAccount632, costofsale, 0d, string.Empty });
                queryList.Add(strQuerySub);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same two-batch close and immediate cancel as setClosingData_Fixed, using the cost tables
        /// and ISClosingCostFromMonth. The cancel does not touch Monthlyfixedassets_info.
        /// </summary>
        private bool setClosingData_Cost(code type, string strYearMonth, List<string> queryList, List<ClosingData> closeDataList, double costofsale)
        {
            bool ret = false;

            bool bOk = Common.ISClosingCostFromMonth(strYearMonth, "count(*)");

            string strQuery = string.Empty;

            if (type == code.CLOSE_SET_TYPE_CLOSE)
            {
                strQuery = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("setCloseMonth_info_cost",
                    new object[] { bOk ? "2" : "1"
                        , "1"
                        , strYearMonth
                        , BaseSingleton<Config>.Instance.configData.userID
                    });
                queryList.Add(strQuery);

                foreach (string data in queryList)
                {
                    BaseSingleton<Net_Procedur>.Instance.execute(data);

                    if (BaseSingleton<Net_Procedur>.Instance.isErrorDBConnect())
                    {
                        List<string> cancelList = new List<string>();
                        cancelList.Add(strYearMonth);
                        cloingYearMonth_Cost(cancelList, false);
                        return false;
                    }
                }

                queryList.Clear();

                // costofsale reaches setBalanceData_Cost by ref, but that method only reads it.
                if (setBalanceData_Cost(strYearMonth, queryList, closeDataList, ref costofsale) == true)
                {
                    foreach (string data in queryList)
                    {
                        BaseSingleton<Net_Procedur>.Instance.execute(data);

                        if (BaseSingleton<Net_Procedur>.Instance.isErrorDBConnect())
                        {
                            List<string> cancelList = new List<string>();
                            cancelList.Add(strYearMonth);
                            cloingYearMonth_Cost(cancelList, false);
                            return false;
                        }
                    }
                    ret = true;
                }
            }
            else if (type == code.CLOSE_SET_TYPE_CANCEL)
            {
                strQuery = string.Format("update closingmonth_info_cost set isclose = '0',userid = '{0}' where close_ymd = '{1}'", BaseSingleton<Config>.Instance.configData.userID, strYearMonth);
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
                strQuery = "call setLogDataInput(" + "\"" + strQuery + "\"" + ",'2')";
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);

                // Removes this month's generated chit rows with input_type '3', using the same
                // YYYYMM01 to YYYYMM31 string range as the fixed cancel.
                strQuery = string.Format("delete from chitinfo where chit_ymd between '{0}01' and '{0}31' and input_type = '3'", strYearMonth);
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
                strQuery = "call setLogDataInput(" + "\"" + strQuery + "\"" + ",'3')";
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);

                strQuery = string.Format("delete from closingmonth_detail_cost where CLOSE_YMD = '{0}';", strYearMonth);
                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);

                ret = true;
            }
            return ret;
        }

        #endregion
        /// <summary>
        /// Matches only when both the account code and the department code are equal. The same
        /// account in two departments counts as two separate entries.
        /// </summary>
        private bool isContainsClosingData(string departCD, string accCD, List<ClosingData> closeDataList)
        {
            foreach (ClosingData data in closeDataList)
            {
                if (accCD == data.accCD && departCD == data.departmentCD)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Adds data's debit and credit into the first entry with the same account and department.
        /// If there is no such entry, nothing is added, so a new key has to be appended separately.
        /// Example: an entry with debit 100, merged with data whose debit is 50, ends with debit
        /// 150.
        /// </summary>
        private void setAmountClosingData(ClosingData data, List<ClosingData> closeDataList)
        {
            foreach (ClosingData temp in closeDataList)
            {
                if (data.accCD == temp.accCD && data.departmentCD == temp.departmentCD)
                {
                    temp.debitAmount += data.debitAmount;
                    temp.creditAmount += data.creditAmount;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the latest CLOSE_YMD whose ISCLOSE is '1' in the table chosen by strType:
        /// CLOSE_INFO, FIXED_INFO or COST_INFO.
        /// </summary>
        private string getEndCloseYearMonth(string strType)
        {
            string strEndYearMonth = string.Empty;
            string strQuery = string.Empty;
            switch (strType)
            {
                case "CLOSE_INFO":
                    strQuery = "select max(CLOSE_YMD) as endCloseYearMonth from closingmonth_info where ISCLOSE='1'";
                    break;
                case "FIXED_INFO":
                    strQuery = "select max(CLOSE_YMD) as endCloseYearMonth from closingmonth_info_fixed where ISCLOSE='1'";
                    break;
                case "COST_INFO":
                    strQuery = "select max(CLOSE_YMD) as endCloseYearMonth from closingmonth_info_cost where ISCLOSE='1'";
                    break;
                default:
                    break;
            }
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
            if (ds != null && ds.Tables.Count > 0)
            {
                // max() always returns one row. When no month is closed the value is DBNull, and
                // ToString turns that into an empty string, so the caller gets "".
                strEndYearMonth = ds.Tables[0].Rows[0]["endCloseYearMonth"].ToString();
            }
            return strEndYearMonth;
        }

        /// <summary>
        /// Counts the log_data_input rows with a non-null INPUT_LOG_CD, converts the value with the
        /// ToInt32 extension, and returns 0 when the result has no row.
        /// </summary>
        private int getLogDataInputMax()
        {
            int retVal = 0;
            string strQuery = "select count(INPUT_LOG_CD) as Count from log_data_input";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                retVal = ds.Tables[0].Rows[0]["Count"].ToString().ToInt32();
            }
            return retVal;
        }

        #region 환결차 조회
        /// <summary>
        /// Returns the longest ACC_CD that starts with parrentAcc, that is, the deepest sub-account
        /// under it. It falls back to parrentAcc when the table is null or empty, or when no longer
        /// code matches. Example: with rows 105, 10501 and 1050101 and parent 105, it returns
        /// 1050101.
        /// </summary>
        private string getRealAccountTransfer(DataTable accountTable, string parrentAcc)
        {
            string account = parrentAcc;

            if (accountTable != null && accountTable.Rows.Count > 0)
            {
                DataRow[] results = accountTable.Select(string.Format("ACC_CD LIKE '{0}%'", parrentAcc));

                if (results != null && results.Length > 0)
                {
                    int length = parrentAcc.Length;

                    foreach (DataRow item in results)
                    {
                        string acc = item["ACC_CD"].ToString();

                        if (acc.Length > length)
                        {
                            // The comparison is strict, so among codes of equal length the first
                            // one found in the Select result is kept.
                            length = acc.Length;
                            account = acc;
                        }
                    }
                }
            }

            return account;
        }
        #endregion

        /// <summary>
        /// Standard designer disposal: it releases the components container when disposing, then
        /// calls the base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
