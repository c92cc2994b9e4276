/*
 * Builds the cash-flow report for the date range chosen in ucDate31 and supports the grid that
 * shows it. setDataProcess and setDataProcess_Indirect first turn the range into three year-month
 * pairs (this, last and prev). Company code 1504 has its own rules, and ranges inside one calendar
 * year are handled apart from ranges across years. Each method then cuts the rows returned by
 * getChitAllData into a base window and the selected range, computes a table for each and hands
 * both to a mixing routine that fills the view's table. PreviousYearBalance_CASH supplies the
 * close_ymd balances used by setDataProcess, setDataAmount writes an amount pair into rows by
 * CODE, setGridControlAttribute formats the result grid, and double-clicking a row opens account
 * ledgers for its code.
 */
using System;
using System.Windows.Forms;

using Utils;

using DevExpress.Data;

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;


using System.Data;
using System.Linq;
using AccountManager;
using DevExpress.XtraGrid;
using BandedGridColumn = DevExpress.XtraGrid.Columns.GridColumn;
using BandedGridView = DevExpress.XtraGrid.Views.Grid.GridView;

namespace AccountManager
{
	public partial class frmCashFlow : DevExpress.XtraEditors.XtraForm
	{
		//해외법인관련
		private void setDataProcess(DataView dv)
		{
            // Resolves the selected range into period pairs, fetches all rows and the
            // prior-balance data, computes a base-window table and a selected-range table, and
            // merges both into dv.Table. Each early return leaves dv.Table as it was: an empty
            // getChitAllData result returns silently, while an empty prior-balance result is
            // traced first.
            DataSet dsTrmCash = null;

            DataTable dtCashData_minus = null;

            DataTable dtCashData_plus = null;

            // Replaced by the four slots from PreviousYearBalance_CASH: [0] and [1] hold the
            // this-month balance from the plain and USD columns, and [2] and [3] hold the same for
            // prev.
            double[] dMinus = new double[4];

            string filter = "";

            // Parsed with the exact yyyyMMdd pattern, so a Common.VarCARRYFORWARD_YMD in any other
            // shape throws FormatException here, before any data is read.
            DateTime carryForwardYMD = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null); //이월 결산 년일
            // Elements 1 and 2 of ucDate31.getResult() are the range start and end; both must be
            // DateTime or the casts throw. Only fromdate and dateTo drive the period logic below.
            DateTime dateFrom = (DateTime)ucDate31.getResult()[1], fromdate = (DateTime)ucDate31.getResult()[1];
            DateTime dateTo = (DateTime)ucDate31.getResult()[2];
            // True only when the global decision setting equals "15"; it is passed through
            // unchanged to every Get_Trial call.
            bool bDecision = Utils.BaseSingleton<GlobalData>.Instance.data.decision.Equals("15");

