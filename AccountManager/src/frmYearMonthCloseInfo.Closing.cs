/*
 * Builds and runs the database work that closes or reopens accounting months on this form.
 * cloingYearMonth and cloingYearMonth_Fixed loop over the chosen year-months and give each month a
 * fresh query list. For a close, setCloingYearMonth runs the automatic calculation steps, which
 * append queries to that list and fill a ClosingData list. setClosingData then adds three
 * close-status queries, executes the whole list in order, and builds and runs the closing balance
 * rows from setBalanceData. A cancel runs update and delete statements directly and logs each
 * through setLogDataInput; the loops stop at the first month that returns false.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Excel = Microsoft.Office.Interop.Excel;

using System.Linq;

using Utils;
using AM_Net_Manager;

namespace AccountManager
{
    public partial class frmYearMonthCloseInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Appends the SQL for one transfer chit to queryList and executes nothing: the header,
        /// description rows per language, one detail line, its three description rows and, when
        /// sFA_CD is given, a fixed-asset link row. It returns early with nothing added when
        /// AccMoney parses to 0, or when its absolute value is at most 1 for one configured company
        /// code. strYearMonth must be yyyyMM, because Substring(4, 2) throws on shorter input.
        /// </summary>
        private void setValues(
            object DebitCD
            , object CreditCD
            , object AccMoney
            , double AccMoneyFC
            , string strYearMonth
            , List<string> queryList
            , string strDepartment_CD
            , string type
            , string sFA_NM = ""
            , string sFA_CD = ""
            , string sFA_PRODUCT_CD = ""
            , string sCA_NO = ""
            , string sMG_CD = "")
        {
            // 금액이 0 이면 전표생성 하지 않는다.
            if (StringEx.ToDouble(AccMoney.ToString()) == 0) return;

            //반올림
            if (Math.Abs(StringEx.ToDouble(AccMoney.ToString())) <= 1 && Config.Instance.configData.companyCD == "1573") return;

            // A negative amount is only normalised when the _s911 account is on either side.
            // Example: debit X, credit _s911, amount -500 becomes debit _s911, credit X, amount
            // 500. Entries on other accounts keep their negative amounts as given.
            if ((DebitCD.ToString() == Account_C200_Manager._s911 || CreditCD.ToString() == Account_C200_Manager._s911)
                && StringEx.ToDouble(AccMoney.ToString()) < 0)
            {
                // The old debit code is copied first because DebitCD is overwritten on the next
                // line.
                string backup = DebitCD.ToString();
                DebitCD = CreditCD;
                CreditCD = backup;

                AccMoney = Math.Abs(StringEx.ToDouble(AccMoney.ToString()));
                // The foreign-currency amount is made positive as well, so its sign matches the
                // swapped entry.
                AccMoneyFC = Math.Abs(StringEx.ToDouble(AccMoneyFC.ToString()));
            }

            // The input type is stored on the chit header. The cancel path in setClosingData
            // deletes a month's chits by input_type, so this value decides which cancel step
            // removes the chit: type 1 always, types 2 and 3 only when IS_DIFF_CLOSE is not "1".
            string strInuputType = "1";
            switch(type)
            {
                case "FIXED_INFO":
                    strInuputType = "2"; // 2 : 고정자산자동송금
                    break;
                case "CLOSE_INFO":
                    strInuputType = "3"; // 3 : 손익, 원가대체
                    break;
                default:
                    strInuputType = "1"; // 1 : 일반전표
                    break;
            }

            // Splits the yyyyMM argument into year and month, which are used to find the month's
            // length for the chit date.
            string strSelectYear = strYearMonth.Substring(0, 4);
            string strSelectMonth = strYearMonth.Substring(4, 2);
            string strSrlName = string.Empty;

			// One number is taken for the transfer chit kind. The header, the detail line id
			// (number plus "-1") and every description row are keyed by it.
			string sCHIT_NO = Common.GetMAXCode(((int)AM_Enums.전표종류.대체전표).ToString());

            string strChitYmd = string.Empty;
            // Closing day "30" or "31" dates the chit on the calendar month end: 202402 gives
            // 20240229. Any other closing day is clamped to the month's length: closing day 25
            // gives 20240225, and closing day 29 in 202302 gives min(28, 29) = 28, so 20230228.
            if (Common.sClosingDay == "30" || Common.sClosingDay == "31")
            {
                // The month length is always 28 to 31, so appending it without a format still
                // yields two digits.
                strChitYmd = strYearMonth + DateTime.DaysInMonth(StringEx.ToInt32(strSelectYear), StringEx.ToInt32(strSelectMonth));
            }
            else
            {
                int iDay = Math.Min(DateTime.DaysInMonth(StringEx.ToInt32(strSelectYear), StringEx.ToInt32(strSelectMonth)), StringEx.ToInt32(Common.sClosingDay));
                strChitYmd = strYearMonth + iDay.ToString("00");
            }

            string Query = string.Empty;

			// The juridical chit code is derived from the chit kind and number. It goes into the
			// header and, for fixed assets, into the link row below.
			string strJURIDICAL_CD = CommonFunc.CreateChitNo(AM_Enums.전표종류.대체전표, sCHIT_NO);
			
            // NetworkInformation returns a comma-separated string, and the header uses its second
            // part. The string must therefore contain at least one comma, or strIP[1] throws.
            string strIPAddress = Common.NetworkInformation();
            string[] strIP = strIPAddress.Split(',');

            // 일반전표등록
            Query = Net_Procedur.Instance
                    .getSQLQuery(
                      Net_Define.Net_Chit_Insert
                    , sCHIT_NO 
					, strJURIDICAL_CD
                    , strChitYmd
                    , 3
                    , string.Empty
                    , Config.Instance.configData.userID
                    , string.Empty
                    , StringEx.ToDouble(AccMoney.ToString())
                    , strInuputType
                    , string.Empty
                    , Config.Instance.configData.userID
                    , ""
                    , strIP[1]
                    , ""
                    );

            
            // The header query is queued before every row that refers to sCHIT_NO. setClosingData
            // later runs the list in this order.
            queryList.Add(Query);

            // The remarks start empty. Any remark a branch below does not fill is still written,
            // empty, to the detail description rows.
            string remark1 = string.Empty;
            string remark2 = string.Empty;
            string remark3 = string.Empty;
            string str = string.Empty;

            // GetHashCode on these enum members yields their underlying integer, which is compared
            // with the stored company type. The three branches differ in which header descriptions
            // are written: the first writes ENG and VIET, the second only VIET, and the last KOR,
            // ENG and VIET.
            if (Common.VarCOMPANY_TYPE == COMPANY_TYPE.CYLERIX.GetHashCode())
            {
                remark2 = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 1);
                remark3 = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 2);
                // With a fixed-asset name, each remark gets " - product code - name", plus " - CA
                // number" when sCA_NO is set. Example: base text B, product P01, name N, no CA
                // gives "B - P01 - N".
                if (sFA_NM != string.Empty)
                {
                    str = sFA_PRODUCT_CD;
                    if (sCA_NO != string.Empty)
                    {
                        remark2 += string.Format(" - {0} - {1} - {2}", str, sFA_NM, sCA_NO);
                        remark3 += string.Format(" - {0} - {1} - {2}", str, sFA_NM, sCA_NO);
                    }
                    else
                    {
                        remark2 += string.Format(" - {0} - {1}", str, sFA_NM);
                        remark3 += string.Format(" - {0} - {1}", str, sFA_NM);
                    }
                }

                // 적요 일반전표등록
                Query = Net_Procedur.Instance
                         .getSQLQuery(
                              Net_Define.Net_ChitDescription_Insert
                            , 1
                            , sCHIT_NO
                            , "ENG"
                            , remark2
                        );

                // The ENG header description is queued with sequence 1, and the VIET one with
                // sequence 2 next.
                queryList.Add(Query);
                
                Query = Net_Procedur.Instance
                            .getSQLQuery(
                              Net_Define.Net_ChitDescription_Insert
                            , 2
                            , sCHIT_NO
                            , "VIET"
                            , remark3
                        );
                queryList.Add(Query);
            }
            else if(Common.VarCOMPANY_TYPE == COMPANY_TYPE.CUP.GetHashCode())
            {
                // Only the VIET remark is filled in this branch, so remark1 and remark2 stay
                // empty.
                remark3 = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 2);
                if (sFA_NM != string.Empty)
                {
                    str = sFA_PRODUCT_CD;
                    if (sCA_NO != string.Empty)
                    {
                        remark3 += string.Format(" - {0} - {1} - {2}", str, sFA_NM, sCA_NO);
                    }
                    else
                    {
                        remark3 += string.Format(" - {0} - {1}", str, sFA_NM);
                    }
                }

                // This branch writes a single header description, VIET with sequence 2.
                Query = Net_Procedur.Instance
                          .getSQLQuery(
                              Net_Define.Net_ChitDescription_Insert
                            , 2
                            , sCHIT_NO
                            , "VIET"
                            , remark3
                        );
                queryList.Add(Query);
            }
            else
            {
                // Every language remark is filled here, and the header gets three description rows
                // with sequences 3 (KOR), 1 (ENG) and 2 (VIET).
                remark1 = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 0);
                remark2 = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 1);
                remark3 = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 2);
                if (sFA_NM != string.Empty)
                {
                    str = sFA_PRODUCT_CD;
                    if (sCA_NO != string.Empty)
                    {
                        remark1 += string.Format(" - {0} - {1} - {2}", str, sFA_NM, sCA_NO);
                        remark2 += string.Format(" - {0} - {1} - {2}", str, sFA_NM, sCA_NO);
                        remark3 += string.Format(" - {0} - {1} - {2}", str, sFA_NM, sCA_NO);
                    }
                    else
                    {
                        remark1 += string.Format(" - {0} - {1}", str, sFA_NM);
                        remark2 += string.Format(" - {0} - {1}", str, sFA_NM);
                        remark3 += string.Format(" - {0} - {1}", str, sFA_NM);
                    }
                }
                
                Query = Net_Procedur.Instance
                     .getSQLQuery(
                              Net_Define.Net_ChitDescription_Insert
                            , 3
                            , sCHIT_NO
                            , "KOR"
                            , remark1
                        );
                queryList.Add(Query);
                
                Query = Net_Procedur.Instance
                         .getSQLQuery(
                              Net_Define.Net_ChitDescription_Insert
                            , 1
                            , sCHIT_NO
                            , "ENG"
                            , remark2
                        );
                queryList.Add(Query);
                
                Query = Net_Procedur.Instance
                            .getSQLQuery(
                              Net_Define.Net_ChitDescription_Insert
                            , 2
                            , sCHIT_NO
                            , "VIET"
                            , remark3
                        );
                queryList.Add(Query);
            }

            // The currency code is "USD" only when a foreign amount is present. The foreign amount
            // itself is passed twice to the detail insert.
            string crCD = AccMoneyFC != 0 ? "USD" : string.Empty;
            // An empty, null or literal "<Null>" department falls back to "A001".
            string departmentCD = (strDepartment_CD == "<Null>" || string.IsNullOrEmpty(strDepartment_CD)) ? "A001" : strDepartment_CD;
            // A missing sMG_CD falls back to customer code "999".
            string cusCD = string.IsNullOrEmpty(sMG_CD) ? "999" : sMG_CD;

            // 일반전표 상세 등록       // 등록시 구분 = 1 고정
            Query = Net_Procedur.Instance
                          .getSQLQuery(
                              Net_Define.Net_ChitDetail_Insert
                            , sCHIT_NO + "-1"
                            , sCHIT_NO
                            , strChitYmd
                            , departmentCD
                            , DebitCD.ToString()
                            , CreditCD.ToString()
                            , StringEx.ToDouble(AccMoney.ToString())
                            , cusCD
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , AccMoneyFC
                            , AccMoneyFC
                            , string.Empty
                            , 0d
                            , 0d
                            , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                            , crCD
                            , string.Empty
                            , string.Empty
                            , 0d
                            , 0d
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , "0" // 0: 메뉴용
                            , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , string.Empty
                       );
            // A single detail line carries both the debit and the credit account with one amount.
            // Its id, the chit number plus "-1", is what the detail descriptions and the
            // fixed-asset link refer to.
            queryList.Add(Query);

            // 적요 일반전표 상세등록       // 등록시 구분 = 1 고정
            Query = Net_Procedur.Instance
                      .getSQLQuery(
                              Net_Define.Net_ChitDetailDescription_Insert
                            , 3
                            , sCHIT_NO + "-1"
                            , "KOR"
                            , remark1
                        );

            // The detail descriptions are written in all three languages whatever the company
            // type. In the detail rows the numeric argument pairs KOR with 3, ENG with 2 and VIET
            // with 1.
            queryList.Add(Query);
      
            Query = Net_Procedur.Instance
                      .getSQLQuery(
                              Net_Define.Net_ChitDetailDescription_Insert
                            , 2
                            , sCHIT_NO + "-1"
                            , "ENG"
                            , remark2
                        );
            queryList.Add(Query);
      
            Query = Net_Procedur.Instance
                      .getSQLQuery(
                              Net_Define.Net_ChitDetailDescription_Insert
                            , 1
                            , sCHIT_NO + "-1"
                            , "VIET"
                            , remark3
                        );
            queryList.Add(Query);
            

            // 고정 상세
            if (sFA_CD != "")
            {
				// The fixed-asset link row records the chit, its detail line, the juridical code,
				// the asset code and the yyyyMM taken from the chit date. The cancel path later
				// deletes Monthlyfixedassets_info rows by that month.
				Query = Net_Procedur.Instance
                    .getSQLQuery(
                          "setMonthlyfixedassets_info"
                        , "1"
                        , sCHIT_NO
                        , sCHIT_NO + "-1"
                        , strJURIDICAL_CD
                        , sFA_CD
                        , strChitYmd.Substring(0, 6)
                        );
				queryList.Add(Query);
            }
        }

        /// <summary>
        /// Merges ClosingData amounts into dt in place and returns the same table. When a
        /// ClosingData has rows matching its account and department, its debit and credit are added
        /// to each of them: a row with DEBIT 100 plus an item debit of 50 becomes 150. When nothing
        /// matches, a new row is added only if the account is in accCDList; otherwise the item is
        /// dropped.
        /// </summary>
        private DataTable apendFixedAssetProcessAmount(DataTable dt, List<string> accCDList, List<ClosingData> closeDataList)
        {
            string acc_cd;
            string department_cd;
            DataRow[] drs;
            foreach (ClosingData item in closeDataList)
            {
                acc_cd = item.accCD;
                department_cd = item.departmentCD;

                // The filter is built from the item's account and department codes. Every matching
                // row receives the full amounts, so duplicate rows each get the same addition.
                drs = dt.Select("ACC_CD = '" + item.accCD + "' AND DEPARTMENT_CD = '" + item.departmentCD + "'");
                if (drs.Length > 0)
                {
                    foreach (DataRow dr in drs)
                    {
                        dr.BeginEdit();
                        // The existing cell values are parsed from their string form before the
                        // item's amounts are added.
                        dr["DEBIT"] = StringEx.ToDouble(dr["DEBIT"].ToString()) + item.debitAmount;
                        dr["CREDIT"] = StringEx.ToDouble(dr["CREDIT"].ToString()) + item.creditAmount;
                        dr.EndEdit();
                    }
                }
                else
                {
                    // The object array is added by position, so dt's first four columns must be
                    // the account code, debit, credit and department code in that order.
                    if (accCDList.Contains(item.accCD)) dt.Rows.Add(new object[] { item.accCD, item.debitAmount, item.creditAmount, item.departmentCD });
                }
            }

            return dt;
        }

        /// <summary>
        /// Closes (bCloing true) or cancels each listed month in turn and stops at the first
        /// failure. Each month's queries are executed inside setClosingData, so months before the
        /// failing one stay changed. With an empty list ret stays false, and nothing is reloaded or
        /// announced. Exceptions are shown in a message box, not rethrown.
        /// </summary>
        private bool cloingYearMonth(List<string> yearMonthList, bool bCloing)
        {
            bool ret = false;
            try
            {
                // The wait form is shown before any work starts and closed in the finally block,
                // whichever way the method ends.
                Common.ShowWaitForm(this);

                double percent = 1;

                List<string> queryList;
                foreach (string yearMonth in yearMonthList)
                {
                    // Each month gets a new list, so queries built for one month never run with
                    // another's.
                    queryList = new List<string>();

                    if (bCloing)
                        // 계산(손익대체 감가상각 계산잡기)
                        ret = setCloingYearMonth(yearMonth, queryList);
                    else
                    {
                        // 마감취소
                        ret = setClosingData(code.CLOSE_SET_TYPE_CANCEL, yearMonth, queryList);
                    }

                    // One failed month ends the loop, and the months after it are not touched.
                    if (!ret)
                    {
                        break;
                    }
                }

                // The close-info, fixed and cost grids are reloaded and the result message is
                // shown only when the last processed month succeeded.
                if (ret)
                {
                    getData_CloseInfo();
                    getData_Fixed();
                    getData_Cost();

                    Common.EndUseOneConnection();

                    if (bCloing)
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSE_OK", true), "info", MessageBoxExButton.OK);
                    else
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSE_CANCEL", true), "info", MessageBoxExButton.OK);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return ret;
        }

        /// <summary>
        /// Builds one month's close and then runs it through setClosingData. When VarCloseInfoType
        /// is "0", or the month is before 201601, depreciation, prepaid expenses, cost of sale and
        /// profit/loss run in that order, each appending to queryList and closeDataList. Otherwise
        /// only the cost detail is loaded and profit/loss runs. Example: type "1" with 201512 takes
        /// the full path, while 201601 takes the short one. Any step that fails shows a message and
        /// returns false before setClosingData is called.
        /// </summary>
        private bool setCloingYearMonth(string strYearMonth, List<string> queryList)
        {
            // A yyyyMM string is compared as a number, so 201512 < 201601. Non-numeric input
            // throws here, and the exception is caught in cloingYearMonth.
            int sYmdTemp = Convert.ToInt32(strYearMonth);

            List<ClosingData> closeDataList = new List<ClosingData>();
            closeDataList.Clear();
            // FC_amount is passed by ref from the cost-of-sale step into the profit/loss step, so
            // the order of those two calls matters.
            double FC_amount = 0;
            if (Common.VarCloseInfoType == "0" || (Common.VarCloseInfoType != "0" && sYmdTemp < 201601))
            {
                // 감가상각계산 잡기
                if (!pcsAutoDepreciation(strYearMonth, queryList, closeDataList))
                {
                    // Both the depreciation failure and the prepaid-expense failure name the
                    // fixed-asset checkbox text in the message.
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_CLOSE_FAIL", true) + "\n" + chk_FixedAssert_Close.Text, "error", MessageBoxExButton.OK);

                    return false;
                }



                // 선비용상각계산 잡기
                if (!pcsAutoPrepaidExpenses(strYearMonth, queryList, closeDataList))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_CLOSE_FAIL", true) + "\n" + chk_FixedAssert_Close.Text, "error", MessageBoxExButton.OK);
                    return false;
                }



                // 원가대체 계산 잡기
                if (!pcsAutoCostofSale_Journal(strYearMonth, queryList, closeDataList, ref FC_amount))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_CLOSE_FAIL", true) + "\n" + chk_CostofSale.Text, "error", MessageBoxExButton.OK);
                    return false;
                }

                // 손익대체 계산 잡기
                if (!pcsAutoPL_Journal(strYearMonth, queryList, closeDataList, ref FC_amount))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_CLOSE_FAIL", true) + "\n" + chk_ProfitLoss.Text, "error", MessageBoxExButton.OK);
                    return false;
                }
            }
            else
            {
                // 원가정보 불러오기
                addClosingDetail_Cost(strYearMonth, closeDataList, ref FC_amount);

                // 손익대체 계산 잡기
                if (!pcsAutoPL_Journal(strYearMonth, queryList, closeDataList, ref FC_amount))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_CLOSE_FAIL", true) + "\n" + chk_ProfitLoss.Text, "error", MessageBoxExButton.OK);
                    return false;
                }
            }
            


            // setClosingData with the close type executes every queued query and writes the
            // balance rows. A false result here means part of the close may already have run.
            bool ret = false;

            // 마감정보
            ret = setClosingData(code.CLOSE_SET_TYPE_CLOSE, strYearMonth, queryList);
            if (!ret)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_CLOSE_FAIL", true), "error", MessageBoxExButton.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Queues one setCloseDetail_info row per account that allows input and has a nonzero
        /// ending debit or credit. The rows come from a trial balance for department "A001" in each
        /// of six currencies. inputSeq is the currency's position, from 1 for USD to 6 for SGD, and
        /// it advances even when a currency has no rows, so that mapping stays fixed. Returns false
        /// if anything throws; the queries already added are then not executed by setClosingData.
        /// </summary>
        private bool setBalanceData(string strYearMonth, List<string> queryList)
        {
            // These two substrings are the year and month parts of the yyyyMM argument, whatever
            // their names say.
            string sStartYmd = strYearMonth.Substring(0, 4);
            string sEndYmd = strYearMonth.Substring(4, 2);
            DateTime stdt = new DateTime(StringEx.ToInt32(sStartYmd), StringEx.ToInt32(sEndYmd), 1);
            // eddt is the last calendar day of the month, used when the closing day is 30 or 31.
            DateTime eddt = stdt.AddMonths(1).AddDays(-1);

            DataSet ds = null;

            string[] moneyCD = { "USD", "KRW", "EUR", "HKD", "JPY", "SGD" };

            int inputSeq = 1;

            string strStartDay = string.Empty;
            string strEndDay = string.Empty;

            // For other closing days, the period runs from the day after the previous month's
            // clamped closing day to this month's clamped closing day. Example: closing day 25 and
            // 202403 gives 20240226 to 20240325. Closing day 29 and 202302 gives 20230130 (after
            // January 29) to 20230228.
            if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
            {
                int iDay = Math.Min(DateTime.DaysInMonth(stdt.AddMonths(-1).Year, stdt.AddMonths(-1).Month), System.Convert.ToInt32(Common.sClosingDay));
                DateTime tempfromDate = new DateTime(stdt.AddMonths(-1).Year, stdt.AddMonths(-1).Month, iDay);
                tempfromDate = tempfromDate.AddDays(1);
                int iDay2 = Math.Min(DateTime.DaysInMonth(stdt.Year, stdt.Month), System.Convert.ToInt32(Common.sClosingDay));
                DateTime temptoDate = new DateTime(stdt.Year, stdt.Month, iDay2);
                strStartDay = tempfromDate.ToString("yyyyMMdd");
                strEndDay = temptoDate.ToString("yyyyMMdd");
            }

            try
            {
                foreach (string mc in moneyCD)
                {
                    if (Common.sClosingDay == "30" || Common.sClosingDay == "31")
                    {
                        ds = frmTrial.getDataSimple2(mc, Common.DateTimeToString(stdt), Common.DateTimeToString(eddt), "A001", string.Empty);
                    }
                    else
                    {
                        ds = frmTrial.getDataSimple2(mc, strStartDay, strEndDay, "A001", string.Empty);
                    }

                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // The filter applies to the DefaultView, so only input-enabled accounts
                        // with a nonzero ending debit or credit are iterated.
                        ds.Tables[0].DefaultView.RowFilter = "(isableinput = '1') and (endDeb <> 0 or endCdt <> 0)";
                        foreach (DataRowView dr in ds.Tables[0].DefaultView)
                        {
                            string query = Net_Procedur.Instance.getSQLQuery(
                                "setCloseDetail_info"
                                , inputSeq
                                , strYearMonth
                                , dr.Row["ACC_CD"].ToString()
                                , StringEx.ToDouble(dr.Row["endDeb"].ToString())
                                , StringEx.ToDouble(dr.Row["endCdt"].ToString())
                                , StringEx.ToDouble(dr.Row["FC_endDeb"].ToString())
                                , StringEx.ToDouble(dr.Row["FC_endCdt"].ToString())
                            );
                            queryList.Add(query);
                        }
                    }

                    // The sequence moves to the next currency whether or not the current one
                    // produced rows.
                    inputSeq++;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Doubles backslashes, then backslash-escapes single and double quotes; null comes back as
        /// null. Backslashes must be handled first, or the backslashes added for the quotes would
        /// be doubled again. Example: ab'c becomes ab\'c.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }

        /// <summary>
        /// For a close, queues the three status queries, executes the whole list, then builds and
        /// runs the balance rows and logs SUCCESS 1 or 0. For a cancel, resets the statuses and
        /// deletes the month's detail rows and generated chits directly. Any other type does
        /// nothing and returns false.
        /// </summary>
        private bool setClosingData(code type, string strYearMonth, List<string> queryList)
        {
            bool ret = false;

            // The three existence checks run before anything is executed, so they reflect the
            // month's state as it was before this call.
            bool others = Common.ISClosingFromMonth(strYearMonth, "count(*)");
            bool fixe = Common.ISClosingFixedFromMonth(strYearMonth, "count(*)");
            bool cost = Common.ISClosingCostFromMonth(strYearMonth, "count(*)");

            string query = string.Empty;
            // Each status procedure gets 1 when its existence check was false and 2 otherwise,
            // then "1", the month and the user id.
            if (type == code.CLOSE_SET_TYPE_CLOSE)
            {
                // 마감정보
                query = Net_Procedur.Instance.getSQLQuery("setCloseMonth_info"
                    , !others ? 1.ToString() : 2.ToString()
                    , "1"
                    , strYearMonth
                    , Config.Instance.configData.userID);
                queryList.Add(query);

                query = Net_Procedur.Instance.getSQLQuery("setCloseMonth_info_fixed"
                    , !fixe ? 1.ToString() : 2.ToString()
                    , "1"
                    , strYearMonth
                    , Config.Instance.configData.userID);
                queryList.Add(query);

                query = Net_Procedur.Instance.getSQLQuery("setCloseMonth_info_cost"
                    , !cost ? 1.ToString() : 2.ToString()
                    , "1"
                    , strYearMonth
                    , Config.Instance.configData.userID);
                queryList.Add(query);

                double percent = 1;
                // This executes every query the calculation steps queued, followed by the three
                // status queries, in list order.
                foreach (string sQery in queryList)
                {
                    query = sQery;
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                }

                // The list is cleared after execution so it can be reused for the balance rows
                // without running the earlier queries twice.
                queryList.Clear();
                // 마감기초정보
                if (setBalanceData(strYearMonth, queryList))
                {
                    foreach (string sQery in queryList)
                    {
                        query = sQery;
                        Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

                        // A database error after any balance row triggers a full cancel of this
                        // month through cloingYearMonth, which shows its own wait form and message
                        // and reloads the grids. The method then returns false, so the outer loop
                        // stops.
                        if (Net_Procedur.Instance.isErrorDBConnect())
                        {
                            List<string> ymList = new List<string>();
                            ymList.Add(strYearMonth);
                            cloingYearMonth(ymList, false);
                            return false;
                        }
                    }

                    ret = true;
                }

                // The log row is written whether or not the balance step succeeded. On a false
                // result, the status and journal queries have already run at this point.
                string chk = "0";
                if (ret) { chk = "1"; }
                query = "INSERT INTO closingmonth_detail_log (CLOSE_YMD, SUCCESS, Modify_UserID) VALUES ('{0}', '{1}', '{2}')";
                query = string.Format(query, escapeSql(strYearMonth), chk, escapeSql(Config.Instance.configData.userID));
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
            }
            else if (type == code.CLOSE_SET_TYPE_CANCEL)
            {
                // 마감정보(메뉴 1309)
                query = string.Format("update closingmonth_info set isclose = '0',userid = '{0}' where close_ymd = '{1}'", escapeSql(Config.Instance.configData.userID), escapeSql(strYearMonth));
                // Each update here is followed by a setLogDataInput call with the statement text
                // in double quotes. Updates are logged with '2' and deletes with '3'.
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                query = "call setLogDataInput(" + "\"" + query + "\"" + ",'2')";
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                
                query = string.Format("delete from closingmonth_detail where close_ymd = '{0}'", escapeSql(strYearMonth));
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                query = "call setLogDataInput(" + "\"" + query + "\"" + ",'3')";
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

                // The dates compare as yyyyMMdd strings, so 01 to 31 covers every day of the
                // month. For 202402 the range is '20240201' to '20240231'. Only chits with input
                // type 1 are removed here.
                query = string.Format("delete from chitinfo where chit_ymd between '{0}01' and '{0}31' and input_type = '1'", escapeSql(strYearMonth));
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                query = "call setLogDataInput(" + "\"" + query + "\"" + ",'3')";
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

                // When IS_DIFF_CLOSE is "1", the fixed and cost statuses, their detail rows and
                // their chits (input types 2 and 3) are left in place by this cancel.
                if (IS_DIFF_CLOSE != "1")
                {
                    query = string.Format("update closingmonth_info_fixed set isclose = '0',userid = '{0}' where close_ymd = '{1}'", escapeSql(Config.Instance.configData.userID), escapeSql(strYearMonth));
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    query = "call setLogDataInput(" + "\"" + query + "\"" + ",'2')";
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    
                    query = string.Format("delete from closingmonth_detail_fixed where close_ymd = '{0}'", escapeSql(strYearMonth));
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    query = "call setLogDataInput(" + "\"" + query + "\"" + ",'3')";
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

                    query = string.Format("delete from chitinfo where chit_ymd between '{0}01' and '{0}31' and input_type = '2'", escapeSql(strYearMonth));
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    query = "call setLogDataInput(" + "\"" + query + "\"" + ",'3')";
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

                    query = string.Format("update closingmonth_info_cost set isclose = '0',userid = '{0}' where close_ymd = '{1}'", escapeSql(Config.Instance.configData.userID), escapeSql(strYearMonth));
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    query = "call setLogDataInput(" + "\"" + query + "\"" + ",'2')";
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    
                    query = string.Format("delete from closingmonth_detail_cost where close_ymd = '{0}'", escapeSql(strYearMonth));
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    query = "call setLogDataInput(" + "\"" + query + "\"" + ",'3')";
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

                    query = string.Format("delete from chitinfo where chit_ymd between '{0}01' and '{0}31' and input_type = '3'", escapeSql(strYearMonth));
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    query = "call setLogDataInput(" + "\"" + query + "\"" + ",'3')";
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                }

                // The fixed-asset link rows for the month are removed in every cancel, whatever
                // the value of IS_DIFF_CLOSE.
                query = string.Format("delete from Monthlyfixedassets_info where CLOSE_YM = '{0}'", escapeSql(strYearMonth));
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                query = "call setLogDataInput(" + "\"" + query + "\"" + ",'3')";
                Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                // A cancel always reports success once its statements have been issued.
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Works like cloingYearMonth for the fixed-asset close: it processes months in order,
        /// stops at the first failure, and closes the wait form in the finally block. After a
        /// successful close, any rows in warningTable are listed in richTextBox1. Only the fixed
        /// grid is reloaded, and only after the result message.
        /// </summary>
        private bool cloingYearMonth_Fixed(List<string> yearMonthList, bool bCloing)
        {
            bool ret = false;
            try
            {
                Common.ShowWaitForm(this);

                // warningTable is cleared first, so only rows present after this run's loop are
                // reported below.
                warningTable = null;
                List<string> queryList;
                foreach (string yearMonth in yearMonthList)
                {
                    queryList = new List<string>();

                    if (bCloing)
                        // 고정마감
                        ret = setCloingYearMonth_Fixed(yearMonth, queryList);
                    else
                    {
                        // 마감취소
                        ret = setClosingData_Fixed(code.CLOSE_SET_TYPE_CANCEL, yearMonth, queryList, null);
                    }

                    if (!ret)
                    {
                        break;
                    }
                }

                if (ret)
                {
                    if (bCloing)
                    {
                        if (warningTable != null)
                            if (warningTable.Rows.Count > 0)
                            {

                                string sWarning = "";
                                // ToTable(true, ...) keeps distinct product-code and name pairs,
                                // so two warning rows for the same asset give a single line such
                                // as " - [P01]  N".
                                foreach (DataRow dr in warningTable.DefaultView.ToTable(true, "FA_PRODUCT_CD", "FA_NM").Rows)
                                {
                                    sWarning += " - [" + dr["FA_PRODUCT_CD"] + "]  " + dr["FA_NM"] + Environment.NewLine;


                                }

                                // The warning block is appended to the existing text. Trim drops
                                // the leading line break when the box was empty.
                                richTextBox1.Text = (richTextBox1.Text + Environment.NewLine + "※ " + LanguageManager.Instance.getLanguage("MSG_NO_Code_CostingAccount", true) + Environment.NewLine + sWarning).Trim();



                            }
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSE_OK", true), "info", MessageBoxExButton.OK);
                    }
                    else
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSE_CANCEL", true), "info", MessageBoxExButton.OK);

                    // The fixed grid is refreshed after the message box has been closed, for both
                    // close and cancel.
                    getData_Fixed();
                    

                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return ret;
        }

        
    }
}
