/*
 * Builds and fills the rows of a cash flow statement held in DataTables. createDataTable lays out
 * a fixed sequence of title, item and subtotal rows. Each item row is keyed by a two-digit CODE
 * and carries this-period and prior-period amounts plus their _FC counterparts, and the row count
 * and positions depend on whether GlobalData's decision is "48" with Common.is133. MixCashFlowData
 * sums item rows by CODE range into subtotal rows that it finds by fixed position, writes
 * beginning and ending cash, copies everything into the display table by row index, and writes the
 * beginning cash it used back into beforeMoneyArray. MixCashFlowData_Indirect instead walks the
 * display table top to bottom, looks up each code in both source tables and keeps running section
 * totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;

using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;

using Utils;
using AM_Net_Manager;
using ValvaVio;

using DevExpress.XtraGrid.Columns;
#pragma warning disable 618
#pragma warning disable 612
namespace AccountManager
{
    public partial class frmCashFlow : DevExpress.XtraEditors.XtraForm
    {
        /// <remarks>
        ///     입력인수가 null인 경우에 대한 점검 없음. 이는, MixCashFlowData() 가 호출되기 전에 점검이 이뤄진 경우를 전제함.
        /// </remarks>
        private void MixCashFlowData(DataTable dt, DataTable dtPrevious, DataTable dtThisYear, double[] beforeMoneyArray)
        {
            DataRow[] FROMROW = null;
            DataRow[] SALESROW = null;
            DataRow[] COSTROW = null;

            // Running totals for the previous period: "from" sums codes 01-07, "sales" sums codes
            // 21-27 and "cost" sums codes 31-36, each kept as a base amount and an _FC amount.
            double fromPreBalance = 0;
            double salesPreBalance = 0;
            double costPreBalance = 0;

            double fromPreBalanceFC = 0;
            double salesPreBalanceFC = 0;
            double costPreBalanceFC = 0;

            // Same three totals for the current period, accumulated separately from the
            // previous-period totals.
            double fromThisBalance = 0;
            double salesThisBalance = 0;
            double costThisBalance = 0;

            double fromThisBalanceFC = 0;
            double salesThisBalanceFC = 0;
            double costThisBalanceFC = 0;



            // These are row positions, not codes, of the rows that get overwritten. They must
            // match the row order createDataTable produces for the same layout condition, or
            // totals land in the wrong rows.
            int fromRow = 0;
            int salesRow = 0;
            int costRow = 0;
            int balanceRow = 0;
            int beforeRow = 0;
            int thistermRow = 0;
            int prevtermRow = 0;

            // The 133 layout has 27 rows, so its subtotal rows sit earlier. For example, the code
            // 30 subtotal is row 15 here but row 17 in the 30-row layout, where codes 26 and 27
            // add two more item rows before it.
            if (GlobalData.Instance.data.decision == "48" && Common.is133)
            {
                fromRow = 8;
                salesRow = 15;
                costRow = 22;
                balanceRow = 23;
                beforeRow = 24;
                thistermRow = 25;
                prevtermRow = 26;
            }
            else
            {
                fromRow = 8;
                salesRow = 17;
                costRow = 25;
                balanceRow = 26;
                beforeRow = 27;
                thistermRow = 28;
                prevtermRow = 29;
            }
            // COUNT is used only by the final copy loop, which resets it again before use.
            int COUNT = 0;
            // 전년도
            if (dtPrevious != null)
            {
                // The previous-period block runs only when a previous table is supplied; otherwise
                // dt's PREPERIOD columns are left as they are. Codes with no row in the table
                // match nothing, so in the 133 layout codes 26, 27 and 36 add nothing.
                FROMROW = dtPrevious.Select("CODE IN('01','02','03','04','05','06','07')");
                foreach (DataRow TMPROW in FROMROW)
                {
                    // Each cell is converted from its text form before being added. For example,
                    // PREPERIOD values 100, -30 and 5 on codes 01-03 give fromPreBalance 75.
                    fromPreBalance = fromPreBalance + Common.AsDouble(TMPROW["PREPERIOD"].ToString());
                    fromPreBalanceFC = fromPreBalanceFC + Common.AsDouble(TMPROW["PREPERIOD_FC"].ToString());
                }
                // The code 20 row is overwritten with the new sum, so any value it held before is
                // discarded; its own code is outside the 01-07 selection and never adds to itself.
                dtPrevious.Rows[fromRow]["PREPERIOD"] = fromPreBalance;
                dtPrevious.Rows[fromRow]["PREPERIOD_FC"] = fromPreBalanceFC;

                SALESROW = dtPrevious.Select("CODE IN('21','22','23','24','25','26','27')");
                foreach (DataRow TMPROW in SALESROW)
                {
                    // Investing items are summed the same way into salesRow (code 30). For
                    // example, 30 and 20 give 50.
                    salesPreBalance = salesPreBalance + Common.AsDouble(TMPROW["PREPERIOD"].ToString());
                    salesPreBalanceFC = salesPreBalanceFC + Common.AsDouble(TMPROW["PREPERIOD_FC"].ToString());
                }
                dtPrevious.Rows[salesRow]["PREPERIOD"] = salesPreBalance;
                dtPrevious.Rows[salesRow]["PREPERIOD_FC"] = salesPreBalanceFC;


                // Financing items 31-36 go into costRow (code 40). For example, -90 alone gives
                // -90.
                COSTROW = dtPrevious.Select("CODE IN('31','32','33','34','35','36')");
                foreach (DataRow TMPROW in COSTROW)
                {
                    costPreBalance = costPreBalance + Common.AsDouble(TMPROW["PREPERIOD"].ToString());
                    costPreBalanceFC = costPreBalanceFC + Common.AsDouble(TMPROW["PREPERIOD_FC"].ToString());
                }
                dtPrevious.Rows[costRow]["PREPERIOD"] = costPreBalance;
                dtPrevious.Rows[costRow]["PREPERIOD_FC"] = costPreBalanceFC;


                // The code 50 row is the sum of the three section totals; with the numbers above,
                // 75 + 50 + (-90) = 35.
                dtPrevious.Rows[balanceRow]["PREPERIOD"] = fromPreBalance + salesPreBalance + costPreBalance;
                dtPrevious.Rows[balanceRow]["PREPERIOD_FC"] = fromPreBalanceFC + salesPreBalanceFC + costPreBalanceFC;

                // For company code "2026" the beginning cash row keeps the value already in the
                // table. For every other company it is taken from beforeMoneyArray slots 2 and 3,
                // the previous period's base and _FC amounts.
                if (Config.Instance.configData.companyCD != "2026")
                {
                    dtPrevious.Rows[beforeRow]["PREPERIOD"] = beforeMoneyArray[2];
                    dtPrevious.Rows[beforeRow]["PREPERIOD_FC"] = beforeMoneyArray[3];
                }
                // Reading the row back means the caller's array ends up holding the beginning cash
                // actually used, including the table's own value in the "2026" case.
                beforeMoneyArray[2] = StringEx.ToDouble(dtPrevious.Rows[beforeRow]["PREPERIOD"].ToString());
                beforeMoneyArray[3] = StringEx.ToDouble(dtPrevious.Rows[beforeRow]["PREPERIOD_FC"].ToString());


                // The code 70 row is the three section totals plus beginning cash plus the code 61
                // row's value, which is read from the table and not recomputed here. With the
                // numbers above, beginning cash 200 and a code 61 value of 0 give 235.
                dtPrevious.Rows[prevtermRow]["PREPERIOD"] = fromPreBalance + salesPreBalance + costPreBalance + beforeMoneyArray[2] + Common.AsDouble(dtPrevious.Rows[thistermRow]["PREPERIOD"]);
                dtPrevious.Rows[prevtermRow]["PREPERIOD_FC"] = fromPreBalanceFC + salesPreBalanceFC + costPreBalanceFC + beforeMoneyArray[3] + Common.AsDouble(dtPrevious.Rows[thistermRow]["PREPERIOD_FC"]);
            }

            // 당년
            SALESROW = dtThisYear.Select("CODE IN('21','22','23','24','25','26','27')");
            // The current-period pass mirrors the previous-period one but reads the THISPERIOD
            // columns and uses beforeMoneyArray slots 0 and 1. dtThisYear is used without a null
            // check, so it must be supplied. The three sections run in a different order here, but
            // each sum reads only item rows, so the results are the same.
            foreach (DataRow TMPROW in SALESROW)
            {
                salesThisBalance = salesThisBalance + Common.AsDouble(TMPROW["THISPERIOD"].ToString());
                salesThisBalanceFC = salesThisBalanceFC + Common.AsDouble(TMPROW["THISPERIOD_FC"].ToString());
            }
            dtThisYear.Rows[salesRow]["THISPERIOD"] = salesThisBalance;
            dtThisYear.Rows[salesRow]["THISPERIOD_FC"] = salesThisBalanceFC;

            FROMROW = dtThisYear.Select("CODE IN('01','02','03','04','05','06','07')");
            foreach (DataRow TMPROW in FROMROW)
            {
                fromThisBalance = fromThisBalance + Common.AsDouble(TMPROW["THISPERIOD"].ToString());
                fromThisBalanceFC = fromThisBalanceFC + Common.AsDouble(TMPROW["THISPERIOD_FC"].ToString());
            }

            // The code 20 row for the current period is filled after the investing subtotal, and
            // row positions come from the same layout variables as above.
            dtThisYear.Rows[fromRow]["THISPERIOD"] = fromThisBalance;
            dtThisYear.Rows[fromRow]["THISPERIOD_FC"] = fromThisBalanceFC;

            COSTROW = dtThisYear.Select("CODE IN('31','32','33','34','35','36')");
            foreach (DataRow TMPROW in COSTROW)
            {
                costThisBalance = costThisBalance + Common.AsDouble(TMPROW["THISPERIOD"].ToString());
                costThisBalanceFC = costThisBalanceFC + Common.AsDouble(TMPROW["THISPERIOD_FC"].ToString());
            }
            dtThisYear.Rows[costRow]["THISPERIOD"] = costThisBalance;
            dtThisYear.Rows[costRow]["THISPERIOD_FC"] = costThisBalanceFC;

            // The balance row uses the local totals rather than reading back the subtotal rows
            // just written.
            dtThisYear.Rows[balanceRow]["THISPERIOD"] = fromThisBalance + salesThisBalance + costThisBalance;
            dtThisYear.Rows[balanceRow]["THISPERIOD_FC"] = fromThisBalanceFC + salesThisBalanceFC + costThisBalanceFC;

            // Same company rule as for the previous period, applied to slots 0 and 1, the current
            // period's base and _FC amounts.
            if (Config.Instance.configData.companyCD != "2026")
            {
                dtThisYear.Rows[beforeRow]["THISPERIOD"] = beforeMoneyArray[0];
                dtThisYear.Rows[beforeRow]["THISPERIOD_FC"] = beforeMoneyArray[1];
            }
            // After this the caller's slots 0 and 1 hold the current beginning cash actually shown
            // in the table.
            beforeMoneyArray[0] = StringEx.ToDouble(dtThisYear.Rows[beforeRow]["THISPERIOD"].ToString());
            beforeMoneyArray[1] = StringEx.ToDouble(dtThisYear.Rows[beforeRow]["THISPERIOD_FC"].ToString());

            // Current-period ending cash is built the same way from the current totals, beginning
            // cash and the code 61 row's existing value.
            dtThisYear.Rows[prevtermRow]["THISPERIOD"] = fromThisBalance + salesThisBalance + costThisBalance + beforeMoneyArray[0] + Common.AsDouble(dtThisYear.Rows[thistermRow]["THISPERIOD"]);
            dtThisYear.Rows[prevtermRow]["THISPERIOD_FC"] = fromThisBalanceFC + salesThisBalanceFC + costThisBalanceFC + beforeMoneyArray[1] + Common.AsDouble(dtThisYear.Rows[thistermRow]["THISPERIOD_FC"]);


            // Results are copied into dt by position, so row n of dt takes row n of each source
            // table. Both source tables therefore need at least as many rows as dt, in the same
            // order; codes are not compared.
            COUNT = 0;
            foreach (DataRow TMPROW in dt.Rows)
            {
                TMPROW["THISPERIOD"] = dtThisYear.Rows[COUNT]["THISPERIOD"];
                TMPROW["THISPERIOD_FC"] = dtThisYear.Rows[COUNT]["THISPERIOD_FC"];
                // Without a previous table only the current-period columns are copied, and dt's
                // PREPERIOD columns keep their old values.
                if (dtPrevious != null)
                {
                    TMPROW["PREPERIOD"] = dtPrevious.Rows[COUNT]["PREPERIOD"];
                    TMPROW["PREPERIOD_FC"] = dtPrevious.Rows[COUNT]["PREPERIOD_FC"];
                }
                COUNT = COUNT + 1;
            }

        }


        /// <summary>
        /// 간접법 현금흐름표 
        /// </summary>
        /// <remarks>
        ///     입력인수가 null인 경우에 대한 점검 없음. 이는, MixCashFlowData() 가 호출되기 전에 점검이 이뤄진 경우를 전제함.
        /// </remarks>
        private void MixCashFlowData_Indirect(DataTable dt, DataTable dtPrevious, DataTable dtThisYear, double[] beforeMoneyArray)
        {
            // These hold the Select matches for the current dt row's code in each source table;
            // only the first match is used.
            DataRow[] previousRows = null;
            DataRow[] thisYearRows = null;

            // 전년도
            double sPreBalance = 0;
            // sPreBalance and sThisBalance hold the looked-up values of the current row. The
            // numbered s variables below are running section totals that grow as dt is walked from
            // top to bottom.
            double sPreBalanceFC = 0;

            // s1 gathers codes 01-07 and is folded into s2 when a code 08 row is reached. s2
            // gathers that plus codes 09-17, s3 codes 21-27, s4 codes 31-36, and s5 (below) codes
            // 60 and 61.
            double s1PreBalance = 0;
            double s1PreBalanceFC = 0;
            double s2PreBalance = 0;
            double s2PreBalanceFC = 0;
            double s3PreBalance = 0;
            double s3PreBalanceFC = 0;

            double s4PreBalance = 0;
            double s4PreBalanceFC = 0;

            double s5PreBalance = 0;
            double s5PreBalanceFC = 0;

            // 당년
            double sThisBalance = 0;
            double sThisBalanceFC = 0;

            double s1ThisBalance = 0;
            double s1ThisBalanceFC = 0;
            double s2ThisBalance = 0;
            double s2ThisBalanceFC = 0;
            double s3ThisBalance = 0;
            double s3ThisBalanceFC = 0;

            double s4ThisBalance = 0;
            double s4ThisBalanceFC = 0;

            double s5ThisBalance = 0;
            double s5ThisBalanceFC = 0;

            string strCode = "";

            // Totals are running, so a subtotal row shows only what was accumulated from rows
            // above it. A subtotal placed before its items would show a partial sum or zero.
            foreach (DataRow TMPROW in dt.Rows)
            {
                strCode = TMPROW["CODE"].ToString();
                // Rows with no code, such as section titles, keep their existing values and feed
                // no total.
                if (strCode == "")
                {
                    continue;
                }

                // Each code is matched with an exact CODE filter, so the source tables can be in
                // any order and need not contain every code.
                previousRows = dtPrevious.Select("CODE = '" + strCode + "'");
                thisYearRows = dtThisYear.Select("CODE = '" + strCode + "'");

                // A code missing from a source table counts as 0 for that period. The values are
                // set on every row, so nothing carries over from the previous row.
                if (previousRows != null && previousRows.Count() > 0)
                {
                    sPreBalance = Common.AsDouble(previousRows[0]["PREPERIOD"]);
                    sPreBalanceFC = Common.AsDouble(previousRows[0]["PREPERIOD_FC"]);
                }
                else
                {
                    sPreBalance = 0;
                    sPreBalanceFC = 0;
                }

                if (thisYearRows != null && thisYearRows.Count() > 0)
                {
                    sThisBalance = Common.AsDouble(thisYearRows[0]["THISPERIOD"]);
                    sThisBalanceFC = Common.AsDouble(thisYearRows[0]["THISPERIOD_FC"]);
                }
                else
                {
                    sThisBalance = 0;
                    sThisBalanceFC = 0;
                }

                // Every coded row has all four amount columns overwritten. The case decides
                // whether the row shows its own looked-up values or a computed total, and which
                // running total it feeds.
                switch (strCode)
                {
                    case "01":  // 당기순이익
                    case "02":    // 감가상각비
                    case "03":	// 퇴직급여
                    case "04":	// 기타의대손상각비
                    case "05":	// 재고자산폐기손실
                    case "06":	// 유형자산폐기손실
                    case "07":	// 기타
                        TMPROW["THISPERIOD"] = sThisBalance;
                        TMPROW["THISPERIOD_FC"] = sThisBalanceFC;
                        TMPROW["PREPERIOD"] = sPreBalance;
                        TMPROW["PREPERIOD_FC"] = sPreBalanceFC;

                        s1ThisBalance += sThisBalance;
                        s1ThisBalanceFC += sThisBalanceFC;

                        s1PreBalance += sPreBalance;
                        s1PreBalanceFC += sPreBalanceFC;

                        break;
                    // Code 08 shows s1 and then adds it into s2, so the code 20 row includes codes
                    // 01-07 only if an 08 row comes before it. For example, s1 = 500 and items
                    // 09-17 summing to -120 give 380 at code 20.
                    case "08":  // 소계
                        TMPROW["THISPERIOD"] = s1ThisBalance;
                        TMPROW["THISPERIOD_FC"] = s1ThisBalanceFC;

                        TMPROW["PREPERIOD"] = s1PreBalance;
                        TMPROW["PREPERIOD_FC"] = s1PreBalanceFC;

                        s2ThisBalance += s1ThisBalance;
                        s2ThisBalanceFC += s1ThisBalanceFC;

                        s2PreBalance += s1PreBalance;
                        s2PreBalanceFC += s1PreBalanceFC;

                        break;

                    // Working-capital items show their own values and add straight into s2; code
                    // 17 is treated the same as 09-16.
                    case "09":  // 매출채권의 증감
                    case "10": // 재고자산의 증감
                    case "11": // 매입채무의 증감
                    case "12": // 선급금의 증감
                    case "13": // 선수금의 증감
                    case "14": // 퇴직금전환금의 증감
                    case "15": // 미지급금의 증감
                    case "16": // 장기선수금의 증감
                    case "17":
                        TMPROW["THISPERIOD"] = sThisBalance;
                        TMPROW["THISPERIOD_FC"] = sThisBalanceFC;
                        TMPROW["PREPERIOD"] = sPreBalance;
                        TMPROW["PREPERIOD_FC"] = sPreBalanceFC;

                        s2ThisBalance += sThisBalance;
                        s2ThisBalanceFC += sThisBalanceFC;

                        s2PreBalance += sPreBalance;
                        s2PreBalanceFC += sPreBalanceFC;

                        break;

                    // Code 20 only displays s2 and adds to nothing, because the code 50 and 70
                    // rows read s2 directly rather than this row.
                    case "20": // 소계
                        TMPROW["THISPERIOD"] = s2ThisBalance;
                        TMPROW["THISPERIOD_FC"] = s2ThisBalanceFC;

                        TMPROW["PREPERIOD"] = s2PreBalance;
                        TMPROW["PREPERIOD_FC"] = s2PreBalanceFC;
                        break;

                    // Investing items show their own values and accumulate into s3, which the code
                    // 30 row then displays.
                    case "21":     // 단기투자자산의 처분
                    case "22":     // 장기투자자산의 처분
                    case "23":     // 토지의 처분
                    case "24":     // 건물의 처분
                    case "25":     // 구축물의 처분
                    case "26":      // 유형자산의 처분
                    case "27":     // 이연법인세자산의 감소
                        TMPROW["THISPERIOD"] = sThisBalance;
                        TMPROW["THISPERIOD_FC"] = sThisBalanceFC;
                        TMPROW["PREPERIOD"] = sPreBalance;
                        TMPROW["PREPERIOD_FC"] = sPreBalanceFC;

                        s3ThisBalance += sThisBalance;
                        s3ThisBalanceFC += sThisBalanceFC;

                        s3PreBalance += sPreBalance;
                        s3PreBalanceFC += sPreBalanceFC;

                        break;

                    // The code 30 row displays s3 without adding it anywhere; the code 50 and 70
                    // rows read s3 directly.
                    case "30":  // 소계
                        TMPROW["THISPERIOD"] = s3ThisBalance;
                        TMPROW["THISPERIOD_FC"] = s3ThisBalanceFC;

                        TMPROW["PREPERIOD"] = s3PreBalance;
                        TMPROW["PREPERIOD_FC"] = s3PreBalanceFC;

                        break;

                    // Financing items show their own values and accumulate into s4.
                    case "31":    // 단기투자자산의 취득
                    case "32":   // 장기투자자산의 취득
                    case "33":   // 토지의 취득
                    case "34":   // 건물의 취득
                    case "35":   // 구축물의 취득
                    case "36":   // 유형자산의 취득
                        TMPROW["THISPERIOD"] = sThisBalance;
                        TMPROW["THISPERIOD_FC"] = sThisBalanceFC;
                        TMPROW["PREPERIOD"] = sPreBalance;
                        TMPROW["PREPERIOD_FC"] = sPreBalanceFC;

                        s4ThisBalance += sThisBalance;
                        s4ThisBalanceFC += sThisBalanceFC;

                        s4PreBalance += sPreBalance;
                        s4PreBalanceFC += sPreBalanceFC;

                        break;

                    // The code 40 row displays s4 only; like 20 and 30, it feeds no later row.
                    case "40":  // 소계
                        TMPROW["THISPERIOD"] = s4ThisBalance;
                        TMPROW["THISPERIOD_FC"] = s4ThisBalanceFC;

                        TMPROW["PREPERIOD"] = s4PreBalance;
                        TMPROW["PREPERIOD_FC"] = s4PreBalanceFC;

                        break;
                    // Code 50 is s2 + s3 + s4. For example, 380 + 50 + (-200) = 230.
                    case "50":  // 소계
                        TMPROW["THISPERIOD"] = s2ThisBalance + s3ThisBalance + s4ThisBalance;
                        TMPROW["THISPERIOD_FC"] = s2ThisBalanceFC + s3ThisBalanceFC + s4ThisBalanceFC;

                        TMPROW["PREPERIOD"] = s2PreBalance + s3PreBalance + s4PreBalance;
                        TMPROW["PREPERIOD_FC"] = s2PreBalanceFC + s3PreBalanceFC + s4PreBalanceFC;

                        break;

                    // Codes 60 and 61 keep their own looked-up values, and both are added into s5
                    // for the ending total.
                    case "60":  // 기초현금및현금성자산
                    case "61":  // 현금의 증감
                        TMPROW["THISPERIOD"] = sThisBalance;
                        TMPROW["THISPERIOD_FC"] = sThisBalanceFC;
                        TMPROW["PREPERIOD"] = sPreBalance;
                        TMPROW["PREPERIOD_FC"] = sPreBalanceFC;

                        s5ThisBalance += sThisBalance;
                        s5ThisBalanceFC += sThisBalanceFC;

                        s5PreBalance += sPreBalance;
                        s5PreBalanceFC += sPreBalanceFC;

                        break;

                    // Code 70 is the code 50 amount plus s5. For example, 230 + 1000 at code 60 +
                    // 0 at code 61 = 1230. s1 counts only through s2, so without an 08 row it is
                    // left out.
                    case "70":  // 기말현금및현금성자산
                        TMPROW["THISPERIOD"] = s2ThisBalance + s3ThisBalance + s4ThisBalance + s5ThisBalance;
                        TMPROW["THISPERIOD_FC"] = s2ThisBalanceFC + s3ThisBalanceFC + s4ThisBalanceFC + s5ThisBalanceFC;

                        TMPROW["PREPERIOD"] = s2PreBalance + s3PreBalance + s4PreBalance + s5PreBalance;
                        TMPROW["PREPERIOD_FC"] = s2PreBalanceFC + s3PreBalanceFC + s4PreBalanceFC + s5PreBalanceFC;

                        break;

                    // Any other code shows its looked-up values and adds to no total.
                    default:
                        TMPROW["THISPERIOD"] = sThisBalance;
                        TMPROW["THISPERIOD_FC"] = sThisBalanceFC;

                        TMPROW["PREPERIOD"] = sPreBalance;
                        TMPROW["PREPERIOD_FC"] = sPreBalanceFC;
                        break;
                }

            }
        }
        // 현금흐름표에 들어갈 컬럼 설정
        public DataTable createDataTable()
        {
            // Indent for item rows in the 30-row layout; the 133 layout indents with four spaces
            // instead.
            string strSPACE = "      ";
            // Columns are added untyped and then given a type, which is allowed because the table
            // has no rows yet. This makes the four amount columns hold doubles, so the zeros
            // assigned below are stored as numbers.
            DataTable dt = new DataTable();
            dt.Columns.Add("ITEM");
            dt.Columns.Add("CODE");
            dt.Columns.Add("DESC");
            dt.Columns.Add("THISPERIOD");
            dt.Columns.Add("PREPERIOD");
            dt.Columns.Add("THISPERIOD_FC");
            dt.Columns.Add("PREPERIOD_FC");

            dt.Columns["ITEM"].DataType = Type.GetType("System.String");
            dt.Columns["CODE"].DataType = Type.GetType("System.String");
            dt.Columns["DESC"].DataType = Type.GetType("System.String");
            dt.Columns["THISPERIOD"].DataType = Type.GetType("System.Double");
            dt.Columns["PREPERIOD"].DataType = Type.GetType("System.Double");
            dt.Columns["THISPERIOD_FC"].DataType = Type.GetType("System.Double");
            dt.Columns["PREPERIOD_FC"].DataType = Type.GetType("System.Double");
            DataRow row;

            // Same condition as in MixCashFlowData. The two must agree, because that method finds
            // subtotal and cash rows by position.
            if (GlobalData.Instance.data.decision == "48" && Common.is133)
            {
                // The 27-row layout has titles at 0, 9 and 16, item rows, subtotals 20, 30 and 40
                // at 8, 15 and 22, then 50, 60, 61, and ending cash 70 last. Codes 26, 27 and 36
                // have no row here.
                for (int i = 0; i < 27; i++)
                {
                    row = dt.NewRow();
                    switch (i)
                    {
                        // Title rows carry an empty CODE, which MixCashFlowData_Indirect skips and
                        // MixCashFlowData never selects.
                        case 0: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_01_TITLE_C133", true); row["CODE"] = ""; break;
                        // 영업활동현금흐름
                        case 1: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_01_C133", true); row["CODE"] = "01"; break;
                        case 2: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_02_C133", true); row["CODE"] = "02"; break;
                        case 3: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_03_C133", true); row["CODE"] = "03"; break;
                        case 4: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_04_C133", true); row["CODE"] = "04"; break;
                        case 5: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_05_C133", true); row["CODE"] = "05"; break;
                        case 6: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_06_C133", true); row["CODE"] = "06"; break;
                        case 7: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_07_C133", true); row["CODE"] = "07"; break;
                        // Subtotal rows are not indented, which sets them apart from the item rows
                        // above them.
                        case 8: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_20_C133", true); row["CODE"] = "20"; break;

                        // 투자활동현금흐름
                        case 9: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_02_TITLE_C133", true); row["CODE"] = ""; break;
                        case 10: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_21_C133", true); row["CODE"] = "21"; break;
                        case 11: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_22_C133", true); row["CODE"] = "22"; break;
                        case 12: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_23_C133", true); row["CODE"] = "23"; break;
                        case 13: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_24_C133", true); row["CODE"] = "24"; break;
                        case 14: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_25_C133", true); row["CODE"] = "25"; break;
                        case 15: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_30_C133", true); row["CODE"] = "30"; break;

                        // 재무활동현금흐름
                        case 16: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_03_TITLE_C133", true); row["CODE"] = ""; break;
                        case 17: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_31_C133", true); row["CODE"] = "31"; break;
                        case 18: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_32_C133", true); row["CODE"] = "32"; break;
                        case 19: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_33_C133", true); row["CODE"] = "33"; break;
                        case 20: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_34_C133", true); row["CODE"] = "34"; break;
                        case 21: row["ITEM"] = "    " + LanguageManager.Instance.getLanguage("CASH_FLOW_35_C133", true); row["CODE"] = "35"; break;
                        case 22: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_40_C133", true); row["CODE"] = "40"; break;
                        case 23: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_50_C133", true); row["CODE"] = "50"; break;
                        case 24: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_60_C133", true); row["CODE"] = "60"; break;
                        case 25: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_61_C133", true); row["CODE"] = "61"; break;
                        // Only the last row gets a DESC value; every other row has DESC set to an
                        // empty string just after the switch.
                        case 26: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_70_C133", true); row["CODE"] = "70"; row["DESC"] = "VII.34"; break;
                    }

                    // Index 26 is the last row in this layout, so skipping it keeps the DESC set
                    // in its case.
                    if (i != 26)
                    {
                        row["DESC"] = "";
                    }

                    // Title rows are added with their amount columns left unset, so they show no
                    // numbers. Every other row starts at 0 in all four amount columns.
                    if (i == 0)
                    {
                        dt.Rows.Add(row);
                    }
                    else if (i == 9)
                    {
                        dt.Rows.Add(row);
                    }
                    else if (i == 16)
                    {
                        dt.Rows.Add(row);
                    }

                    else
                    {
                        row["THISPERIOD"] = 0;
                        row["PREPERIOD"] = 0;
                        row["THISPERIOD_FC"] = 0;
                        row["PREPERIOD_FC"] = 0;

                        dt.Rows.Add(row);
                    }

                }
            }
            else
            {
                // The 30-row layout has titles at 0, 9 and 18, and codes 26, 27 and 36 are
                // present. As a result, every subtotal from code 30 on sits two or three rows
                // later than in the 133 layout, for example code 40 at 25 instead of 22.
                for (int i = 0; i < 30; i++)
                {
                    row = dt.NewRow();

                    switch (i)
                    {
                        case 0: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_01_TITLE", true); row["CODE"] = ""; break;
                        // 영업활동현금흐름
                        case 1: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_01", true); row["CODE"] = "01"; break;
                        case 2: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_02", true); row["CODE"] = "02"; break;
                        case 3: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_03", true); row["CODE"] = "03"; break;
                        case 4: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_04", true); row["CODE"] = "04"; break;
                        case 5: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_05", true); row["CODE"] = "05"; break;
                        case 6: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_06", true); row["CODE"] = "06"; break;
                        case 7: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_07", true); row["CODE"] = "07"; break;
                        // The code 20 subtotal sits at index 8 in both layouts, which is why
                        // fromRow is 8 in either branch of MixCashFlowData.
                        case 8: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_20", true); row["CODE"] = "20"; break;

                        // 투자활동현금흐름
                        case 9: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_02_TITLE", true); row["CODE"] = ""; break;
                        case 10: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_21", true); row["CODE"] = "21"; break;
                        case 11: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_22", true); row["CODE"] = "22"; break;
                        case 12: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_23", true); row["CODE"] = "23"; break;
                        case 13: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_24", true); row["CODE"] = "24"; break;
                        case 14: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_25", true); row["CODE"] = "25"; break;
                        case 15: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_26", true); row["CODE"] = "26"; break;
                        case 16: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_27", true); row["CODE"] = "27"; break;
                        case 17: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_30", true); row["CODE"] = "30"; break;

                        // 재무활동현금흐름
                        case 18: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_03_TITLE", true); row["CODE"] = ""; break;
                        case 19: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_31", true); row["CODE"] = "31"; break;
                        case 20: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_32", true); row["CODE"] = "32"; break;
                        case 21: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_33", true); row["CODE"] = "33"; break;
                        case 22: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_34", true); row["CODE"] = "34"; break;
                        case 23: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_35", true); row["CODE"] = "35"; break;
                        case 24: row["ITEM"] = strSPACE + LanguageManager.Instance.getLanguage("CASH_FLOW_36", true); row["CODE"] = "36"; break;
                        case 25: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_40", true); row["CODE"] = "40"; break;
                        case 26: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_50", true); row["CODE"] = "50"; break;
                        case 27: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_60", true); row["CODE"] = "60"; break;
                        case 28: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_61", true); row["CODE"] = "61"; break;
                        // Ending cash is again the last row, at index 29, matching prevtermRow in
                        // MixCashFlowData.
                        case 29: row["ITEM"] = LanguageManager.Instance.getLanguage("CASH_FLOW_70", true); row["CODE"] = "70"; row["DESC"] = "VII.34"; break;
                    }
                    // Index 29 is the last row of this layout, mirroring the index 26 check in the
                    // other branch.
                    if (i != 29)
                    {
                        row["DESC"] = "";
                    }
                    // Title indexes match the other layout except for the third title, which is 18
                    // here instead of 16.
                    if (i == 0)
                    {
                        dt.Rows.Add(row);
                    }
                    else if (i == 9)
                    {
                        dt.Rows.Add(row);
                    }
                    else if (i == 18)
                    {
                        dt.Rows.Add(row);
                    }

                    else
                    {
                        // Zeros go into every non-title row, including subtotal rows, so
                        // MixCashFlowData's sums have numeric cells to overwrite.
                        row["THISPERIOD"] = 0;
                        row["PREPERIOD"] = 0;
                        row["THISPERIOD_FC"] = 0;
                        row["PREPERIOD_FC"] = 0;

                        dt.Rows.Add(row);
                    }

                }
            }
            // The returned table has the same seven columns in both layouts; only the row count
            // and row positions differ.
            return dt;

        }
    }
}
#pragma warning restore 618
#pragma warning restore 612