            // this is the last month of the base window and last its first month. prev is the
            // second month whose close_ymd rows PreviousYearBalance_CASH sums, and for company
            // 1504 it is also the window start. A value stays 0 where no branch sets it, as with
            // last in both company 1504 branches.
            int iThisYear = 0, iThisMonth = 0;
            int iLastYear = 0, iLastMonth = 0;
            int iPrevYear = 0, iPrevMonth = 0;
            //January가 나올 시점이므로 년도만 전해줌.
            if (fromdate.Year == dateTo.Year)
            {
                // iDiff counts the months after the start month, e.g. March to May gives 2.
                int iDiff = dateTo.Month - fromdate.Month;

                // Every company code except 1504 gets a calendar-month base window ending before
                // fromdate; 1504 gets the 28th-to-27th window built further down.
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1504")
                {
                    // Differences 0 (one month), 2 (a quarter), 5 (a half year) and 11 (a full
                    // year) have their own rules; any other difference falls to the default, which
                    // treats the range like a single month.
                    switch (iDiff)
                    {
                        case 0:			                //dbo.paging_info의 PERIOD를 "1"로 했기 때문에 0으로했으나 2개월들어가 있음.

                            // April, July and October take the whole previous quarter, January
                            // takes the whole previous year, and every other month takes only the
                            // month before.
                            switch (fromdate.Month)
                            {
                                // January 2024 gives a base window of January to December 2023 and
                                // prev December 2022.
                                case 1:
                                    iThisYear = fromdate.Year - 1;		//당기년
                                    iThisMonth = 12;		//당기월
                                    iLastYear = fromdate.Year - 1;		//차기년
                                    iLastMonth = 1;			//차기월
                                    iPrevYear = fromdate.Year - 2;		//전기년
                                    iPrevMonth = 12;		//전기경월
                                    break;

                                // April 2024 gives January to March 2024 and prev December 2023.
                                case 4:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 3;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 1;			//차기월
                                    iPrevYear = fromdate.Year - 1;		//전기년
                                    iPrevMonth = 12;		//전기월
                                    break;

                                // July gives April to June and prev March, all in fromdate's year.
                                case 7:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 6;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 4;			//차기월
                                    iPrevYear = fromdate.Year;			//전기월년
                                    iPrevMonth = 3;			//전기경월
                                    break;

                                // October gives July to September and prev June.
                                case 10:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 9;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 7;			//차기월
                                    iPrevYear = fromdate.Year;			//전기년
                                    iPrevMonth = 6;			//전기월
                                    break;

                                // Other months use the month before as both first and last month,
                                // e.g. May gives this = last = 4 and prev = 3.
                                default:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = fromdate.Month - 1;	//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = fromdate.Month - 1;	//차기월
                                    iPrevYear = fromdate.Year;			//전기년
                                    iPrevMonth = fromdate.Month - 2;	//전기월 

                                    // February would leave prev at 0, so prev moves to December of
                                    // the prior year while this and last stay January.
                                    if (fromdate.Month == 2)
                                    {
                                        iThisMonth = 1;				//당기월
                                        iLastMonth = 1;				//차기월
                                        iPrevYear = fromdate.Year - 1;		//전기년
                                        iPrevMonth = 12;			//전기월 
                                    }

                                    if (fromdate.Month == 1)		//전기이월시점
                                    {
                                        iThisYear = fromdate.Year - 1;		//당기년<<- 1월 = 전년도 12월
                                        iThisMonth = 12;			//당기월
                                        iLastYear = fromdate.Year - 1;		//차기년
                                        iLastMonth = 12;			//차기월
                                        iPrevYear = fromdate.Year - 1;		//전기년
                                        iPrevMonth = 11;			//전기월 
                                    }

                                    break;
                            }

                            break;

                        // A three-month range: January and the quarter-start months reuse the
                        // windows of the one-month case.
                        case 2:

                            switch (fromdate.Month)
                            {
                                case 1:		//결산 후		임사는 9월 or 10월 결산 후
                                    iThisYear = fromdate.Year - 1;		//당기년
                                    iThisMonth = 12;		//당기월
                                    iLastYear = fromdate.Year - 1;		//차기년
                                    iLastMonth = 1;			//차기월
                                    iPrevYear = fromdate.Year - 2;		//전기년
                                    iPrevMonth = 12;		//전기월
                                    break;

                                case 4:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 3;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 1;			//차기월
                                    iPrevYear = fromdate.Year - 1;		//전기년
                                    iPrevMonth = 12;		//전기월
                                    break;

                                case 7:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 6;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 4;			//차기월
                                    iPrevYear = fromdate.Year;			//전기월년
                                    iPrevMonth = 3;			//전기경월
                                    break;

                                case 10:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 9;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 7;			//차기월
                                    iPrevYear = fromdate.Year;			//전기년
                                    iPrevMonth = 6;			//전기월
                                    break;

                                // Other starts take the three months before fromdate, e.g. May to
                                // July gives last = 2, this = 4, prev = 1. February to April gives
                                // last = -1 and prev = -2, which the checks below turn into
                                // November and October of the prior year.
                                default:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = fromdate.Month - 1;	//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = fromdate.Month - 3;	//차기월
                                    iPrevYear = fromdate.Year;			//전기년
                                    iPrevMonth = fromdate.Month - 4;	//전기월
                                    if (iThisMonth == 0)
                                    {
                                        iThisYear = fromdate.Year - 1;		//당기년<<- 12월 = 전년도 12월
                                        iThisMonth = 12;			//당기월
                                        iLastYear = fromdate.Year - 1;		//차기년
                                        iLastMonth = 9;				//차기월
                                    }
                                    // Months at or below zero are brought into 1 to 12 by adding
                                    // 12 and taking the prior year.
                                    if (iLastMonth <= 0)
                                    {
                                        iLastYear = fromdate.Year - 1;		//차기년
                                        iLastMonth += 12;					//차기월
                                    }
                                    if (iPrevMonth <= 0)
                                    {
                                        iPrevYear = fromdate.Year - 1;		//전기년
                                        iPrevMonth += 12;					//전기월 
                                    }
                                    break;
                            }
                            break;

                        // A six-month range uses the six months before fromdate as the base
                        // window, e.g. July to December gives last = 1, this = 6 and prev = 0,
                        // which becomes December of the prior year.
                        case 5:			//전체 현금흐름 시작위치

                            iThisYear = fromdate.Year;					//당기년
                            iThisMonth = fromdate.Month - 1;			//당기월
                            iLastYear = fromdate.Year;					//차기년
                            iLastMonth = fromdate.Month - 6;			//차기월
                            iPrevYear = fromdate.Year;					//전기년
                            iPrevMonth = fromdate.Month - 7;			//전기월 

                            // A January start gives this = 0, so this and last move to the prior
                            // year with this = December. The next checks then wrap last = -5 to 7
                            // and prev = -6 to 6, giving a window of July to December of the prior
                            // year and prev June.
                            if (iThisMonth == 0)
                            {
                                iThisYear = fromdate.Year - 1;		//당기년<-- 초년도(1월) = 전년도 12월
                                iLastYear = fromdate.Year - 1;		//차기년
                                iThisMonth = 12;					//당기월
                            }

                            if (iLastMonth <= 0)
                            {
                                iLastYear = fromdate.Year - 1;			//차기년
                                iLastMonth += 12;						//차기월
                            }

                            if (iPrevMonth <= 0)
                            {
                                iPrevYear = fromdate.Year - 1;			//전기년
                                iPrevMonth += 12;						//전기월 
                            }
                            break;

                        // With matching years a difference of 11 means January to December,
                        // compared against the whole prior year with prev December two years back;
                        // 2024 gives January to December 2023 and prev December 2022.
                        case 11:
                            iThisYear = fromdate.Year - 1;				//당기년
                            iThisMonth = 12;							//당기월
                            iLastYear = fromdate.Year - 1;				//차기년
                            iLastMonth = 1;								//차기월
                            iPrevYear = fromdate.Year - 2;				//전기년
                            iPrevMonth = 12;							//전기월
                            break;
                        // Differences such as 1, 3, 4 and 6 to 10 land here and are treated
                        // exactly like the one-month default.
                        default:
                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month - 1;	//당기월
                            iLastYear = fromdate.Year;			//차기년
                            iLastMonth = fromdate.Month - 1;	//차기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 2;	//전기월 

                            if (fromdate.Month == 2)
                            {
                                iThisMonth = 1;				//당기월
                                iLastMonth = 1;				//차기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 12;			//전기월 
                            }

                            if (fromdate.Month == 1)		//전기이월시점
                            {
                                iThisYear = fromdate.Year - 1;		//당기년<<- 1월 = 전년도 12월
                                iThisMonth = 12;			//당기월
                                iLastYear = fromdate.Year - 1;		//차기년
                                iLastMonth = 12;			//차기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 11;			//전기월 
                            }

                            break;

                    }
                }
                else
                {
                    // Company 1504 never sets last here; only this and prev matter, since its
                    // base-window filter runs from prev's 28th to this's 27th.
                    iDiff = dateTo.Month - fromdate.Month;

                    switch (iDiff)
                    {
                        // One month: this is the month before fromdate and prev the one before
                        // that, e.g. May gives this = 4, prev = 3 and a window of 03-28 to 04-27.
                        case 0:			                //dbo.paging_info의 PERIOD를 "1"로 했기 때문에 0으로했으나 2개월들어가 있음.

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month - 1;	//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 2;	//전기월 

                            if (fromdate.Month == 2)
                            {
                                iThisMonth = 1;				//당기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 12;			//전기월 
                            }

                            if (fromdate.Month == 1)		//전기이월시점
                            {
                                iThisYear = fromdate.Year - 1;		//당기년<<- 1월 = 전년도 12월
                                iThisMonth = 12;			//당기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 11;			//전기월 
                            }

                            break;

                        // Two-month range: this is fromdate's own month and prev the month before,
                        // e.g. May to June gives this = 5, prev = 4 and a window of 04-28 to
                        // 05-27.
                        case 1:

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month;		//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 1;	//전기월

                            if (fromdate.Month == 1)		//전기이월시점
                            {
                                iThisYear = fromdate.Year;			//당기년<<- 1월 = 전년도 12월
                                iThisMonth = 1;				//당기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 12;			//전기월 
                            }
                            break;

                        // A four-month range steps prev back three months, e.g. February to May
                        // gives prev = -1, which becomes November of the prior year.
                        case 3:

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month;		//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 3;	//전기월

                            if (iPrevMonth <= 0)
                            {
                                iPrevYear = fromdate.Year - 1;			//전기년
                                iPrevMonth += 12;
                            }
                            break;

                        // A seven-month range steps prev back six months, e.g. March to September
                        // gives prev = -3, which becomes September of the prior year.
                        case 6:

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month;		//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 6;	//전기월

                            if (iPrevMonth <= 0)
                            {
                                iPrevYear = fromdate.Year - 1;			//전기년
                                iPrevMonth += 12;
                            }
                            break;

                        // Other differences use this = fromdate's month and prev = the month
                        // before, with January's prev moved to December of the prior year.
                        default:

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month;		//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 1;	//전기월

                            if (fromdate.Month == 1)		//전기이월시점
                            {
                                iThisYear = fromdate.Year;			//당기년<<- 1월 = 전년도 12월
                                iThisMonth = 1;				//당기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 12;			//전기월 
                            }

                            break;
                    }

                }

            }
            else
            {
                // Cross-year ranges for company 1504 keep this at fromdate's month and year and
                // step prev back by the month gap plus 12.
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504")
                {
                    // Equal start and end months, e.g. March 2023 to March 2024, put prev on the
                    // same month one year before fromdate.
                    if ((dateTo.Month - fromdate.Month + 12) == 12)
                    {
                        iThisMonth = fromdate.Month;
                        iThisYear = fromdate.Year;
                        iPrevMonth = fromdate.Month;
                        iPrevYear = fromdate.Year - 1;
                    }
                    else
                    {
                        // November 2023 to February 2024 gives a gap of 2 - 11 + 12 = 3 and prev =
                        // 11 - 3 = 8 in 2023. February 2023 to January 2024 gives prev = 2 - 11 =
                        // -9, which the loop turns into March 2022.
                        iThisMonth = fromdate.Month;
                        iThisYear = fromdate.Year;
                        iPrevMonth = fromdate.Month - ((dateTo.Month - fromdate.Month) + 12);
                        iPrevYear = fromdate.Year;
                        while (iPrevMonth <= 0)
                        {
                            iPrevMonth += 12;
                            iPrevYear--;
                        }
                    }
                }
                else
                {
                    // The gap counts months as if the years were consecutive, e.g. April 2023 to
                    // March 2024 gives 3 - 4 + 12 = 11.
                    int iDiff = dateTo.Month - fromdate.Month + 12;
                    // An eleven-month gap sets this to the month before fromdate and prev to
                    // dateTo's month one year before fromdate's year. April 2023 to March 2024
                    // gives this = 2023-03 and prev = 2022-03, and the step after the branches
                    // makes last 2022-04.
                    if (iDiff == 11)
                    {
                        iThisMonth = fromdate.Month - 1;
                        iThisYear = fromdate.Year;
                        iPrevMonth = dateTo.Month;
                        iPrevYear = fromdate.Year - 1;
                    }
                    else
                    {
                        // A gap of 12 or more sets this to the month before fromdate and prev to
                        // the same month a year earlier, e.g. April 2023 to April 2024 gives this
                        // = 2023-03 and prev = 2022-03. A January start wraps both to December,
                        // one year earlier each.
                        if (iDiff > 11)
                        {
                            iThisMonth = fromdate.Month - 1;
                            iThisYear = fromdate.Year;
                            iPrevMonth = fromdate.Month - 1;
                            iPrevYear = fromdate.Year - 1;
                            if (iThisMonth <= 0)
                            {
                                iThisMonth += 12;
                                iThisYear--;
                                iPrevMonth += 12;
                                iPrevYear--;
                            }
                        }
                        else
                        {

                            // A shorter span, for example Oct 2023 to Mar 2024 (iDiff=5). This
                            // gives this = 10 - 1 = 9, prev = 10 - 7 = 3, and last = 4. Results
                            // below 1 are wrapped into the prior year.
                            iThisMonth = fromdate.Month - 1;
                            iThisYear = fromdate.Year;

                            if (iThisMonth <= 0)
                            {
                                iThisMonth += 12;
                                iThisYear = fromdate.Year - 1;
                            }

                            iPrevMonth = fromdate.Month - (iDiff + 2);
                            iPrevYear = fromdate.Year;

                            if (iPrevMonth <= 0)
                            {
                                iPrevMonth += 12;
                                iPrevYear = fromdate.Year - 1;
                            }
                        }
                    }

                    // For these ranges the window start is the month after prev, in prev's year. A
                    // prev of 12 moves to January of the next year.
                    iLastMonth = iPrevMonth + 1;
                    iLastYear = iPrevYear;
                    if (iLastMonth > 12)
                    {
                        iLastMonth = 1;
                        iLastYear++;
                    }
                }


            }

