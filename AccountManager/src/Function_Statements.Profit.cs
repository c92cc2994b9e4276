/*
 * Computes income-statement figures for the Function_Statements class in one pass over an item
 * table. Each row either sums filtered ledger rows or combines rows already computed earlier in
 * the same pass. A four-slot buffer carries each row's figures from the calculation step to a
 * shared write step. The write step targets either the named yearly columns or a month column
 * pair, depending on the target index. One of four item layouts is chosen from global decision and
 * company flags, and each layout has its own account filters, item numbering and sign rules.
 * Callers must supply tables that match the chosen layout and must place each subtotal row after
 * the rows it reads.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraSplashScreen;


using Utils;

using System.Reflection.Emit;



namespace AccountManager
{
    /// <summary>
    /// 기능 수행에 필요한 명령들을 가지는 함수를 제공하는 클래스.
    /// </summary>
    public partial class Function_Statements
    {
        /// <summary>
        /// Fills the amount columns of every ITEM row in ds_Profit, in table order, and returns the
        /// same DataSet instance changed in place. Leaf items are summed from ledger rows in
        /// THIS_USE999 (and LAST_USE999). Subtotal items are computed from item rows already
        /// written earlier in the same pass. With _bProfitLoss false it works in accumulated mode,
        /// filling current and prior period. With _bProfitLoss true it works in monthly mode and
        /// reads only THIS_USE999, filtered to currMonth when a single month column is the target.
        /// </summary>
        private DataSet SetProfit(string startDate, string endDate, DataSet ds_Profit, int columnIndex, bool isDecision, int iIndexFor = 0)
        {
            // THIS, ITEM and THIS_USE999 must all be present, or null is returned and nothing is
            // written. Callers must check the result for null before using it.
            if (ds_Profit.Tables["THIS"] == null | ds_Profit.Tables["ITEM"] == null) { return null; }
            // Looking up a table by a name that does not exist returns null rather than throwing,
            // and that is what makes these checks work. The test above uses the non-short-circuit
            // operator, so both lookups run, but a missing table only gives null. An incomplete
            // DataSet therefore produces a null result instead of an exception, and it does so
            // before any ITEM cell has been touched.
            if (ds_Profit.Tables["THIS_USE999"] == null) { return null; }
            // LAST_USE999 is required only in accumulated mode, because only that mode selects
            // prior-period ledger rows. Monthly mode runs without it.
            if (!this._bProfitLoss)
            {
                // In accumulated mode every leaf item selects from LAST_USE999 straight after
                // THIS_USE999. Without this guard, the first leaf item would throw a
                // NullReferenceException partway through the pass. Earlier ITEM rows would already
                // hold new values and later rows would keep old ones. Returning here, before the
                // loop starts, leaves the whole ITEM table as it was.
                if (ds_Profit.Tables["LAST_USE999"] == null) { return null; }
            }

            DataTable THIS = ds_Profit.Tables["THIS"];
            DataTable LAST = ds_Profit.Tables["LAST"];
            // THIS_USE999 is the only current-period ledger source in both modes, and every leaf
            // item calls Select on it. It must therefore have ACC_CD, CSD_ACC_CD and the four
            // amount columns, and in monthly mode CHIT_YMD as well. A filter that names a missing
            // column makes Select throw an expression error rather than return no rows.
            DataTable THIS_USE999 = ds_Profit.Tables["THIS_USE999"];
            // This may be null in monthly mode. It is selected from only inside the !_bProfitLoss
            // paths.
            DataTable LAST_USE999 = ds_Profit.Tables["LAST_USE999"];
            // dtItem is both the output of the pass and, for subtotal items, one of its inputs.
            // Subtotal rows are read back from it by Select on ITEM_NM_NO while the outer foreach
            // is still walking its Rows. Only cell values change during the pass, never the set of
            // rows, so the walk over Rows is not disturbed by these writes.
            DataTable dtItem = ds_Profit.Tables["ITEM"];
            // This array is reused for every Select in the pass, whether it matches ledger rows or
            // looks up item rows. Each case overwrites it before reading it. Where a guarded read
            // of '26' or '52' follows under isDecision, it depends on the lookup made just above
            // under the same condition. Inserting a new lookup between the two would make that
            // read use the wrong item.
            DataRow[] dataRowArray;

            // Holds the filter text of the current leaf item. Every leaf case assigns it from
            // scratch before it is used. Because of that, the OR clauses appended for company code
            // 2026 apply only to the item that appended them and never carry into the next item's
            // filter.
            string txt_Select = string.Empty;
            int NUM = 0;


            statements statements = statements.손익계산서;

            //0.당기전일,1.당기,2.전기전일,3.전기
            double[] dArray = new double[4];


            // Set back to true for every row. Only item '23' in the second and last branches
            // clears it, which skips the write step and keeps that row's stored values as they
            // were.
            bool empty = true;
            // namedPairLayout is true only when columnIndex is below 3. It selects two things at once:
            // results go to the named THISYEARMONEY and LASTYEARMONEY columns, and ledger rows are
            // not filtered by month.
            bool namedPairLayout = false;
            // These four names are defaults for the named-pair layout. For a month target, the two
            // THIS names are replaced by the target column and its neighbour. That way subtotal
            // items read back exactly the column pair the leaf items just wrote. The LAST names
            // never change.
            string THISYEARMONEY = "THISYEARMONEY";
            // The LAST names are used by the prior-period reads, and those reads are guarded by
            // namedPairLayout. The exceptions are the accumulated '30' and '60' formulas of the
            // two decision-48 layouts, which read the LAST names with no guard. In those layouts,
            // therefore, LASTYEARMONEY and LASTYEARMONEY_USD must exist in dtItem even when a
            // month column pair is the target. A missing column name makes the DataRow indexer
            // throw.
            string LASTYEARMONEY = "LASTYEARMONEY";
            // The USD names refer to the foreign-currency amount columns. In accumulated mode
            // every subtotal item reads THISYEARMONEY_USD, or its month replacement, back from the
            // rows it combines. That column must therefore exist and hold a number even when all
            // foreign-currency amounts are zero.
            string THISYEARMONEYUSD = "THISYEARMONEY_USD";
            string LASTYEARMONEYUSD = "LASTYEARMONEY_USD";
            // Holds the current row's ITEM_NM_NO as text. A DBNull item number turns into an empty
            // string through ToString, so it is skipped in the same way as a blank one. Such a row
            // keeps its old values and does not stop the pass.
            string itemNoLine = string.Empty;

            
            // A columnIndex of 3 or more targets one month column pair: the local amount at
            // columnIndex and the foreign-currency amount at columnIndex + 1. dtItem must
            // therefore have at least columnIndex + 2 columns, or the column lookup below throws.
            if (columnIndex >= 3)
            {
                // From here on, every subtotal lookup of THISYEARMONEY and THISYEARMONEYUSD reads
                // this month column, not the yearly total column.
                THISYEARMONEY = dtItem.Columns[columnIndex].ColumnName;
                // columnIndex + 1 must be a valid column position. For example, with 20 columns
                // the largest usable columnIndex is 18, because 19 + 1 would be out of range. The
                // names are read here, before the loop starts, so an index that is too large
                // throws IndexOutOfRangeException before any ITEM row has changed.
                THISYEARMONEYUSD = dtItem.Columns[columnIndex + 1].ColumnName;
            }
            else
            {
                // Every columnIndex from 0 to 2 gives the same result, and so does any negative
                // value. On this path the index is never used as a column position, because the
                // write step addresses the named THISYEARMONEY and LASTYEARMONEY columns instead.
                namedPairLayout = true;
            }
            // currMonth stays 0 in the named-pair layout. Every month test below is written as
            // namedPairLayout || (...), so with namedPairLayout true the CHIT_YMD cast and the
            // comparison with 0 are short-circuited and never run.
            int currMonth = 0;
            // A second trace: columnIndex 10, a startDate in November and iIndexFor 2 give 10 - 8
            // + 11 - 2 = 11, which is November. Raising iIndexFor by one moves the computed month
            // back by one. Raising columnIndex by one moves it forward by one. Both values must be
            // chosen together so that the column and the month agree.
            if (!namedPairLayout)
            {
                // Maps the target column to a calendar month. Example: columnIndex 8, startDate in
                // April, iIndexFor 0 gives (8 - 8 + 4 - 0) % 12 = 4, so April. columnIndex 16
                // gives 12 % 12 = 0, which is turned into 12. columnIndex 17 gives 13 % 12 = 1, so
                // January. In C# the remainder of a negative number is negative, so the sum must
                // stay positive or no ledger row matches. startDate is parsed with the current
                // culture, and only on this path.
                currMonth = (columnIndex - 8 + DateTime.Parse(startDate).Month - iIndexFor) % 12 == 0 ? 12 : (columnIndex - 8 + DateTime.Parse(startDate).Month - iIndexFor) % 12;
            }

            // Picks one of four item layouts. If decision is not "48" and Common.is200 holds, the
            // first branch runs. If decision is not "48" without is200, the second runs. If
            // decision is "48" and Common.is133 holds, the third runs. If decision is "48" without
            // is133, the last runs. Item numbers and account filters differ between the branches,
            // so the ITEM table must match the branch that will run.
            if (Utils.BaseSingleton<GlobalData>.Instance.data.decision != "48" && Common.is200)
            {


                // Rows are processed strictly in ITEM order, and subtotal cases read values
                // written by earlier rows in this same loop. So '01' and '02' must come before
                // '10', '10' and '11' before '20', and so on up to '60'. If a subtotal row came
                // first, it would read stale or empty cells. If a referenced item row is missing,
                // dataRowArray[0] throws IndexOutOfRangeException.
                foreach (DataRow dr_Item in dtItem.Rows)
                {
                    // The flag is reset for each row. A '23' case that cleared it on an earlier
                    // row therefore cannot suppress the write of a later row. In this is200 layout
                    // no case clears it.
                    empty = true;
                    // ITEM_NM_NO must exist as a column, or the string indexer throws. The switch
                    // below compares the text exactly. A stored value such as '1' or ' 01' matches
                    // no case, even though it looks like item '01' on screen.
                    itemNoLine = dr_Item["ITEM_NM_NO"].ToString();

                    // Rows with a blank item number are left unchanged, and they do not stop the
                    // pass.
                    if (itemNoLine == "") { continue; }

                    // Item '70' ends the pass. That row and every row after it keep their current
                    // values.
                    if (itemNoLine.Equals("70")) break;

                    // Each case leaves its figures in dArray, and nothing is written to the row
                    // inside the switch. Leaf cases clear the four slots and then add ledger
                    // amounts. Subtotal cases assign their slots from cells that earlier rows have
                    // already written to dtItem.
                    switch (itemNoLine)
                    {
                        case "01"://매출액
                            // Sales in this branch: ACC_CD starting with _s511, excluding rows
                            // whose CSD_ACC_CD is exactly '911'. The amount is credits minus
                            // debits. Example: credit 1,000 and debit 100 give 900.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD <> '911'", Account_C200_Manager._s511);
                            // dArray is shared by all rows, so every summed item clears it before
                            // accumulating. Otherwise the previous item's totals would carry over.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // Slot layout in accumulated mode: slot 1 is the current-period local
                            // amount and slot 3 its foreign-currency amount, both summed from
                            // THIS_USE999. Slot 0 is the prior-period local amount and slot 2 its
                            // foreign-currency amount, both from LAST_USE999.
                            if (!this._bProfitLoss)
                            {
                                // Credit and debit amounts of one ledger row are added and
                                // subtracted in the same iteration. The order of the selected rows
                                // therefore does not change the result; only the final net is
                                // kept. Example with two rows: credits 500 and 300 and debits 50
                                // and 0 give 500 - 50 + 300 - 0 = 750 in slot 1.
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                // The same filter text is applied to the prior-period ledger. The
                                // local net goes to slot 0 and the foreign-currency net to slot 2.
                                // The accumulated named-pair write stores them in LASTYEARMONEY
                                // and LASTYEARMONEY_USD.
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                // Slot layout in monthly mode. With _bMoneyType, the local amount
                                // goes to slot 2 and the foreign-currency amount to slot 3.
                                // Without it, only the local amount is summed, into slot 1. This
                                // matches the columns the write step picks.
                                if (this._bMoneyType)
                                {
                                    // _bMoneyType decides which slots fill before any ledger row
                                    // is read. The write step checks the same flag to decide which
                                    // slots it stores. Changing how one of them uses the flag
                                    // without changing the other would send sums to slots that are
                                    // never written.
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // With namedPairLayout every selected row counts. Otherwise a row
                                        // counts only when its CHIT_YMD month equals currMonth.
                                        // Only the month number is compared, so rows from the same
                                        // month of different years would be added together.
                                        // CHIT_YMD must hold a DateTime; the cast throws on
                                        // DBNull.
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            // Example for a target month of March. A row dated 15
                                            // March with credit 400 and debit 0 adds 400 to slot
                                            // 2. A row dated 2 April in the same selection adds
                                            // nothing, because its month number is 4, not 3.
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // Without _bMoneyType the foreign-currency amount columns
                                        // are not read at all. Slot 3 stays at the 0 set by the
                                        // reset, and the month write step stores 0 in the
                                        // foreign-currency column in this case anyway.
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            // Companies 1575 and 1940 also deduct debit amounts from sales, taken
                            // from rows whose ACC_CD starts with '511' and whose CSD_ACC_CD starts
                            // with '131'. These are fixed literal prefixes, not the
                            // Account_C200_Manager fields, and credits of these rows are not added
                            // back.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1575"
                                || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1940")
                            {
                                // Example: a matching row with a debit of 200 lowers current sales
                                // from 900 to 700. Its foreign-currency debit lowers slot 3 in the
                                // same way.
                                txt_Select = " ACC_CD LIKE '511%' AND CSD_ACC_CD LIKE '131%' ";
                                // The deduction reads THIS_USE999 again with the literal filter,
                                // after the base sales sum is complete, so it subtracts from the
                                // finished net. A ledger row that matches both the base filter and
                                // this one has its credit added and its debit subtracted once by
                                // the base sum, and then has its debit subtracted a second time
                                // here.
                                dataRowArray = THIS_USE999.Select(txt_Select);
                                if (!this._bProfitLoss)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // Accumulated example: a matching row with DEBIT_AMOUNT
                                        // 200 and DEBIT_FC_AMOUNT 15 lowers slot 1 by 200 and slot
                                        // 3 by 15. Its credit columns are not read, so a credit on
                                        // that row neither raises nor lowers sales.
                                        dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    }
                                    // 전기월
                                    dataRowArray = LAST_USE999.Select(txt_Select);
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // The same literal filter is applied to LAST_USE999, so
                                        // slots 0 and 2 receive the matching deduction for the
                                        // prior period. For these two company codes, both periods
                                        // of the row are then built from the same rules.
                                        dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    }
                                }
                                else
                                {
                                    // In monthly mode the deduction uses the same slot choice as
                                    // the base sum above. It therefore reduces the slot that the
                                    // write step will store: slot 2 when _bMoneyType is set,
                                    // otherwise slot 1.
                                    if (this._bMoneyType)
                                    {
                                        foreach (DataRow dr in dataRowArray)
                                        {
                                            if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                            {
                                                // The month test is applied again to each deduction
                                                // row. A debit posted in another month of the
                                                // selected range is not taken from the target
                                                // month's sales, just as that month's credits were
                                                // not added to it.
                                                dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                                dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (DataRow dr in dataRowArray)
                                        {
                                            // Without _bMoneyType only the local debit is
                                            // deducted, from slot 1. This matches the base sum
                                            // above, which filled only slot 1 on this path.
                                            if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                            {
                                                dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            }
                                        }
                                    }
                                }
                            }

                            // After this break the sales figures sit in dArray and go straight to
                            // the write step below the switch. Item '10' later reads sales back
                            // from this row's stored cells, not from dArray, because by then
                            // dArray holds other items' figures.
                            break;//end 매출액

                        // Item '02' is a leaf item. It depends only on the ledger and not on other
                        // ITEM rows, so it can sit anywhere before '10', which subtracts it.
                        case "02"://매출원가
                            // The cost-of-sales filter depends on the company code, and the first
                            // matching condition wins. The Common.is200 tests repeat a condition
                            // this branch already required on entry.
                            if ((Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1652") && Common.is200)
                            {
                                // Company 1652 uses three groups joined by OR. The first is the
                                // three cost prefixes. The second is rows with CSD_ACC_CD under
                                // _s511 and ACC_CD under _s131. The third is rows with CSD_ACC_CD
                                // under _s511 and ACC_CD under _s632. A row matching any group is
                                // summed once.
                                txt_Select = string.Format("(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%') OR (CSD_ACC_CD LIKE '{3}%' AND ACC_CD LIKE '{4}%') OR (CSD_ACC_CD LIKE '{5}%' AND ACC_CD LIKE '{6}%')"
                                                             , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532
                                                             , Account_C200_Manager._s511, Account_C200_Manager._s131
                                                             , Account_C200_Manager._s511, Account_C200_Manager._s632);
                            }
                            else if ((Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1408"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1749"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1818"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1604"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1742"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1737"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1743"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1976"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1585"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1740"
                                      || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1823") && Common.is200)
                            {
                                // These company codes use the three cost prefixes plus rows whose
                                // CSD_ACC_CD starts with _s511 and whose ACC_CD starts with _s131.
                                txt_Select = string.Format("(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%') OR (CSD_ACC_CD LIKE '{3}%' AND ACC_CD LIKE '{4}%')"
                                                             , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532
                                                             , Account_C200_Manager._s511, Account_C200_Manager._s131);
                            }
                            else if ((Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1748") && Common.is200)
                            {
                                // Company 1748 uses the three cost prefixes, the _s511/_s131 pair,
                                // and rows whose CSD_ACC_CD starts with _s511 and whose ACC_CD
                                // starts with _s515.
                                txt_Select = string.Format("(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%') OR (CSD_ACC_CD LIKE '{3}%' AND ACC_CD LIKE '{4}%') OR (CSD_ACC_CD LIKE '{5}%' AND ACC_CD LIKE '{6}%')"
                                                             , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532
                                                             , Account_C200_Manager._s511, Account_C200_Manager._s131
                                                             , Account_C200_Manager._s511, Account_C200_Manager._s515);
                            }
                            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736")
                            {
                                // Company 1736 uses the three cost prefixes plus rows whose
                                // CSD_ACC_CD starts with _s511 and whose ACC_CD starts with _s421.
                                // This test has no Common.is200 condition, though this branch
                                // already requires it.
                                txt_Select = string.Format("(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%') OR (CSD_ACC_CD LIKE '{3}%' AND ACC_CD LIKE '{4}%')"
                                                             , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532
                                                             , Account_C200_Manager._s511, Account_C200_Manager._s421);
                            }
                            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1921")
                            {
                                // Company 1921 uses the three cost prefixes plus rows whose
                                // CSD_ACC_CD starts with _s5113 and whose ACC_CD starts with
                                // _s33311. The outer parentheses wrap the whole OR list.
                                txt_Select = string.Format("(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%' OR (CSD_ACC_CD LIKE '{3}%' AND ACC_CD LIKE '{4}%'))"
                                                             , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532
                                                             , Account_C200_Manager._s5113, Account_C200_Manager._s33311);
                            }
                            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1527")
                            {
                                // Company 1527 uses the three cost prefixes plus rows whose
                                // CSD_ACC_CD starts with _s511 and whose ACC_CD starts with _s338.
                                txt_Select = string.Format("(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%' OR (CSD_ACC_CD LIKE '{3}%' AND ACC_CD LIKE '{4}%'))"
                                                             , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532
                                                             , Account_C200_Manager._s511, Account_C200_Manager._s338);
                            }
                            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1602")
                            {
                                // Company 1602 is narrower than the default. A cost-prefix row
                                // counts only when its CSD_ACC_CD also starts with _s511 or _s911.
                                // Cost rows posted against any other counterpart code are left
                                // out.
                                txt_Select = string.Format("((ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%') AND (CSD_ACC_CD LIKE '{3}%' OR CSD_ACC_CD LIKE '{4}%') )"
                                                             , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532
                                                             , Account_C200_Manager._s511, Account_C200_Manager._s911);
                            }
                            else
                            {
                                // Default cost filter: ACC_CD starting with _s521, _s531 or _s532,
                                // whatever the CSD_ACC_CD.
                                txt_Select = string.Format("(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%')"
                                                             , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532);
                            }

                            // The reset comes after the filter has been chosen and before any
                            // summing. Choosing the filter does not touch dArray, so the position
                            // of the reset relative to that step does not matter. Moving it after
                            // the loops below would wipe out the sums.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);

                            // Cost of sales adds credit amounts only; debit amounts of the
                            // selected rows are not used here.
                            if (!this._bProfitLoss)
                            {
                                // Example: two cost rows with credits 600 and 150 give slot 1 =
                                // 750. Debits of 40 on those rows are not read, so the stored cost
                                // is 750 rather than 710.
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                // Prior-period cost uses the same company-specific filter as the
                                // current period. Both the current and the prior column of the
                                // cost row therefore follow one rule set.
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                // The slot choice matches item '01'. In the month layout the sales
                                // and cost rows therefore store their figures in the same pair of
                                // columns, and '10' reads both from there.
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // Example with a March target: cost rows dated 3 March
                                        // (credit 250) and 28 February (credit 90) give slot 2 =
                                        // 250. The February row fails the month test and
                                        // contributes nothing.
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // Only slot 1 is filled here. Slot 3 stays at the 0 from
                                        // the reset, which is the same value the write step stores
                                        // in the foreign-currency column when _bMoneyType is off.
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            // The cost figure goes to the write step unchanged. Unlike sales, no
                            // company-specific deduction follows it in this layout.
                            break;//end 매출원가

                        // Gross profit reads the stored '01' and '02' cells of this same pass
                        // through THISYEARMONEY and THISYEARMONEY_USD. For a month target these
                        // names point to the month column pair, not the yearly totals. The quoted
                        // '01' in the lookup must match the stored item text.
                        case "10"://매출총이익	
                            // If two ITEM rows carry '01', only the first row returned by Select
                            // is used here. The second row is still processed by the outer loop,
                            // but this subtotal ignores its value.
                            dataRowArray = dtItem.Select("ITEM_NM_NO = '01'");

                            if (!this._bProfitLoss)
                            {
                                dArray[1] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                // Example in the named-pair layout: '01' holds 900 local and 60
                                // foreign, and '02' holds 600 and 45. Slot 1 ends as 900 - 600 =
                                // 300 and slot 3 as 60 - 45 = 15.
                                dArray[3] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                // Prior-year columns are read only in the named-pair layout. A
                                // month column pair has no prior-year counterpart.
                                if (namedPairLayout)
                                {
                                    // For a month target the prior-period reads are skipped. Slots
                                    // 0 and 2 are then not refreshed by this case.
                                    dArray[0] = System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                // '02' is looked up only after '01' has been read, because
                                // dataRowArray is reused for each lookup.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '02'");

                                // Gross profit is sales minus cost. A cost larger than sales gives
                                // a negative value, and it is stored as it is. For example, 500 -
                                // 650 = -150.
                                dArray[1] = dArray[1] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    // The prior period uses the same formula on the LAST columns.
                                    // For example, 700 - 480 = 220 in slot 0.
                                    dArray[0] = dArray[0] - System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                // In monthly mode slot 2 gets the same local amount as slot 1. The
                                // write step stores slot 2 when _bMoneyType is set and slot 1
                                // otherwise, so the subtotal lands in the column either way.
                                dArray[1] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                // Monthly example: '01' stores 900 and '02' stores 600 in the
                                // target column. Slots 1 and 2 both become 300, so whichever of
                                // the two slots the write step stores, the row gets 300.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '02'");

                                dArray[1] = dArray[1] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }


                            break;//end 매출총이익

                        case "11":////판매비와관리비

                            // SG&A in this branch: ACC_CD starting with _s632 and CSD_ACC_CD
                            // exactly '911'. The amount is credits minus debits.
                            txt_Select = string.Format("(ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911') " //판매비와관리비
                                                         , Account_C200_Manager._s632);
                            // For company 2026, in accumulated mode only, SG&A also takes rows
                            // with ACC_CD under _s632 and CSD_ACC_CD under _s4212. Monthly mode
                            // keeps the base filter.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2026")
                            {
                                // The extra clause is added exactly when the mode is accumulated.
                                if (!this._bProfitLoss)
                                {
                                    // The base filter is already parenthesised, so this OR adds a
                                    // second group instead of loosening the '911' test.
                                    txt_Select =txt_Select+ string.Format(" OR (ACC_CD LIKE '{0}%' AND CSD_ACC_CD LIKE '{1}%')"
                                                             , Account_C200_Manager._s632, Account_C200_Manager._s4212);
                                }
                            }

                            // Example for code 2026 in accumulated mode: a base row (CSD_ACC_CD
                            // '911') with credit 100, plus an extra row (CSD_ACC_CD under _s4212)
                            // with credit 30 and debit 10, give slot 1 = 100 + 30 - 10 = 120.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // On the monthly path the filter is always the base one here, because
                            // the 2026 clause is appended only when the mode is accumulated.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                // The prior-period SG&A uses the same possibly extended filter.
                                // For code 2026, both periods of the accumulated row therefore
                                // include the extra _s4212 rows.
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // Example: target month 6 with an SG&A row dated in June,
                                        // credit 80 and debit 20. The row adds 60 to slot 2, or to
                                        // slot 1 when _bMoneyType is off. The same row dated in
                                        // July adds nothing.
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 판매비와관리비

                        case "20"://영업이익
                            // Operating profit is item '10' minus item '11'. Example: 300 minus
                            // 120 gives 180.
                            if (!this._bProfitLoss)/* 월별 조회 때에 영업이익, 영업활동, 투자활동, 재무활동 */
                            {

                                // Item '10' and item '11' must both already hold values for this
                                // target. '10' is itself a subtotal, so it must in turn come after
                                // '01' and '02' in ITEM.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '10'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '11'");
                                // Item '11' is negative when debits exceed credits. Subtracting it
                                // then raises operating profit. For example, 300 - (-40) = 340.
                                dArray[1] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else /* 누적 일자별 검색 시 처리 */
                            {
                                // Monthly mode mirrors slot 1 into slot 2 so the write step finds
                                // the value whichever way _bMoneyType points.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '10'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                // Monthly example: '10' stores 410 and '11' stores 95 in the month
                                // column. Slots 1 and 2 both become 315.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '11'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;//end 영업이익

                        case "21": //영업외수익 
                            // Non-operating income: ACC_CD under _s515 with CSD_ACC_CD exactly
                            // '911'. The sign is reversed from sales: debits minus credits.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s515);
                            // Sign example: an income row with debit 70 and credit 20 contributes
                            // 70 - 20 = 50 to slot 1. A row with only a credit of 30 contributes
                            // -30, so together they give 20.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                // The prior-period income uses the same reversed sign, so slots 0
                                // and 2 also hold debits minus credits.
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // Monthly example with _bMoneyType: a row in the target
                                        // month with debit 40, credit 10, foreign debit 4 and
                                        // foreign credit 1 gives slot 2 = 30 and slot 3 = 3.
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 영업외수익 

                        case "22": //영업외비용
                            // Here the reset comes before the filter is built, the reverse of most
                            // leaf items. The order makes no difference, because neither step
                            // reads what the other sets.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;
                            // Non-operating expense: ACC_CD under _s635 with CSD_ACC_CD exactly
                            // '911'. The amount is credits minus debits.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911' ",
                                                        Account_C200_Manager._s635);
                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // Example: expense rows with credits 120 and debits 20 give slot 1 =
                            // 100. '30' later subtracts this from operating profit.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }

                                // Company 2026, accumulated mode only. Debit amounts of rows with
                                // ACC_CD under _s4212 and CSD_ACC_CD starting with the literal
                                // '6352' are added to both periods. Monthly mode adds nothing for
                                // these rows.
                                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2026")
                                {
                                    // The second filter replaces txt_Select only after the base
                                    // sums are finished, so the extra rows are added on top of
                                    // them. Example: base slot 1 = 100 and one extra row with
                                    // debit 25 give 125.
                                    txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD LIKE '{1}%' ",
                                                                Account_C200_Manager._s4212, "6352");
                                    dataRowArray = THIS_USE999.Select(txt_Select);
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    }
                                    // 전기월
                                    dataRowArray = LAST_USE999.Select(txt_Select);
                                    // The extra rows add their debits only. Their credits are not
                                    // read in either period.
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    }
                                }
                            }
                            else
                            {
                                // Monthly mode has no company-specific addition for this item. For
                                // code 2026 the month columns therefore cover only the base '911'
                                // rows.
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            break;//end 영업외비용

                        case "23": //유형자산처분손실
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // Item '23' here matches ACC_CD under _s6351 with no CSD_ACC_CD
                            // condition and sums credits only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%'",
                                                        Account_C200_Manager._s6351);
                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // Example: rows under _s6351 with credits 90 and 10 and a debit of 25
                            // give slot 1 = 100. The debit is not part of the base sum.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            // Company 1836 deducts debit amounts of rows with ACC_CD starting
                            // '111' or '112' and CSD_ACC_CD under _s6351. The parentheses make the
                            // CSD_ACC_CD test apply to both prefixes.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1836")
                            {
                                txt_Select = string.Format("( ACC_CD LIKE '111%' OR ACC_CD LIKE '112%') AND CSD_ACC_CD LIKE '{0}%'",
                                                            Account_C200_Manager._s6351);
                                // This deduction runs after the credit sum and subtracts debits
                                // only. For code 1836 the stored value is the credits under _s6351
                                // minus the debits of the matching '111' or '112' rows. For
                                // example, 100 - 35 = 65.
                                dataRowArray = THIS_USE999.Select(txt_Select);
                                if (!this._bProfitLoss)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    }
                                    // 전기월
                                    dataRowArray = LAST_USE999.Select(txt_Select);
                                    // The prior-period deduction repeats the current one on
                                    // LAST_USE999 and lowers slots 0 and 2 by the matching debits.
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    }
                                }
                                else
                                {
                                    if (this._bMoneyType)
                                    {
                                        foreach (DataRow dr in dataRowArray)
                                        {
                                            // The month test applies to the deduction rows as
                                            // well. Only debits dated in the target month are
                                            // subtracted from that month's figure.
                                            if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                            {
                                                dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                                dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (DataRow dr in dataRowArray)
                                        {
                                            if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                            {
                                                dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            }
                                        }
                                    }
                                }
                            }

                            break;//end 유형자산처분손실

                        case "25": //기타의대손상각비
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // Item '25' in this branch: ACC_CD under _s641 with CSD_ACC_CD exactly
                            // '911'. The amount is credits minus debits.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s641);
                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // Example: matching rows with credits 40 and debits 15 give slot 1 =
                            // 25. In this layout '30' subtracts this item in full, whatever
                            // isDecision is.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 기타의 대손상각비

                        case "26": //기타의대손상각비-폐기처분
                            // Item '26' in this branch: ACC_CD under _s642 with CSD_ACC_CD exactly
                            // '911'. The amount is credits minus debits.
                            txt_Select = string.Format("(ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911') "
                                                        , Account_C200_Manager._s642);
                            // Example for code 2026 in accumulated mode: a base row with credit
                            // 12, plus an extra _s4212 row with credit 8 and debit 3, give slot 1
                            // = 12 + 8 - 3 = 17.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // Company 2026 in accumulated mode also takes rows under _s642 whose
                            // CSD_ACC_CD starts with _s4212, the same pattern as item '11'.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2026")
                            {
                                if (!this._bProfitLoss)
                                {
                                    txt_Select = txt_Select + string.Format(" OR (ACC_CD LIKE '{0}%' AND CSD_ACC_CD LIKE '{1}%') "
                                                             , Account_C200_Manager._s642, Account_C200_Manager._s4212);
                                }
                            }

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // Item '26' is computed and written here even when isDecision is
                            // false. The flag decides only whether '30' subtracts it.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 기타의 대손상각비

                        // Pre-tax profit here is '20' plus '21' minus '22' minus '25' minus '26'.
                        // Example: 180 + 50 - 30 - 10 - 5 = 185. Item '23' is computed above but
                        // is not part of this sum.
                        case "30"://법인세차감전손익
                            // These two arrays hold one addend and one subtrahend at a time. They
                            // are reloaded for '25' and '26' after '21' and '22' have been
                            // applied.
                            double[] dArray_5511 = new double[4];
                            // Both helper arrays are local to this case and start at zero each
                            // time the case runs. Nothing carries over from an earlier row.
                            double[] dArray_5512 = new double[4];

                            if (!this._bProfitLoss)
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '20'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '21'");
                                dArray_5511[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_5511[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray_5511[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray_5511[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                // Example in the named-pair layout: '20' = 180, '21' = 50 and '22'
                                // = 30 give 180 + 50 - 30 = 200 in slot 1, before the allowance
                                // items are taken off.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '22'");
                                dArray_5512[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_5512[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray_5512[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray_5512[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                // '21' and '22' are applied before the arrays are reused, so the
                                // reload below does not lose them.
                                dArray[1] = dArray[1] + dArray_5511[1] - dArray_5512[1];
                                dArray[3] = dArray[3] + dArray_5511[3] - dArray_5512[3];
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] + dArray_5511[0] - dArray_5512[0];
                                    dArray[2] = dArray[2] + dArray_5511[2] - dArray_5512[2];
                                }

                                // The addend array is reused for '25', which is subtracted rather
                                // than added. The sign comes from the formula below, not from
                                // which array holds the value.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '25'");
                                dArray_5511[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_5511[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray_5511[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray_5511[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                // A new zeroed array replaces the one that held '22'. When
                                // isDecision is false, '26' therefore counts as exactly 0 and its
                                // row is never looked up, so an ITEM table without a '26' row
                                // still works.
                                dArray_5512 = new double[4];
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = '26'");
                                    dArray_5512[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_5512[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }
                                // This prior-period read uses the '26' lookup made inside the
                                // isDecision block just above. Both blocks test isDecision, so
                                // dataRowArray holds the '26' rows whenever this block runs.
                                if (isDecision && namedPairLayout)
                                {
                                    dArray_5512[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray_5512[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }


                                // Continuing the trace: 200 minus '25' (10) minus '26' (5) gives
                                // 185 with isDecision, or 200 - 10 = 190 without it.
                                dArray[1] = dArray[1] - dArray_5511[1] - dArray_5512[1];
                                dArray[3] = dArray[3] - dArray_5511[3] - dArray_5512[3];
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] - dArray_5511[0] - dArray_5512[0];
                                    dArray[2] = dArray[2] - dArray_5511[2] - dArray_5512[2];
                                }
                            }
                            else
                            {
                                // Monthly example: '20' = 180, '21' = 50 and '22' = 30 in the
                                // month column give 200 in both slots 1 and 2 after the next
                                // additions, before '25' and '26' are taken off.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '20'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '21'");

                                dArray_5511[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_5511[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());

                                dArray_5511[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '22'");
                                dArray_5512[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_5512[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_5512[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dArray[1] = dArray[1] + dArray_5511[1] - dArray_5512[1];
                                dArray[2] = dArray[2] + dArray_5511[2] - dArray_5512[2];
                                dArray[3] = dArray[3] + dArray_5511[3] - dArray_5512[3];

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '25'");
                                dArray_5511[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_5511[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_5511[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                // As in accumulated mode, the new array makes '26' count as zero
                                // unless isDecision is set. Monthly mode reads no prior-period
                                // columns, so there is no separate prior-period guard here.
                                dArray_5512 = new double[4];
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = '26'");
                                    dArray_5512[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_5512[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_5512[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }

                                dArray[1] = dArray[1] - dArray_5511[1] - dArray_5512[1];
                                dArray[2] = dArray[2] - dArray_5511[2] - dArray_5512[2];
                                dArray[3] = dArray[3] - dArray_5511[3] - dArray_5512[3];
                            }
                            break;//end 법인세차감전손익

                        case "31": //법인세비용
                            // Income tax: ACC_CD under _s711 with CSD_ACC_CD exactly '911'. The
                            // amount is debits minus credits.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s711);
                            // Tax uses debits minus credits, the opposite sign from sales.
                            // Example: a tax row with debit 80 and a refund row with credit 5 give
                            // slot 1 = 75.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 법인세비용 

                        case "32": //법인세추납액
                            // Item '32': ACC_CD under _s811 with CSD_ACC_CD exactly '911'. The
                            // amount is credits minus debits.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s811);
                            // Example: a matching row with credit 7 and debit 2 gives slot 1 = 5.
                            // '40' then subtracts that 5 from '31'.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 법인세추납액 

                        // Item '40' is '31' minus '32' only; it does not read '30'. Example: 80
                        // minus 5 gives 75.
                        case "40"://당기순이익
                            if (!this._bProfitLoss)
                            {
                                // Named-pair example for the prior period: '31' = 60 and '32' = 4
                                // in the LAST columns give slot 0 = 56.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '31'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '32'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] - Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                // Monthly mode reads only the current-period column of both items.
                                // The result therefore lands in slots 1 and 2 together.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '31'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '32'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;

                        // Item '50' is '30' plus '40'. Example: 185 + 75 = 260. Both rows must
                        // already be written.
                        case "50"://당기총포괄손익
                            if (!this._bProfitLoss)
                            {
                                // Foreign-currency example: '30' = 12 and '40' = 5 in
                                // THISYEARMONEY_USD give slot 3 = 17.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '30'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '40'");

                                dArray[1] = dArray[1] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] + Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] + Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] + Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '30'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '40'");

                                dArray[1] = dArray[1] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] + Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;

                        case "51":
                            // Item '51': ACC_CD under _s8211 with CSD_ACC_CD exactly '911'. The
                            // amount is credits minus debits.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s8211);
                            // Example: rows under _s8211 with credit 30 and debit 10 give slot 1 =
                            // 20. '60' subtracts this from '50'.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // Here the local pair is added and subtracted before the
                                        // foreign pair, a different statement order from the other
                                        // items. The result is the same, because each slot is
                                        // updated on its own.
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;

                        case "52":
                            // Item '52': ACC_CD under _s8212 with CSD_ACC_CD exactly '911'. The
                            // amount is credits minus debits.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s8212);
                            // Example: a row under _s8212 with credit 15 and debit 5 gives slot 1
                            // = 10. '60' subtracts it only when isDecision is set.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;

                        // Item '60' is '50' minus '51', minus '52' when isDecision is set.
                        // Example: 260 - 20 - 10 = 230.
                        case "60":
                            if (!this._bProfitLoss)
                            {
                                // The lookups run in the order '50', '51', '52', and each one
                                // overwrites dataRowArray. Each prior-period read under a
                                // namedPairLayout test must therefore stay directly after its own
                                // lookup.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '50'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '51'");
                                dArray[1] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                // Item '52' enters the current-period columns only when isDecision
                                // is true.
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = '52'");
                                    dArray[1] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[3] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }
                                // When isDecision is false this block is skipped as well. Slot 0
                                // then stays at '50' minus '51' for the prior period, for example
                                // 240 - 18 = 222.
                                if (isDecision && namedPairLayout)
                                {
                                    dArray[0] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                // Monthly example: '50' = 310 and '51' = 25 give 285 in slots 1
                                // and 2. With isDecision and '52' = 15 they become 270.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '50'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '51'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                // In monthly mode '52' is looked up only when isDecision is set,
                                // and then it must exist.
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = '52'");

                                    dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }
                            }
                            break;

                        default:

                            break;
                    }
                    // default 적용

                    if (empty)
                    {
                        // The write step. With namedPairLayout in accumulated mode, all four named columns
                        // are written. With namedPairLayout in monthly mode, only the two local named
                        // columns are written and the USD columns keep their values. With a month
                        // target and _bMoneyType, slots 2 and 3 go to the column pair. Otherwise
                        // slot 1 goes to the local column and the foreign-currency column is set
                        // to 0.
                        if (namedPairLayout)
                        {
                            // Accumulated named-pair mode stores all four slots. Every item in
                            // this layout fills slots 0 to 3 on this path before it gets here.
                            if (!this._bProfitLoss)
                            {
                                dr_Item[THISYEARMONEY] = dArray[1];						//당기누적
                                dr_Item[LASTYEARMONEY] = dArray[0];						//전기누적
                                dr_Item[THISYEARMONEYUSD] = dArray[3];					//당기누적
                                dr_Item[LASTYEARMONEYUSD] = dArray[2];					//전기누적
                            }
                            else
                            {
                                // In monthly mode with _bMoneyType, leaf items fill slot 2 and
                                // leave slot 1 at 0. This choice is what carries their sums into
                                // THISYEARMONEY. Subtotals hold the same value in both slots, so
                                // they are stored correctly either way.
                                dr_Item[THISYEARMONEY] = this._bMoneyType ? dArray[2] : dArray[1];						//당기누적
                                dr_Item[LASTYEARMONEY] = dArray[0];						//전기누적
                            }
                        }
                        else if (this._bMoneyType)
                        {
                            // A month target is written by position, not by name. columnIndex is
                            // the local amount and columnIndex + 1 is the foreign amount. These
                            // are the same columns that THISYEARMONEY and THISYEARMONEY_USD were
                            // renamed to at the start, so subtotal rows read back exactly what was
                            // stored here.
                            dr_Item[columnIndex] = dArray[2];				//당기
                            dr_Item[columnIndex + 1] = dArray[3];			//당기
                        }
                        else
                        {
                            // Example: month target column 10 with slot 1 = 300 stores 300 in
                            // column 10 and 0 in column 11.
                            dr_Item[columnIndex] = dArray[1];				//당기
                            // The foreign-currency column is explicitly set to zero when
                            // _bMoneyType is off, so an old value there never survives a refresh.
                            dr_Item[columnIndex + 1] = 0;	//당기
                        }
                    }

                    NUM = NUM + 1;
                }
             
            }

            else if (Utils.BaseSingleton<GlobalData>.Instance.data.decision != "48")
            {

                // This branch runs when decision is not "48" and Common.is200 is false. Rows with
                // a blank item number are skipped here.
                foreach (DataRow dr_Item in dtItem.Rows)
                {
                    empty = true;
                    itemNoLine = dr_Item["ITEM_NM_NO"].ToString();

                    if (itemNoLine == "") { continue; }

                    // As in the other branches, '70' ends the pass and later rows stay unchanged.
                    if (itemNoLine.Equals("70")) break;

                    // Compared with the is200 layout, most leaf items here add one side of the
                    // ledger only, credits or debits, with no netting. Sales and cost also have no
                    // company-specific filters here.
                    switch (itemNoLine)
                    {
                        case "01"://매출액
                            // Sales here match ACC_CD under _s511 or _s512, with no CSD_ACC_CD
                            // condition. Only credit amounts are added.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%'", Account_C200_Manager._s511, Account_C200_Manager._s512);
                            // Example: rows under _s511 with credit 900 and rows under _s512 with
                            // credit 100 give slot 1 = 1,000. Debits on either are not subtracted.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                // Prior-period sales use the same two prefixes on LAST_USE999 and
                                // fill slots 0 and 2.
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        // Month example: target 4 with credits of 200 dated in
                                        // April and 50 dated in May gives slot 2 = 200.
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            break;//end 매출액
                      
                        
                        case "02"://매출원가
                            // The cost filter here has no company-code variants: the three cost
                            // prefixes, credits only.
                            txt_Select = string.Format("(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%')"
                                                        , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532);

                            // Example: cost rows with credits 400 and 200 give slot 1 = 600. Gross
                            // profit then becomes 1,000 - 600 = 400.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);

                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 매출원가 

                        case "10"://매출총이익	
                            dataRowArray = dtItem.Select("ITEM_NM_NO = 01");

                            // Named-pair example: '01' = 1,000 and '02' = 600 give 400 in slot 1.
                            // The USD pair is handled the same way in slot 3.
                            if (!this._bProfitLoss)
                            {
                                dArray[1] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 02");

                                dArray[1] = dArray[1] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] - System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                // Monthly mode copies the '01' local value into slots 1 and 2 and
                                // then subtracts '02' from both. The write step, whichever of the
                                // two slots it stores, therefore gets the same figure.
                                dArray[1] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 02");

                                dArray[1] = dArray[1] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;//end 매출총이익

                        case "11":////판매비와관리비
                            // SG&A here: ACC_CD under _s632 with CSD_ACC_CD exactly '911', credits
                            // only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s632);
                            // Example: SG&A rows with credits 150 and 30 give slot 1 = 180. A
                            // debit on any of these rows is not read in this layout.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 판매비와관리비

                        case "20"://영업이익
                            if (!this._bProfitLoss)/* 월별 조회 때에 영업이익, 영업활동, 투자활동, 재무활동 */
                            {

                                // Operating profit here is '10' minus '11', as in the is200
                                // layout. Continuing the figures above: 400 - 180 = 220.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 10");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 11");
                                dArray[1] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else /* 누적 일자별 검색 시 처리 */
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 10");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 11");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;//end 영업이익

                        case "21"://영업외수익 
                            // Non-operating income here adds debit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s515);
                            // Example: income rows with debits 60 and 15 give slot 1 = 75. Their
                            // credits are not read.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 영업외수익 

                        case "22": //영업외비용
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;
                            // Non-operating expense here adds credit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s635);
                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // Example: expense rows with credits 40 and 10 give slot 1 = 50, which
                            // '30' then subtracts.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            break;//end 영업외비용

                        case "23": //유형자산처분손실
                            // Item '23' is not recalculated in this branch. Clearing empty skips
                            // the write step, so the row keeps whatever it already holds.
                            empty = false;
                            break;//end 유형자산처분손실

                        // In this layout the allowance items are '24' (ACC_CD under _s641) and
                        // '25' (ACC_CD under _s642), one number lower than in the is200 branch.
                        case "24": //기타의대손상각비
                            // Example: allowance rows under _s641 with credits 12 and 8 give slot
                            // 1 = 20. '30' subtracts this in full.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // Only credit amounts of the selected rows are summed.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s641);
                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 기타의 대손상각비

                        case "25": //기타의대손상각비-폐기처분
                            // Item '25' here: ACC_CD under _s642 with CSD_ACC_CD exactly '911',
                            // credits only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911' ",
                                                        Account_C200_Manager._s642);
                            // Example: a row under _s642 with credit 6 gives slot 1 = 6. '30'
                            // subtracts it only when isDecision is set.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {

                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            break;//end 기타의 대손상각비

                        // Pre-tax profit here is '20' plus '21' minus '22' minus '24' minus '25'.
                        // Example: 180 + 50 - 30 - 10 - 5 = 185.
                        case "30"://법인세차감전손익
                            // The helper arrays are new and zeroed each time this case runs. As in
                            // the is200 layout, one holds the value to add and the other the value
                            // to subtract.
                            double[] dArray_51 = new double[4];
                            double[] dArray_52 = new double[4];

                            if (!this._bProfitLoss)
                            {
                                // Trace with the figures above: '20' = 220, '21' = 75 and '22' =
                                // 50 give 245 before the allowance items are taken off.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 20");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 21");
                                dArray_51[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray_51[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray_51[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 22");
                                dArray_52[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_52[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray_52[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray_52[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                // '21' and '22' are applied before the arrays are reused for '24'
                                // and '25'.
                                dArray[1] = dArray[1] + dArray_51[1] - dArray_52[1];
                                dArray[3] = dArray[3] + dArray_51[3] - dArray_52[3];
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] + dArray_51[0] - dArray_52[0];
                                    dArray[2] = dArray[2] + dArray_51[2] - dArray_52[2];
                                }

                                // Item '24' goes into the addend array but is subtracted by the
                                // formula below.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 24");
                                dArray_51[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray_51[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray_51[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                // Zeroing the subtrahend array means '25' counts as 0 when
                                // isDecision is false, and its row need not exist in that case.
                                dArray_52 = new double[4];
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = 25");
                                    dArray_52[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_52[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }
                                if (isDecision && namedPairLayout)
                                {
                                    dArray_52[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray_52[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }


                                // Continuing the trace: 245 - 20 - 6 = 219 with isDecision, or 245
                                // - 20 = 225 without it.
                                dArray[1] = dArray[1] - dArray_51[1] - dArray_52[1];
                                dArray[3] = dArray[3] - dArray_51[3] - dArray_52[3];
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] - dArray_51[0] - dArray_52[0];
                                    dArray[2] = dArray[2] - dArray_51[2] - dArray_52[2];
                                }
                            }
                            else
                            {
                                // Monthly mode applies the same formula to the month column only,
                                // loading each value into slots 1 and 2.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 20");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 21");

                                dArray_51[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 22");
                                dArray_52[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_52[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_52[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dArray[1] = dArray[1] + dArray_51[1] - dArray_52[1];
                                dArray[2] = dArray[2] + dArray_51[2] - dArray_52[2];
                                dArray[3] = dArray[3] + dArray_51[3] - dArray_52[3];

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 24");
                                dArray_51[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dArray_52 = new double[4];
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = 25");
                                    dArray_52[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_52[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_52[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }

                                dArray[1] = dArray[1] - dArray_51[1] - dArray_52[1];
                                dArray[2] = dArray[2] - dArray_51[2] - dArray_52[2];
                                dArray[3] = dArray[3] - dArray_51[3] - dArray_52[3];
                            }
                            break;//end 법인세차감전손익

                        case "31": //법인세비용
                            // Income tax here adds debit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'"
                                                        , Account_C200_Manager._s711);
                            // Example: tax rows with debits 70 and 10 give slot 1 = 80. Credits
                            // are not read here.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            break;//end 법인세비용

                        case "32": //법인세추납액
                            // Item '32' here adds credit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s811);
                            // Example: a row with credit 4 gives slot 1 = 4. With the tax figure
                            // above, '40' then becomes 80 - 4 = 76.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 법인세추납액 

                        // Item '40' here is '31' minus '32'.
                        case "40"://당기순이익
                            // Named-pair example for both periods: '31' = 80 and 66, '32' = 4 and
                            // 2. This gives slot 1 = 76 and slot 0 = 64.
                            if (!this._bProfitLoss)
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 31");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 32");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] - Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 31");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 32");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;

                        // Item '50' here is '30' plus '40'.
                        case "50"://당기총포괄손익
                            if (!this._bProfitLoss)
                            {
                                // Example: '30' = 219 and '40' = 76 give slot 1 = 295.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 30");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 40");

                                dArray[1] = dArray[1] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] + Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] + Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] + Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 30");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 40");

                                dArray[1] = dArray[1] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] + Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;

                        case "51":
                            // Item '51' keeps the credits-minus-debits sign used in every branch.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s8211);
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // Example: a row with credit 25 and debit 5 gives slot 1 = 20.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;

                        case "52":
                            // Item '52' keeps the credits-minus-debits sign used in every branch.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s8212);
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // Example: a row with credit 9 and debit 1 gives slot 1 = 8.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;

                        // Item '60' is '50' minus '51', minus '52' when isDecision is set.
                        case "60":
                            if (!this._bProfitLoss)
                            {
                                // Trace: '50' = 295 and '51' = 20 give 275. With isDecision and
                                // '52' = 8 the result is 267.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 50");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 51");
                                dArray[1] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = 52");
                                    dArray[1] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[3] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }
                                if (isDecision && namedPairLayout)
                                {
                                    dArray[0] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = 50");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = 51");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = 52");

                                    dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }
                            }
                            break;

                    }
                    // default 적용

                    if (empty)
                    {
                        if (namedPairLayout)
                        {
                            if (!this._bProfitLoss)
                            {
                                // Accumulated named-pair mode stores the four slots under their
                                // fixed names. A row that went through case '23' never reaches
                                // this point.
                                dr_Item[THISYEARMONEY] = dArray[1];						//당기누적
                                dr_Item[LASTYEARMONEY] = dArray[0];						//전기누적
                                dr_Item[THISYEARMONEYUSD] = dArray[3];					//당기누적
                                dr_Item[LASTYEARMONEYUSD] = dArray[2];					//전기누적
                            }
                            else
                            {
                                dr_Item[THISYEARMONEY] = dArray[1];						//당기누적
                                dr_Item[LASTYEARMONEY] = dArray[0];						//전기누적
                            }
                        }
                        else if (this._bMoneyType)
                        {
                            // For a month target, the positions columnIndex and columnIndex + 1
                            // are written directly. These are the same columns that subtotal items
                            // read through the renamed THIS names.
                            dr_Item[columnIndex] = dArray[2];				//당기
                            dr_Item[columnIndex + 1] = dArray[3];			//당기
                        }
                        else
                        {
                            dr_Item[columnIndex] = dArray[1];				//당기
                            // Example: with _bMoneyType off and columnIndex 12, the row gets slot
                            // 1 in column 12 and 0 in column 13.
                            dr_Item[columnIndex + 1] = 0;	//당기
                        }
                    }

                    NUM = NUM + 1;
                }
            }

            else if (Common.is133)
            {
                // This branch runs only when decision is "48" and Common.is133 holds.
                foreach (DataRow dr_Item in dtItem.Rows)
                {
                    empty = true;
                    itemNoLine = dr_Item["ITEM_NM_NO"].ToString();

                    // Blank item numbers are skipped here, as in the is200 branch.
                    if (itemNoLine == "") { continue; }

                    if (itemNoLine.Equals("70")) break;

                    // In this layout every recognised item, '23' included, is computed and
                    // written. No case here clears the write flag.
                    switch (itemNoLine)
                    {
                        case "01"://매출액
                            // Sales here match ACC_CD under _s511 with no CSD_ACC_CD condition,
                            // credits only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' ", Account_C200_Manager._s511);
                            // Example: rows under _s511 with credits 800 and 200 give slot 1 =
                            // 1,000. Debits on those rows are not read.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            break;//end 매출액

                        case "02"://매출원가
                            // Cost of sales here takes debit amounts of rows with ACC_CD under
                            // _s511 whose CSD_ACC_CD starts with _s111, _s112 or _s131. The
                            // parentheses keep the three CSD_ACC_CD alternatives tied to the
                            // ACC_CD test.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND (CSD_ACC_CD LIKE '{1}%' OR CSD_ACC_CD LIKE '{2}%' OR CSD_ACC_CD LIKE '{3}%')"
                                                        , Account_C200_Manager._s511, Account_C200_Manager._s111, Account_C200_Manager._s112, Account_C200_Manager._s131);

                            // Example: a row under _s511 posted against a CSD_ACC_CD under _s131
                            // with debit 300, and another posted against _s111 with debit 50, give
                            // slot 1 = 350. Credits are not read.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);

                            // Sales and cost can select the same ledger rows in this layout,
                            // because both filter on ACC_CD under _s511. Sales adds their credits
                            // and cost adds their debits.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 매출원가

                        case "10"://매출총이익	
                            // Gross profit is '01' minus '02', read from cells written earlier in
                            // this pass.
                            dataRowArray = dtItem.Select("ITEM_NM_NO = '01'");

                            // Example: '01' = 1,000 and '02' = 350 give 650 in slot 1.
                            if (!this._bProfitLoss)
                            {
                                dArray[1] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '02'");

                                dArray[1] = dArray[1] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] - System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                dArray[1] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '02'");

                                dArray[1] = dArray[1] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;//end 매출총이익

                        case "11":////판매비와관리비

                            // SG&A here: ACC_CD under _s632 with CSD_ACC_CD exactly '911', credits
                            // only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s632);
                            // Example: SG&A rows with credits 200 and 40 give slot 1 = 240.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 판매비와관리비

                        case "20"://영업이익
                            if (!this._bProfitLoss)/* 월별 조회 때에 영업이익, 영업활동, 투자활동, 재무활동 */
                            {

                                // Example: '10' = 650 and '11' = 240 give an operating profit of
                                // 410.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '10'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '11'");
                                dArray[1] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else /* 누적 일자별 검색 시 처리 */
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '10'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '11'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;//end 영업이익

                        case "21"://영업외수익
                            // Non-operating income here adds debit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s515);
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            // Example: income rows with debits 30 and 20 give slot 1 = 50.
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 영업외수익

                        case "22": //영업외비용
                            // Non-operating expense here adds credit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s635);
                            // Example: an expense row with credit 45 gives slot 1 = 45.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 영업외비용

                        case "23": //유형자산처분손실
                            // This prefix is read from Account_C200, while the other items read
                            // Account_C200_Manager. The item is summed from credits and written
                            // like any other leaf item.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200._s6351);
                            // This filter also requires CSD_ACC_CD to be exactly '911', so only
                            // rows posted against that code count. Example: credits 15 and 5 give
                            // 20.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 유형자산처분손실

                        case "24": //기타의대손상각비
                            // Item '24' here matches ACC_CD under _s642 with CSD_ACC_CD exactly
                            // '911', credits only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s642);
                            // Example: rows under _s642 with credits 10 and 2 give slot 1 = 12.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 기타의 대손상각비

                        case "25": //기타의대손상각비-폐기처분
                            // Item '25' here matches ACC_CD under _s642 with CSD_ACC_CD exactly
                            // '911', credits only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911' ", Account_C200_Manager._s642);
                            // Example: rows matching this filter with credits 10 and 2 give slot 1
                            // = 12. The monthly '30' subtracts this row only when isDecision is
                            // set.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 기타의 대손상각비

                        // In accumulated mode pre-tax profit here is '20' plus '21' minus '22'
                        // minus '24'. Item '25' is not used. Both periods are computed whatever
                        // namedPairLayout is, always from the fixed LAST column names. Example: 180 + 50 -
                        // 30 - 10 = 190.
                        case "30": //법인세비용차감전순이익
                            // These helper arrays are used only on the monthly path. The
                            // accumulated path below computes its four values in single
                            // expressions.
                            double[] dArray_133_51 = new double[4];
                            double[] dArray_133_52 = new double[4];

                            if (!this._bProfitLoss)
                            {
                                // All four item rows must exist; indexing [0] throws when any of
                                // them is missing.
                                DataRow[] dt_20 = dtItem.Select("ITEM_NM_NO = '20'");
                                // Each lookup keeps its own array, so the expressions below can
                                // combine four items without reusing dataRowArray.
                                DataRow[] dt_21 = dtItem.Select("ITEM_NM_NO = '21'");
                                DataRow[] dt_22 = dtItem.Select("ITEM_NM_NO = '22'");
                                DataRow[] dt_24 = dtItem.Select("ITEM_NM_NO = '24'");

                                // Trace: '20' = 410, '21' = 50, '22' = 45 and '24' = 12 give 410 +
                                // 50 - 45 - 12 = 403 in slot 1.
                                dArray[1] = StringEx.ToDouble(dt_20[0][THISYEARMONEY].ToString()) + StringEx.ToDouble(dt_21[0][THISYEARMONEY].ToString())
                                            - StringEx.ToDouble(dt_22[0][THISYEARMONEY].ToString()) - StringEx.ToDouble(dt_24[0][THISYEARMONEY].ToString());
                                dArray[3] = StringEx.ToDouble(dt_20[0][THISYEARMONEYUSD].ToString()) + StringEx.ToDouble(dt_21[0][THISYEARMONEYUSD].ToString())
                                            - StringEx.ToDouble(dt_22[0][THISYEARMONEYUSD].ToString()) - StringEx.ToDouble(dt_24[0][THISYEARMONEYUSD].ToString());
                                dArray[0] = StringEx.ToDouble(dt_20[0][LASTYEARMONEY].ToString()) + StringEx.ToDouble(dt_21[0][LASTYEARMONEY].ToString())
                                            - StringEx.ToDouble(dt_22[0][LASTYEARMONEY].ToString()) - StringEx.ToDouble(dt_24[0][LASTYEARMONEY].ToString());
                                dArray[2] = StringEx.ToDouble(dt_20[0][LASTYEARMONEYUSD].ToString()) + StringEx.ToDouble(dt_21[0][LASTYEARMONEYUSD].ToString())
                                            - StringEx.ToDouble(dt_22[0][LASTYEARMONEYUSD].ToString()) - StringEx.ToDouble(dt_24[0][LASTYEARMONEYUSD].ToString());
                            }
                            else
                            {
                                // In monthly mode '25' is subtracted as well, but only when
                                // isDecision is set.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '20'");

                                // Monthly trace: '20' = 410, '21' = 50 and '22' = 45 give 415.
                                // '24' = 12 then brings it to 403, and with isDecision and '25' =
                                // 12 the result is 391.
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '21'");
                                dArray_133_51[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_133_51[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_133_51[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '22'");
                                dArray_133_52[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_133_52[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_133_52[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dArray[1] = dArray[1] + dArray_133_51[1] - dArray_133_52[1];
                                dArray[2] = dArray[2] + dArray_133_51[2] - dArray_133_52[2];
                                dArray[3] = dArray[3] + dArray_133_51[3] - dArray_133_52[3];

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '24'");
                                dArray_133_51[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_133_51[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_133_51[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                // A new zeroed array replaces the one that held '22'. Without
                                // isDecision, '25' therefore subtracts 0 and need not exist.
                                dArray_133_52 = new double[4];
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = '25'");
                                    dArray_133_52[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_133_52[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_133_52[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }

                                dArray[1] = dArray[1] - dArray_133_51[1] - dArray_133_52[1];
                                dArray[2] = dArray[2] - dArray_133_51[2] - dArray_133_52[2];
                                dArray[3] = dArray[3] - dArray_133_51[3] - dArray_133_52[3];
                            }
                            break; //end 법인세차감전 순이익

                        case "31": //법인세비용
                            // Income tax here adds debit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s711);
                            // Example: tax rows with debits 90 and 10 give slot 1 = 100.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 법인세비용

                        case "32": //법인세추납액
                            // Item '32' here adds credit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s811);
                            // Example: a row with credit 3 gives slot 1 = 3, so '40' becomes 100 -
                            // 3 = 97.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 법인세추납액

                        case "40"://당기순이익
                         
                            // Item '40' here is '31' minus '32'.
                            if (!this._bProfitLoss)
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '31'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '32'");
                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] - Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                            }
                            else
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '31'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '32'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;

                        case "50"://당기총포괄손익
                           
                            // Item '50' here is '30' plus '40'.
                            if (!this._bProfitLoss)
                            {
                                // Example: '30' = 403 and '40' = 97 give slot 1 = 500.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '30'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '40'");

                                dArray[1] = dArray[1] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] + Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] + Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] + Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '30'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '40'");

                                dArray[1] = dArray[1] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] + Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;

                        case "51":
                            // Item '51' here is credits minus debits of ACC_CD under _s8211 with
                            // CSD_ACC_CD exactly '911'.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s8211);
                            // Example: a row under _s8211 with credit 50 and debit 10 gives slot 1
                            // = 40.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;

                        case "52":
                            // Item '52' here is credits minus debits of ACC_CD under _s8212 with
                            // CSD_ACC_CD exactly '911'.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s8212);
                            // Example: a row under _s8212 with credit 12 and debit 2 gives slot 1
                            // = 10.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;

                        case "60":
                         
                            // In accumulated mode all four columns are computed unconditionally
                            // from the named columns, including the LAST ones.
                            if (!this._bProfitLoss)
                            {
                                // In accumulated mode isDecision plays no part here. Whenever a
                                // '52' row exists it is subtracted, which differs from the monthly
                                // path below.
                                DataRow[] dt_50 = dtItem.Select("ITEM_NM_NO = '50'"); // 당기총포괄이익
                                DataRow[] dt_51 = dtItem.Select("ITEM_NM_NO = '51'"); // 소수주주지분
                                DataRow[] dt_52 = dtItem.Select("ITEM_NM_NO = '52'"); // 수수주주권지분손실

                                // A missing '52' row counts as zero here, but '50' and '51' must
                                // exist. Example: 260 - 20 - 0 = 240 when '52' is absent.
                                dArray[1] = StringEx.ToDouble(dt_50[0][THISYEARMONEY].ToString()) - StringEx.ToDouble(dt_51[0][THISYEARMONEY].ToString())
                                             - (dt_52.Length > 0 ? StringEx.ToDouble(dt_52[0][THISYEARMONEY].ToString()) : 0);
                                // Foreign-currency example: '50' = 40, '51' = 6 and no '52' row
                                // give slot 3 = 34.
                                dArray[3] = StringEx.ToDouble(dt_50[0][THISYEARMONEYUSD].ToString()) - StringEx.ToDouble(dt_51[0][THISYEARMONEYUSD].ToString())
                                         - (dt_52.Length > 0 ? StringEx.ToDouble(dt_52[0][THISYEARMONEYUSD].ToString()) : 0);
                                dArray[0] = StringEx.ToDouble(dt_50[0][LASTYEARMONEY].ToString()) - StringEx.ToDouble(dt_51[0][LASTYEARMONEY].ToString())
                                         - (dt_52.Length > 0 ? StringEx.ToDouble(dt_52[0][LASTYEARMONEY].ToString()) : 0);
                                dArray[2] = StringEx.ToDouble(dt_50[0][LASTYEARMONEYUSD].ToString()) - StringEx.ToDouble(dt_51[0][LASTYEARMONEYUSD].ToString())
                                         - (dt_52.Length > 0 ? StringEx.ToDouble(dt_52[0][LASTYEARMONEYUSD].ToString()) : 0);
                            }
                            else
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '50'");

                                // Monthly example: '50' = 500 and '51' = 40 give 460. With
                                // isDecision and '52' = 10 the result is 450.
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '51'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                // In monthly mode '52' is subtracted only when isDecision is set,
                                // and then the row must exist.
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = '52'");
                                    
                                    dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }
                            }
                            break;
                    }

                    if (empty)
                    {
                        if (namedPairLayout)
                        {
                            // Accumulated named-pair mode writes all four named columns, including
                            // the prior-period values that '30' and '60' compute with no guard.
                            if (!this._bProfitLoss)
                            {
                                dr_Item[THISYEARMONEY] = dArray[1];                     //당기누적
                                dr_Item[LASTYEARMONEY] = dArray[0];                     //전기누적
                                dr_Item[THISYEARMONEYUSD] = dArray[3];                  //당기누적
                                dr_Item[LASTYEARMONEYUSD] = dArray[2];                  //전기누적
                            }
                            else
                            {
                                dr_Item[THISYEARMONEY] = dArray[1];                     //당기누적
                                dr_Item[LASTYEARMONEY] = dArray[0];                     //전기누적
                            }
                        }
                        else if (this._bMoneyType)
                        {
                            // Example: columnIndex 14 with slot 2 = 450 and slot 3 = 30 stores 450
                            // in column 14 and 30 in column 15.
                            dr_Item[columnIndex] = dArray[2];               //당기
                            dr_Item[columnIndex + 1] = dArray[3];           //당기
                        }
                        else
                        {
                            dr_Item[columnIndex] = dArray[1];               //당기
                            dr_Item[columnIndex + 1] = 0;   //당기
                        }
                    }

                    NUM = NUM + 1;

                }
            }


            else
            {

                // The last branch runs when decision is "48" and Common.is133 is false. Blank item
                // numbers are skipped.
                foreach (DataRow dr_Item in dtItem.Rows)
                {
                    empty = true;
                    itemNoLine = dr_Item["ITEM_NM_NO"].ToString();

                    if (itemNoLine == "") { continue; }

                    if (itemNoLine.Equals("70")) break;

                    // Item numbering and the accumulated '30' and '60' formulas here follow the
                    // is133 layout. Sales, cost and the handling of '23' follow the non-decision
                    // layout without is200.
                    switch (itemNoLine)
                    {
                        case "01"://매출액
                            // Sales here match ACC_CD under _s511 or _s512, credits only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%'", Account_C200_Manager._s511, Account_C200_Manager._s512);
                            // Example: credits of 700 under _s511 and 100 under _s512 give slot 1
                            // = 800.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            break;//end 매출액

                        case "02"://매출원가
                            // The cost filter here is the three cost prefixes, credits only.
                            txt_Select = string.Format("(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%')"
                                                        , Account_C200_Manager._s521, Account_C200_Manager._s531, Account_C200_Manager._s532);

                            // Example: cost credits of 300 and 100 give slot 1 = 400, so '10'
                            // becomes 800 - 400 = 400.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);

                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 매출원가

                        case "10"://매출총이익	
                            dataRowArray = dtItem.Select("ITEM_NM_NO = '01'");

                            // Named-pair example: '01' = 800 and '02' = 400 give 400 in slot 1.
                            // The prior period follows the same way through the LAST columns.
                            if (!this._bProfitLoss)
                            {
                                dArray[1] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '02'");

                                dArray[1] = dArray[1] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] - System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - System.Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                dArray[1] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '02'");

                                dArray[1] = dArray[1] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - System.Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;//end 매출총이익

                        case "11":////판매비와관리비
                            // SG&A here: ACC_CD under _s632 with CSD_ACC_CD exactly '911', credits
                            // only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s632);
                            // Example: SG&A credits of 90 and 30 give slot 1 = 120.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 판매비와관리비

                        case "20"://영업이익
                            if (!this._bProfitLoss)/* 월별 조회 때에 영업이익, 영업활동, 투자활동, 재무활동 */
                            {

                                // Example: '10' = 400 and '11' = 120 give an operating profit of
                                // 280.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '10'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '11'");
                                dArray[1] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] -= Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] -= Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else /* 누적 일자별 검색 시 처리 */
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '10'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '11'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;//end 영업이익

                        case "21"://영업외수익
                            // Non-operating income here adds debit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s515);
                            // Example: income debits of 25 and 5 give slot 1 = 30.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 영업외수익

                        case "22": //영업외비용
                            // Non-operating expense here adds credit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s635);
                            // Example: an expense credit of 20 gives slot 1 = 20.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 영업외비용

                        case "23": //유형자산처분손실
                            // As in the second branch, item '23' is not recalculated and the row
                            // keeps its stored values.
                            empty = false;
                            break;//end 유형자산처분손실

                        case "24": //기타의대손상각비
                            // Item '24' here matches ACC_CD under _s642 with CSD_ACC_CD exactly
                            // '911', credits only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s642);
                            // Example: credits of 8 and 2 under _s642 give slot 1 = 10.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 기타의 대손상각비

                        case "25": //기타의대손상각비-폐기처분
                            // Item '25' here matches ACC_CD under _s642 with CSD_ACC_CD exactly
                            // '911', credits only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911' ", Account_C200_Manager._s642);
                            // Example: credits of 8 and 2 give slot 1 = 10. In monthly mode '30'
                            // subtracts this row only when isDecision is set.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 기타의 대손상각비

                        // In accumulated mode pre-tax profit here is '20' plus '21' minus '22'
                        // minus '24', computed for both periods whatever namedPairLayout is.
                        case "30": //법인세비용차감전순이익
                            // Helper arrays for the monthly path only. The accumulated path below
                            // reads its four items through direct lookups.
                            double[] dArray_51 = new double[4];
                            double[] dArray_52 = new double[4];

                            if (!this._bProfitLoss)
                            {
                                // Each of these four rows must exist, or indexing [0] throws.
                                DataRow[] dt_20 = dtItem.Select("ITEM_NM_NO = '20'");
                                DataRow[] dt_21 = dtItem.Select("ITEM_NM_NO = '21'");
                                DataRow[] dt_22 = dtItem.Select("ITEM_NM_NO = '22'");
                                DataRow[] dt_24 = dtItem.Select("ITEM_NM_NO = '24'");

                                // Trace: '20' = 280, '21' = 30, '22' = 20 and '24' = 10 give 280 +
                                // 30 - 20 - 10 = 280 in slot 1.
                                dArray[1] = StringEx.ToDouble(dt_20[0][THISYEARMONEY].ToString()) + StringEx.ToDouble(dt_21[0][THISYEARMONEY].ToString())
                                            - StringEx.ToDouble(dt_22[0][THISYEARMONEY].ToString()) - StringEx.ToDouble(dt_24[0][THISYEARMONEY].ToString());
                                dArray[3] = StringEx.ToDouble(dt_20[0][THISYEARMONEYUSD].ToString()) + StringEx.ToDouble(dt_21[0][THISYEARMONEYUSD].ToString())
                                            - StringEx.ToDouble(dt_22[0][THISYEARMONEYUSD].ToString()) - StringEx.ToDouble(dt_24[0][THISYEARMONEYUSD].ToString());
                                dArray[0] = StringEx.ToDouble(dt_20[0][LASTYEARMONEY].ToString()) + StringEx.ToDouble(dt_21[0][LASTYEARMONEY].ToString())
                                            - StringEx.ToDouble(dt_22[0][LASTYEARMONEY].ToString()) - StringEx.ToDouble(dt_24[0][LASTYEARMONEY].ToString());
                                dArray[2] = StringEx.ToDouble(dt_20[0][LASTYEARMONEYUSD].ToString()) + StringEx.ToDouble(dt_21[0][LASTYEARMONEYUSD].ToString())
                                            - StringEx.ToDouble(dt_22[0][LASTYEARMONEYUSD].ToString()) - StringEx.ToDouble(dt_24[0][LASTYEARMONEYUSD].ToString());
                            }
                            else
                            {
                                // In monthly mode '25' is also subtracted, but only when
                                // isDecision is set.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '20'");

                                // Monthly trace with the same figures in the month column: 280 +
                                // 30 - 20 = 290, then 290 - 10 = 280. With isDecision and '25' =
                                // 10 the result is 270.
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '21'");
                                dArray_51[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '22'");
                                dArray_52[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_52[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_52[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dArray[1] = dArray[1] + dArray_51[1] - dArray_52[1];
                                dArray[2] = dArray[2] + dArray_51[2] - dArray_52[2];
                                dArray[3] = dArray[3] + dArray_51[3] - dArray_52[3];

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '24'");
                                dArray_51[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray_51[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dArray_52 = new double[4];
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = '25'");
                                    dArray_52[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_52[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray_52[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }

                                dArray[1] = dArray[1] - dArray_51[1] - dArray_52[1];
                                dArray[2] = dArray[2] - dArray_51[2] - dArray_52[2];
                                dArray[3] = dArray[3] - dArray_51[3] - dArray_52[3];
                            }
                            break; //end 법인세차감전 순이익

                        case "31": //법인세비용
                            // Income tax here adds debit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s711);
                            // Example: tax debits of 50 and 6 give slot 1 = 56.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }

                            break;//end 법인세비용

                        case "32": //법인세추납액
                            // Item '32' here adds credit amounts only.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'",
                                                        Account_C200_Manager._s811);
                            // Example: a credit of 2 gives slot 1 = 2, so '40' becomes 56 - 2 =
                            // 54.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;//end 법인세추납액 

                        case "40"://당기순이익
                            // Item '40' here is '31' minus '32'.
                            if (!this._bProfitLoss)
                            {
                                // Named-pair example for the prior period: '31' = 40 and '32' = 1
                                // in the LAST columns give slot 0 = 39.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '31'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '32'");
                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] - Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                                
                            }
                            else
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '31'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '32'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;

                        case "50"://당기총포괄손익
                            // Item '50' here is '30' plus '40'.
                            if (!this._bProfitLoss)
                            {
                                // Example: '30' = 280 and '40' = 54 give slot 1 = 334.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '30'");
                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '40'");

                                dArray[1] = dArray[1] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] + Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                if (namedPairLayout)
                                {
                                    dArray[0] = dArray[0] + Convert.ToDouble(dataRowArray[0][LASTYEARMONEY].ToString());
                                    dArray[2] = dArray[2] + Convert.ToDouble(dataRowArray[0][LASTYEARMONEYUSD].ToString());
                                }
                            }
                            else
                            {
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '30'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '40'");

                                dArray[1] = dArray[1] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] + Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] + Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                            }
                            break;

                        case "51":
                            // Item '51' here is credits minus debits of ACC_CD under _s8211 with
                            // CSD_ACC_CD exactly '911'.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s8211);
                            // Example: a row under _s8211 with credit 20 and debit 4 gives slot 1
                            // = 16.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;

                        case "52":
                            // Item '52' here is credits minus debits of ACC_CD under _s8212 with
                            // CSD_ACC_CD exactly '911'.
                            txt_Select = string.Format("ACC_CD LIKE '{0}%' AND CSD_ACC_CD = '911'", Account_C200_Manager._s8212);
                            // Example: a row under _s8212 with credit 5 gives slot 1 = 5.
                            dArray[0] = dArray[1] = dArray[2] = dArray[3] = 0;

                            // 당월
                            dataRowArray = THIS_USE999.Select(txt_Select);
                            if (!this._bProfitLoss)
                            {
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                                // 전기월
                                dataRowArray = LAST_USE999.Select(txt_Select);
                                foreach (DataRow dr in dataRowArray)
                                {
                                    dArray[0] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                    dArray[2] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                    dArray[0] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                    dArray[2] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (this._bMoneyType)
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[2] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[2] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                            dArray[3] += StringEx.ToDouble(dr["CREDIT_FC_AMOUNT"].ToString());
                                            dArray[3] -= StringEx.ToDouble(dr["DEBIT_FC_AMOUNT"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dataRowArray)
                                    {
                                        if (namedPairLayout || ((DateTime)dr["CHIT_YMD"]).Month == currMonth)
                                        {
                                            dArray[1] += StringEx.ToDouble(dr["CREDIT_AMOUNT"].ToString());
                                            dArray[1] -= StringEx.ToDouble(dr["DEBIT_AMOUNT"].ToString());
                                        }
                                    }
                                }
                            }
                            break;

                        case "60":
                            if (!this._bProfitLoss)
                            {
                                // Accumulated mode subtracts '52' whenever the row exists,
                                // whatever isDecision is. Trace: 334 - 16 - 5 = 313, or 318 when
                                // '52' is absent.
                                DataRow[] dt_50 = dtItem.Select("ITEM_NM_NO = '50'"); // 당기총포괄이익
                                DataRow[] dt_51 = dtItem.Select("ITEM_NM_NO = '51'"); // 소수주주지분
                                DataRow[] dt_52 = dtItem.Select("ITEM_NM_NO = '52'"); // 수수주주권지분손실

                                // A missing '52' row counts as zero here; '50' and '51' are still
                                // required.
                                dArray[1] = StringEx.ToDouble(dt_50[0][THISYEARMONEY].ToString()) - StringEx.ToDouble(dt_51[0][THISYEARMONEY].ToString())
                                             - (dt_52.Length > 0 ? StringEx.ToDouble(dt_52[0][THISYEARMONEY].ToString()) : 0);
                                dArray[3] = StringEx.ToDouble(dt_50[0][THISYEARMONEYUSD].ToString()) - StringEx.ToDouble(dt_51[0][THISYEARMONEYUSD].ToString())
                                         - (dt_52.Length > 0 ? StringEx.ToDouble(dt_52[0][THISYEARMONEYUSD].ToString()) : 0);
                                dArray[0] = StringEx.ToDouble(dt_50[0][LASTYEARMONEY].ToString()) - StringEx.ToDouble(dt_51[0][LASTYEARMONEY].ToString())
                                         - (dt_52.Length > 0 ? StringEx.ToDouble(dt_52[0][LASTYEARMONEY].ToString()) : 0);
                                dArray[2] = StringEx.ToDouble(dt_50[0][LASTYEARMONEYUSD].ToString()) - StringEx.ToDouble(dt_51[0][LASTYEARMONEYUSD].ToString())
                                         - (dt_52.Length > 0 ? StringEx.ToDouble(dt_52[0][LASTYEARMONEYUSD].ToString()) : 0);
                            }
                            else
                            {
                                // Monthly trace: 334 - 16 = 318, and 313 when isDecision adds '52'
                                // = 5.
                                dataRowArray = dtItem.Select("ITEM_NM_NO = '50'");

                                dArray[1] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                dataRowArray = dtItem.Select("ITEM_NM_NO = '51'");

                                dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());

                                // In monthly mode '52' is subtracted only when isDecision is set,
                                // and then the row must exist.
                                if (isDecision)
                                {
                                    dataRowArray = dtItem.Select("ITEM_NM_NO = '52'");

                                    dArray[1] = dArray[1] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[2] = dArray[2] - Convert.ToDouble(dataRowArray[0][THISYEARMONEY].ToString());
                                    dArray[3] = dArray[3] - Convert.ToDouble(dataRowArray[0][THISYEARMONEYUSD].ToString());
                                }
                            }
                            break;

                    }
                    // default 적용

                    if (empty)
                    {
                        // The same write step as in the other branches: the named columns when
                        // namedPairLayout is set, otherwise the target column pair.
                        if (namedPairLayout)
                        {
                            // Accumulated named-pair mode stores four slots. Rows that went
                            // through '23' keep their old named columns.
                            if (!this._bProfitLoss)
                            {
                                dr_Item[THISYEARMONEY] = dArray[1];						//당기누적
                                dr_Item[LASTYEARMONEY] = dArray[0];						//전기누적
                                dr_Item[THISYEARMONEYUSD] = dArray[3];					//당기누적
                                dr_Item[LASTYEARMONEYUSD] = dArray[2];					//전기누적
                            }
                            else
                            {
                                dr_Item[THISYEARMONEY] = dArray[1];						//당기누적
                                dr_Item[LASTYEARMONEY] = dArray[0];						//전기누적
                            }
                        }
                        else if (this._bMoneyType)
                        {
                            dr_Item[columnIndex] = dArray[2];				//당기
                            dr_Item[columnIndex + 1] = dArray[3];			//당기
                        }
                        else
                        {
                            // Example: columnIndex 16 with slot 1 = 313 stores 313 in column 16
                            // and 0 in column 17.
                            dr_Item[columnIndex] = dArray[1];				//당기
                            dr_Item[columnIndex + 1] = 0;	//당기
                        }
                    }

                    NUM = NUM + 1;
                }
            }
            // The DataSet passed in is returned with its ITEM rows changed in place. Null is
            // returned only by the table checks at the top.
            return ds_Profit;
        }
    }
}