            // dtTrial stays null unless company 2026 fills it, and CalculateCashFlowInfo then
            // receives null.
            DataTable dtTrial = null;
            object[] dateResult = ucDate31.getResult();
            // Both strings default to the selected range in yyyy-MM-dd form; only the company 2026
            // branches overwrite them before calling Get_Trial.
            string strFromDate = ((DateTime)dateResult[1]).ToString("yyyy-MM-dd");
            string strToDate = ((DateTime)dateResult[2]).ToString("yyyy-MM-dd");
            Function_Statements statement = new Function_Statements();

            // One call returns every row; the two windows are later cut out of Tables[0] with
            // DataTable.Select rather than queried separately.
            DataSet dsChitData = Utils.BaseSingleton<Net_Procedur>.Instance.execute(@"CALL getChitAllData();");

            // No result, or a result without tables, ends the method with no trace and dv.Table
            // unchanged.
            if (dsChitData == null || dsChitData.Tables.Count <= 0) return;

            // Company 1504 reads prior balances from a different procedure. Either result goes to
            // PreviousYearBalance_CASH, which reads close_ymd, DEBIT, CREDIT, DEBIT_USD and
            // CREDIT_USD.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1504")
            {
                dsTrmCash = Utils.BaseSingleton<Net_Procedur>.Instance.execute(@"CALL getPreviousCashInfo();");
            }
            else
            {
                dsTrmCash = Utils.BaseSingleton<Net_Procedur>.Instance.execute(@"CALL getPreviousCashInfo_etc();");
            }

            if (dsTrmCash == null || dsTrmCash.Tables.Count <= 0)
            {
                // The error trace is the only record of the failure; the method returns before any
                // table is built.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, "null == dsCashData",
                    "carryForwardYMD = " + Common.DateTimeToString(carryForwardYMD),
                    "ThisYear = " + iThisYear.ToString()
                    );		//===BASIC OUT (CLOSED)===
                return;
            }

            // Two-digit month text for the filter strings, e.g. 4 gives "04" and 12 gives "12".
            string strLastMonth = iLastMonth < 10 ? "0" + iLastMonth.ToString() : iLastMonth.ToString();
            string strThisMonth = iThisMonth < 10 ? "0" + iThisMonth.ToString() : iThisMonth.ToString();

            // For company 1502 with a January start, the base window is forced to run from January
            // to December and prev to December of the year before iThisYear. iThisYear, iLastYear
            // and iThisMonth themselves are not changed. This runs before PreviousYearBalance_CASH
            // so the balance lookup uses the forced prev.
            if (fromdate.Month == 1 && Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1502")	//2007-01-31 요청에 따른 수정
            {
                strLastMonth = "01";
                iPrevMonth = 12;
                iPrevYear = iThisYear - 1;
                strThisMonth = "12";
            }

            // this feeds slots 0 and 1 and prev feeds slots 2 and 3 of the returned balances.
            dMinus = PreviousYearBalance_CASH(dsTrmCash.Tables[0], iThisYear, iThisMonth, iPrevYear, iPrevMonth);

            // 기초 데이터
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1504")
            {
                // Bounds are eight-digit year-month-day text, so day 31 covers the end of any
                // month in the string comparison, e.g. last 2024-01 and this 2024-03 give
                // '20240101' to '20240331'.
                filter = string.Format("CHIT_YMD >= '{0}{1}01' AND CHIT_YMD <= '{2}{3}31' ", Convert.ToString(iLastYear), strLastMonth, Convert.ToString(iThisYear), strThisMonth);
            }
            else
            {
                // Company 1504 runs from prev's 28th to this's 27th, e.g. prev 2024-03 and this
                // 2024-04 give '20240328' to '20240427'.
                filter = string.Format("CHIT_YMD >= '{0}{1}28' AND CHIT_YMD <= '{2}{3}27' ", Convert.ToString(iPrevYear), iPrevMonth.ToString("00"), Convert.ToString(iThisYear), strThisMonth);
            }

            // The count check comes first because CopyToDataTable throws on an empty row set; an
            // empty base window gets a fresh table from createDataTable instead.
            if (dsChitData.Tables[0].Select(filter).Count() != 0)
            {
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2026")
                {
                    // Company 2026 fetches a trial balance for the base window, from the first day
                    // of last to the last day of this; DaysInMonth needs iThisMonth between 1 and
                    // 12 or it throws.
                    strFromDate = string.Format("{0}-{1}-{2}", Convert.ToString(iLastYear), strLastMonth, "01");
                    strToDate = string.Format("{0}-{1}-{2}", Convert.ToString(iThisYear), strThisMonth, DateTime.DaysInMonth(iThisYear, iThisMonth));

                    dtTrial = statement.Get_Trial(strFromDate, strToDate, statements.대차대조표, bDecision, "A001", ucFCType1.getResult().FC_TYPE, false, false);
                }

                // CopyToDataTable builds a new table from the selected rows; false marks this as
                // the base-window computation.
                dtCashData_minus = CalculateCashFlowInfo(dsChitData.Tables[0].Select(filter).CopyToDataTable<DataRow>(), false, dtTrial);
            }
            else
            {
                dtCashData_minus = createDataTable();
            }

            // 당기데이터
            filter = string.Format("CHIT_YMD >= '{0}' AND CHIT_YMD <= '{1}' ", Common.DateTimeToString(fromdate), Common.DateTimeToString(dateTo));

            if (dsChitData.Tables[0].Select(filter).Count() != 0)
            {
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2026")
                {
                    strFromDate = fromdate.ToString("yyyy-MM-dd");
                    strToDate = dateTo.ToString("yyyy-MM-dd");

                    // For company 2026 the trial balance is refetched for the selected range,
                    // replacing the base-window one.
                    dtTrial = statement.Get_Trial(strFromDate, strToDate, statements.대차대조표, bDecision, "A001", ucFCType1.getResult().FC_TYPE, false, false);
                }

                // true marks the selected-range computation.
                dtCashData_plus = CalculateCashFlowInfo(dsChitData.Tables[0].Select(filter).CopyToDataTable<DataRow>(), true, dtTrial);
            }
            else
            {
                dtCashData_plus = createDataTable();
            }

            // dv contributes only its Table, which receives both computed tables and the four
            // balances.
            MixCashFlowData(dv.Table, dtCashData_minus, dtCashData_plus, dMinus);
		}
		
		//간접법
        private void setDataProcess_Indirect(DataView dv)
        {
            // Uses the same period resolution as setDataProcess. For each window it then fetches
            // two Get_Trial tables (statements.대차대조표 and statements.손익계산서) plus a getDataSimple2
            // table, and passes them to CalculateCashFlowInfo_Indirect before merging into
            // dv.Table. There is no prior-balance query and no company 2026 case here.
            DataSet dsTrmCash = null;

            DataTable dtCashData_minus = null;

            DataTable dtCashData_plus = null;

            double[] dMinus = new double[4];

            string filter = "";

            DateTime carryForwardYMD = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null); //이월 결산 년일
            DateTime dateFrom = (DateTime)ucDate31.getResult()[1], fromdate = (DateTime)ucDate31.getResult()[1];
            DateTime dateTo = (DateTime)ucDate31.getResult()[2];


            int iThisYear = 0, iThisMonth = 0;
            int iLastYear = 0, iLastMonth = 0;
            int iPrevYear = 0, iPrevMonth = 0;
            //January가 나올 시점이므로 년도만 전해줌.
            if (fromdate.Year == dateTo.Year)
            {
                int iDiff = dateTo.Month - fromdate.Month;

                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1504")
                {
                    switch (iDiff)
                    {
                        // One-month range: January takes the prior year, April, July and October
                        // the previous quarter, other months the month before.
                        case 0:			                //dbo.paging_info의 PERIOD를 "1"로 했기 때문에 0으로했으나 2개월들어가 있음.

                            switch (fromdate.Month)
                            {
                                case 1:
                                    iThisYear = fromdate.Year - 1;		//당기년
                                    iThisMonth = 12;		//당기월
                                    iLastYear = fromdate.Year - 1;		//차기년
                                    iLastMonth = 1;			//차기월
                                    iPrevYear = fromdate.Year - 2;		//전기년
                                    iPrevMonth = 12;		//전기경월
                                    break;

                                case 4:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 3;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 1;			//차기월
                                    iPrevYear = fromdate.Year - 1;		//전기년
                                    iPrevMonth = 12;		//전기월
                                    break;

                                case 7:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 6;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 4;			//차기월
                                    iPrevYear = fromdate.Year;			//전기월년
                                    iPrevMonth = 3;			//전기경월
                                    break;

                                case 10:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 9;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 7;			//차기월
                                    iPrevYear = fromdate.Year;			//전기년
                                    iPrevMonth = 6;			//전기월
                                    break;

                                default:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = fromdate.Month - 1;	//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = fromdate.Month - 1;	//차기월
                                    iPrevYear = fromdate.Year;			//전기년
                                    iPrevMonth = fromdate.Month - 2;	//전기월 

                                    if (fromdate.Month == 2)
                                    {
                                        iThisMonth = 1;				//당기월
                                        iLastMonth = 1;				//차기월
                                        iPrevYear = fromdate.Year - 1;		//전기년
                                        iPrevMonth = 12;			//전기월 
                                    }

                                    if (fromdate.Month == 1)		//전기이월시점
                                    {
                                        iThisYear = fromdate.Year - 1;		//당기년<<- 1월 = 전년도 12월
                                        iThisMonth = 12;			//당기월
                                        iLastYear = fromdate.Year - 1;		//차기년
                                        iLastMonth = 12;			//차기월
                                        iPrevYear = fromdate.Year - 1;		//전기년
                                        iPrevMonth = 11;			//전기월 
                                    }

                                    break;
                            }

                            break;

                        // Quarter range, resolved as in setDataProcess, e.g. May to July gives
                        // last = 2, this = 4 and prev = 1.
                        case 2:

                            switch (fromdate.Month)
                            {
                                case 1:		//결산 후		임사는 9월 or 10월 결산 후
                                    iThisYear = fromdate.Year - 1;		//당기년
                                    iThisMonth = 12;		//당기월
                                    iLastYear = fromdate.Year - 1;		//차기년
                                    iLastMonth = 1;			//차기월
                                    iPrevYear = fromdate.Year - 2;		//전기년
                                    iPrevMonth = 12;		//전기월
                                    break;

                                case 4:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 3;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 1;			//차기월
                                    iPrevYear = fromdate.Year - 1;		//전기년
                                    iPrevMonth = 12;		//전기월
                                    break;

                                case 7:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 6;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 4;			//차기월
                                    iPrevYear = fromdate.Year;			//전기월년
                                    iPrevMonth = 3;			//전기경월
                                    break;

                                case 10:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = 9;			//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = 7;			//차기월
                                    iPrevYear = fromdate.Year;			//전기년
                                    iPrevMonth = 6;			//전기월
                                    break;

                                default:
                                    iThisYear = fromdate.Year;			//당기년
                                    iThisMonth = fromdate.Month - 1;	//당기월
                                    iLastYear = fromdate.Year;			//차기년
                                    iLastMonth = fromdate.Month - 3;	//차기월
                                    iPrevYear = fromdate.Year;			//전기년
                                    iPrevMonth = fromdate.Month - 4;	//전기월
                                    if (iThisMonth == 0)
                                    {
                                        iThisYear = fromdate.Year - 1;		//당기년<<- 12월 = 전년도 12월
                                        iThisMonth = 12;			//당기월
                                        iLastYear = fromdate.Year - 1;		//차기년
                                        iLastMonth = 9;				//차기월
                                    }
                                    if (iLastMonth <= 0)
                                    {
                                        iLastYear = fromdate.Year - 1;		//차기년
                                        iLastMonth += 12;					//차기월
                                    }
                                    if (iPrevMonth <= 0)
                                    {
                                        iPrevYear = fromdate.Year - 1;		//전기년
                                        iPrevMonth += 12;					//전기월 
                                    }
                                    break;
                            }
                            break;

                        // Half-year range, e.g. July to December gives last = 1, this = 6 and prev
                        // December of the prior year.
                        case 5:			//전체 현금흐름 시작위치

                            iThisYear = fromdate.Year;					//당기년
                            iThisMonth = fromdate.Month - 1;			//당기월
                            iLastYear = fromdate.Year;					//차기년
                            iLastMonth = fromdate.Month - 6;			//차기월
                            iPrevYear = fromdate.Year;					//전기년
                            iPrevMonth = fromdate.Month - 7;			//전기월 

                            if (iThisMonth == 0)
                            {
                                iThisYear = fromdate.Year - 1;		//당기년<-- 초년도(1월) = 전년도 12월
                                iLastYear = fromdate.Year - 1;		//차기년
                                iThisMonth = 12;					//당기월
                            }

                            if (iLastMonth <= 0)
                            {
                                iLastYear = fromdate.Year - 1;			//차기년
                                iLastMonth += 12;						//차기월
                            }

                            if (iPrevMonth <= 0)
                            {
                                iPrevYear = fromdate.Year - 1;			//전기년
                                iPrevMonth += 12;						//전기월 
                            }
                            break;

                        case 11:
                            iThisYear = fromdate.Year - 1;				//당기년
                            iThisMonth = 12;							//당기월
                            iLastYear = fromdate.Year - 1;				//차기년
                            iLastMonth = 1;								//차기월
                            iPrevYear = fromdate.Year - 2;				//전기년
                            iPrevMonth = 12;							//전기월
                            break;
                        default:
                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month - 1;	//당기월
                            iLastYear = fromdate.Year;			//차기년
                            iLastMonth = fromdate.Month - 1;	//차기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 2;	//전기월 

                            if (fromdate.Month == 2)
                            {
                                iThisMonth = 1;				//당기월
                                iLastMonth = 1;				//차기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 12;			//전기월 
                            }

                            if (fromdate.Month == 1)		//전기이월시점
                            {
                                iThisYear = fromdate.Year - 1;		//당기년<<- 1월 = 전년도 12월
                                iThisMonth = 12;			//당기월
                                iLastYear = fromdate.Year - 1;		//차기년
                                iLastMonth = 12;			//차기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 11;			//전기월 
                            }

                            break;

                    }
                }
                else
                {
                    // Company 1504 sets only this and prev, as in setDataProcess.
                    iDiff = dateTo.Month - fromdate.Month;

                    switch (iDiff)
                    {
                        case 0:			                //dbo.paging_info의 PERIOD를 "1"로 했기 때문에 0으로했으나 2개월들어가 있음.

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month - 1;	//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 2;	//전기월 

                            if (fromdate.Month == 2)
                            {
                                iThisMonth = 1;				//당기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 12;			//전기월 
                            }

                            if (fromdate.Month == 1)		//전기이월시점
                            {
                                iThisYear = fromdate.Year - 1;		//당기년<<- 1월 = 전년도 12월
                                iThisMonth = 12;			//당기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 11;			//전기월 
                            }

                            break;

                        case 1:

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month;		//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 1;	//전기월

                            if (fromdate.Month == 1)		//전기이월시점
                            {
                                iThisYear = fromdate.Year;			//당기년<<- 1월 = 전년도 12월
                                iThisMonth = 1;				//당기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 12;			//전기월 
                            }
                            break;

                        case 3:

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month;		//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 3;	//전기월

                            if (iPrevMonth <= 0)
                            {
                                iPrevYear = fromdate.Year - 1;			//전기년
                                iPrevMonth += 12;
                            }
                            break;

                        case 6:

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month;		//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 6;	//전기월

                            if (iPrevMonth <= 0)
                            {
                                iPrevYear = fromdate.Year - 1;			//전기년
                                iPrevMonth += 12;
                            }
                            break;

                        default:

                            iThisYear = fromdate.Year;			//당기년
                            iThisMonth = fromdate.Month;		//당기월
                            iPrevYear = fromdate.Year;			//전기년
                            iPrevMonth = fromdate.Month - 1;	//전기월

                            if (fromdate.Month == 1)		//전기이월시점
                            {
                                iThisYear = fromdate.Year;			//당기년<<- 1월 = 전년도 12월
                                iThisMonth = 1;				//당기월
                                iPrevYear = fromdate.Year - 1;		//전기년
                                iPrevMonth = 12;			//전기월 
                            }

                            break;
                    }

                }

            }
            else
            {
                // Cross-year company 1504 keeps this at fromdate's month and steps prev back by
                // the month gap plus 12.
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504")
                {
                    if ((dateTo.Month - fromdate.Month + 12) == 12)
                    {
                        iThisMonth = fromdate.Month;
                        iThisYear = fromdate.Year;
                        iPrevMonth = fromdate.Month;
                        iPrevYear = fromdate.Year - 1;
                    }
                    else
                    {
                        // November 2023 to February 2024 gives a gap of 3 and prev = 11 - 3 = 8 in
                        // 2023.
                        iThisMonth = fromdate.Month;
                        iThisYear = fromdate.Year;
                        iPrevMonth = fromdate.Month - ((dateTo.Month - fromdate.Month) + 12);
                        iPrevYear = fromdate.Year;
                    }
                }
                else
                {
                    // The non-1504 cross-year rules, including the step that puts last one month
                    // after prev, match setDataProcess.
                    int iDiff = dateTo.Month - fromdate.Month + 12;
                    if (iDiff == 11)
                    {
                        iThisMonth = fromdate.Month - 1;
                        iThisYear = fromdate.Year;
                        iPrevMonth = dateTo.Month;
                        iPrevYear = fromdate.Year - 1;
                    }
                    else
                    {
                        if (iDiff > 11)
                        {
                            iThisMonth = fromdate.Month - 1;
                            iThisYear = fromdate.Year;
                            iPrevMonth = fromdate.Month - 1;
                            iPrevYear = fromdate.Year - 1;
                            if (iThisMonth <= 0)
                            {
                                iThisMonth += 12;
                                iThisYear--;
                                iPrevMonth += 12;
                                iPrevYear--;
                            }
                        }
                        else
                        {

                            iThisMonth = fromdate.Month - 1;
                            iThisYear = fromdate.Year;

                            if (iThisMonth <= 0)
                            {
                                iThisMonth += 12;
                                iThisYear = fromdate.Year - 1;
                            }

                            iPrevMonth = fromdate.Month - (iDiff + 2);
                            iPrevYear = fromdate.Year;

                            if (iPrevMonth <= 0)
                            {
                                iPrevMonth += 12;
                                iPrevYear = fromdate.Year - 1;
                            }
                        }
                    }

                    iLastMonth = iPrevMonth + 1;
                    iLastYear = iPrevYear;
                    if (iLastMonth > 12)
                    {
                        iLastMonth = 1;
                        iLastYear++;
                    }
                }


            }

            // Here dsTrmCash holds the getChitAllData rows, and an empty result leaves dv.Table
            // unchanged.
            dsTrmCash = Utils.BaseSingleton<Net_Procedur>.Instance.execute(@"CALL getChitAllData();");

            if (dsTrmCash == null || dsTrmCash.Tables.Count <= 0) return;

            object[] dateResult = ucDate31.getResult();
            string strSDate = ((DateTime)dateResult[1]).ToString("yyyy-MM-dd");
            string strEDate = ((DateTime)dateResult[2]).ToString("yyyy-MM-dd");
            bool bDecision = Utils.BaseSingleton<GlobalData>.Instance.data.decision.Equals("15");
            Function_Statements statement = new Function_Statements();
            DataTable dtTrialPL = null;
            DataTable dtTrialBS = null;
            DataTable dtTrial = null;
            DataSet dsTrial = null;

            // A zero this month is raised to 1 so the padded text and DaysInMonth below get a
            // valid month.
            if (iThisMonth == 0)
                iThisMonth = 1;

            string strLastMonth = iLastMonth < 10 ? "0" + iLastMonth.ToString() : iLastMonth.ToString();
            string strThisMonth = iThisMonth < 10 ? "0" + iThisMonth.ToString() : iThisMonth.ToString();

            // For company 1502 with a January start only the base window's start month text
            // becomes "01"; the integers are left as they are.
            if (fromdate.Month == 1 && Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1502")	//2007-01-31 요청에 따른 수정
                strLastMonth = "01";

            // 기초 데이터
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1504")
                filter = string.Format("CHIT_YMD >= '{0}{1}01' AND CHIT_YMD <= '{2}{3}31' ", Convert.ToString(iLastYear), strLastMonth, Convert.ToString(iThisYear), strThisMonth);
            else
                filter = string.Format("CHIT_YMD LIKE '{0}{1}%'", Convert.ToString(iThisYear), strThisMonth);

            // Company 1504 matches only this month by its yyyyMM prefix with LIKE; others use the
            // first-of-last to 31st-of-this range built above. The count check guards
            // CopyToDataTable, which throws on an empty set.
            if (dsTrmCash.Tables[0].Select(filter).Count() != 0)
            {
                // Get_Trial takes yyyy-MM-dd bounds from the first of last to the last day of this
                // month.
                strSDate = string.Format("{0}-{1}-{2}", Convert.ToString(iLastYear), strLastMonth, "01");
                strEDate = string.Format("{0}-{1}-{2}", Convert.ToString(iThisYear), strThisMonth, DateTime.DaysInMonth(iThisYear, iThisMonth));

                dtTrialBS = statement.Get_Trial(strSDate, strEDate, statements.대차대조표, bDecision, "A001", ucFCType1.getResult().FC_TYPE, false, false);
                dtTrialPL = statement.Get_Trial(strSDate, strEDate, statements.손익계산서, bDecision, "A001", ucFCType1.getResult().FC_TYPE, false, false);

                // The same bounds again as yyyyMMdd text for getDataSimple2.
                strSDate = string.Format("{0}{1}{2}", Convert.ToString(iLastYear), strLastMonth, "01");
                strEDate = string.Format("{0}{1}{2}", Convert.ToString(iThisYear), strThisMonth, DateTime.DaysInMonth(iThisYear, iThisMonth));

                // The first six characters of the carry-forward text are compared with the year
                // and month of the start. When the carry-forward value is larger, the start moves
                // to the carry-forward date itself. The end date is not adjusted.
                if (StringEx.ToInt32(Common.DateTimeToString(carryForwardYMD).Substring(0, 6)) > StringEx.ToInt32(strSDate.Substring(0, 6)))
                {
                    strSDate = Common.DateTimeToString(carryForwardYMD);
                }

                // Only Tables[0] of the result is used; a null or table-less result leaves dtTrial
                // as it was.
                dsTrial = frmTrial.getDataSimple2(ucFCType1.getResult().FC_TYPE, strSDate, strEDate, "A001", "");

                if (dsTrial != null && dsTrial.Tables.Count > 0)
                    dtTrial = dsTrial.Tables[0];

                // false marks the base-window computation; the selected-range call passes true.
                dtCashData_minus = CalculateCashFlowInfo_Indirect(
                    dsTrmCash.Tables[0].Select(filter).CopyToDataTable<DataRow>()
                    , dtTrialBS
                    , dtTrialPL
                    , dtTrial
                    , false);
            }
            else
            {
                // An empty base window gets a fresh table from createDataTable_Indirect.
                dtCashData_minus = createDataTable_Indirect();
            }

            // 당기데이터
            filter = string.Format("CHIT_YMD >= '{0}' AND CHIT_YMD <= '{1}' ", Common.DateTimeToString(fromdate), Common.DateTimeToString(dateTo));

            // The selected range repeats the Get_Trial and getDataSimple2 sequence with fromdate
            // and dateTo as bounds.
            if (dsTrmCash.Tables[0].Select(filter).Count() != 0)
            {
                strSDate = fromdate.ToString("yyyy-MM-dd");
                strEDate = dateTo.ToString("yyyy-MM-dd");

                dtTrialBS = statement.Get_Trial(strSDate, strEDate, statements.대차대조표, bDecision, "A001", ucFCType1.getResult().FC_TYPE, false, false);
                dtTrialPL = statement.Get_Trial(strSDate, strEDate, statements.손익계산서, bDecision, "A001", ucFCType1.getResult().FC_TYPE, false, false);

                strSDate = fromdate.ToString("yyyyMMdd");
                strEDate = dateTo.ToString("yyyyMMdd");

                // Same carry-forward clamp on the start as for the base window.
                if (StringEx.ToInt32(Common.DateTimeToString(carryForwardYMD).Substring(0, 6)) > StringEx.ToInt32(strSDate.Substring(0, 6)))
                {
                    strSDate = Common.DateTimeToString(carryForwardYMD);
                }

                dsTrial = frmTrial.getDataSimple2(ucFCType1.getResult().FC_TYPE, strSDate, strEDate, "A001", "");

                if (dsTrial != null && dsTrial.Tables.Count > 0)
                    dtTrial = dsTrial.Tables[0];

                dtCashData_plus = CalculateCashFlowInfo_Indirect(
                    dsTrmCash.Tables[0].Select(filter).CopyToDataTable<DataRow>()
                    , dtTrialBS
                    , dtTrialPL
                    , dtTrial
                    , true);
            }
            else
            {
                dtCashData_plus = createDataTable_Indirect();
            }

            MixCashFlowData_Indirect(dv.Table, dtCashData_minus, dtCashData_plus, dMinus);
        }

		/// <summary>
		/// Writes one amount pair into every row whose CODE equals sCode and returns the same
		/// table, changed in place. bNow true puts dAmount[0] into THISPERIOD and dAmount[1] into
		/// THISPERIOD_FC and zeroes both PREPERIOD fields; false does the reverse, so each row ends
		/// with only one side filled. dAmount needs at least two elements, and a code with no rows
		/// changes nothing.
		/// </summary>
		private DataTable setDataAmount(double[] dAmount, string sCode, DataTable dtCashFlow, bool bNow)
		{
			DataTable dtSource = null;

			dtSource = dtCashFlow;

			string strSel = @"CODE = '{0}'";

			// sCode is placed between single quotes in the filter expression.
			DataRow[] dra = dtSource.Select( string.Format(strSel, sCode) );
		
			if (dtSource.Rows.Count > 0)
			{
				foreach (DataRow dr in dra)
				{
					if (bNow)
					{
						dr["THISPERIOD"] = dAmount[0];
						dr["PREPERIOD"] = 0;
						dr["THISPERIOD_FC"] = dAmount[1];
						dr["PREPERIOD_FC"] = 0;
					}
					else
					{
						dr["THISPERIOD"] = 0;
						dr["PREPERIOD"] = dAmount[0];
						dr["THISPERIOD_FC"] = 0;
						dr["PREPERIOD_FC"] = dAmount[1];
					}
				}
			}

			return dtSource;

		}

		/// <summary>
		/// Sums two months of dtCashData into four slots. Rows whose close_ymd equals iThisYear
		/// followed by the two-digit iThisMonth give slot 0 (DEBIT minus CREDIT) and slot 1
		/// (DEBIT_USD minus CREDIT_USD), and rows for iLastYear and iLastMonth give slots 2 and 3
		/// the same way. For example 2024 and 3 select close_ymd = '202403'. A month with no rows
		/// yields 0, and setDataProcess passes its prev pair as iLastYear and iLastMonth.
		/// </summary>
		private double[] PreviousYearBalance_CASH(DataTable dtCashData, int iThisYear, int iThisMonth, int iLastYear, int iLastMonth)
		{
			// strLastMonth is formatted from iThisMonth and strThisMonth from iLastMonth; each is
			// paired with the matching year in the two selects below.
			string strLastMonth = iThisMonth < 10 ? "0" + iThisMonth.ToString() : iThisMonth.ToString();
			string strThisMonth = iLastMonth < 10 ? "0" + iLastMonth.ToString() : iLastMonth.ToString();

			double[] dAmount = new double[4];

			string strSel = @"close_ymd = '{0}{1}'";

			DataRow[] dra = dtCashData.Select(string.Format(strSel, iThisYear, strLastMonth));

			double dDebit = 0, dCredit = 0, dDebitFC = 0, dCreditFC = 0;

			foreach (DataRow dr in dra)
			{
				// Each cell is read through ToString and Common.AsDouble rather than by cast,
				// whatever the column's type.
				dDebit += Common.AsDouble(dr["DEBIT"].ToString());
				dCredit += Common.AsDouble(dr["CREDIT"].ToString());
				dDebitFC += Common.AsDouble(dr["DEBIT_USD"].ToString());
				dCreditFC += Common.AsDouble(dr["CREDIT_USD"].ToString());
			}
			dAmount[0] = dDebit - dCredit;
			dAmount[1] = dDebitFC - dCreditFC;

			// Totals are reset so the second month's slots do not include the first month's sums.
			dra = null;
			dDebit = 0;
			dCredit = 0;
			dDebitFC = 0;
			dCreditFC = 0;						

			dra = dtCashData.Select(string.Format(strSel, iLastYear, strThisMonth));

			foreach (DataRow dr in dra)
			{
				dDebit += Common.AsDouble(dr["DEBIT"].ToString());
				dCredit += Common.AsDouble(dr["CREDIT"].ToString());
				dDebitFC += Common.AsDouble(dr["DEBIT_USD"].ToString());
				dCreditFC += Common.AsDouble(dr["CREDIT_USD"].ToString());
			}
			dAmount[2] = dDebit - dCredit;
			dAmount[3] = dDebitFC - dCreditFC;

			return dAmount;
		}

		/// <summary>
		/// Formats the grid's default view. It applies saved per-user column widths, makes every
		/// column read-only, unsortable and mergeable with centred headers, and gives period
		/// columns a numeric format. It also shows or hides the plain and FC amount columns
		/// according to the display-currency choice in ucFCType1. A null grid or view leaves
		/// everything unchanged.
		/// </summary>
		private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
		{
			if (grid == null || null == grid.DefaultView ) return;
			DevExpress.XtraGrid.Views.Grid.GridView layview = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
			
			// The header height is set on the form's grdView, not on layview.
			grdView.ColumnPanelRowHeight = 40;

            AccountManager.stDisplayCurrency disCty = ucFCType1.getResult();

			// Widths are looked up by the cash-flow menu code and the view's name, one per
			// absolute column index; a null array or an index past its end leaves that column's
			// width settings unchanged.
			int[] widths = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CASH_FLOW, layview.Name);
			foreach (DevExpress.XtraGrid.Columns.GridColumn col in layview.Columns)
			{
				if (widths != null && widths.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
				{
					col.OptionsColumn.FixedWidth = true;
					int width = widths[col.AbsoluteIndex];
					col.Width = width;
				}

				col.OptionsColumn.AllowEdit = false;
				col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

				string strMask = string.Empty;

				col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
				col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				// Any field whose name contains PREPERIOD or THISPERIOD gets a numeric format: FC
				// fields use "N" plus Common.NUMBER_DIGIT decimals, the others N0 with no
				// decimals.
				if( col.FieldName.IndexOf("PREPERIOD") >-1 || col.FieldName.IndexOf("THISPERIOD")>-1)
				{
					if (col.FieldName.IndexOf("_FC") > -1)
						strMask = "N" + Common.NUMBER_DIGIT;
					else
						strMask = "N0";

					col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

					col.DisplayFormat.FormatString = strMask;					
				}

				// FC columns are hidden when the display way is VND, and the exact THISPERIOD and
				// PREPERIOD columns are hidden when it is DC. Any other display way shows both
				// kinds, and columns matching neither test keep their visibility.
				if (col.FieldName.IndexOf("_FC") > -1)
					col.Visible = disCty.DCWayCode != DisplayCurrencyWay.VND;

				if (col.FieldName.Equals("THISPERIOD") || col.FieldName.Equals("PREPERIOD"))
				{
					col.Visible = disCty.DCWayCode != DisplayCurrencyWay.DC;
				}
			}
		}

        /// <summary>
        /// Opens account detail ledgers for the double-clicked row. Common.isIndirect picks
        /// getAccCode_Indirect or getAccCode to map the row's CODE to an account code. A result
        /// containing "|" opens two ledger windows and any other non-empty result opens one. Each
        /// window covers the range in ucDate31 and is shown modeless, owned by this form.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // A negative row handle means the focus is not on a data row, so nothing opens.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                // The as cast yields null when the CODE cell holds no string, and that null is
                // passed on to the mapping method unchanged.
                string sAccCode = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CODE") as string;

                string accCD = Common.isIndirect ? this.getAccCode_Indirect(sAccCode) : this.getAccCode(sAccCode);

                if (accCD != null && accCD != string.Empty && accCD != "")
                {
                    string[] acc = accCD.Split('|');
                    frmAccountDetailLedger f;

                    // Only the first two parts of a split code are opened, e.g. "a|b" opens a
                    // ledger for a and then one for b.
                    if (acc.Length > 1)
                    {
                        //현금+예금포함

                        f = new frmAccountDetailLedger(acc[0], (DateTime)ucDate31.getResult()[1], (DateTime)ucDate31.getResult()[2], false, null, true, new stDisplayCurrency(), "");
                        f.WindowState = FormWindowState.Normal;
                        f.ShowInTaskbar = true;
                        f.Show(this);

                        f = new frmAccountDetailLedger(acc[1], (DateTime)ucDate31.getResult()[1], (DateTime)ucDate31.getResult()[2], false, null, true, new stDisplayCurrency(), "");
                        f.WindowState = FormWindowState.Normal;
                        f.ShowInTaskbar = true;
                        f.Show(this);
                    }
                    else
                    {
                        f = new frmAccountDetailLedger(accCD, (DateTime)ucDate31.getResult()[1], (DateTime)ucDate31.getResult()[2], false, null, true, new stDisplayCurrency(), "");
                        f.WindowState = FormWindowState.Normal;
                        f.ShowInTaskbar = true;
                        f.Show(this);
                    }
                }
            }
        }
	}
}
