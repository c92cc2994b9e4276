/*
 * Builds the consolidated notes of section V inside the audit-report DataSet, turning
 * trial-balance, balance-sheet, ledger, customer-ledger and fixed-asset figures into text rows of
 * tb_AuditReport. The single method walks the sections in a fixed order. Each section finds its
 * template anchor row, then either appends child rows through the addNewRowAuditReport overloads
 * and the two multi-row helpers, or overwrites existing template rows in place. The counter i, the
 * filter strings and the amount variables are shared by every section, so a section can read
 * values an earlier one left, as V.24.01.11 does. Nothing is returned, and any exception ends the
 * remaining sections.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DataRow = System.Data.DataRow;

#endregion

namespace AccountManager
{
    public partial class frmAuditReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This fills the notes tables of the consolidated section (V.01 to V.49) in
        /// tb_AuditReport. Each section runs only when its anchor row exists. Rows are added under
        /// the anchor's order, or existing template rows are written in place. All figures are
        /// formatted as text ("N0" unless noted) in all three languages.
        /// </summary>
        private void setBalanceSheetC_D_V(DataSet dsAuditReport)
        {
            // The wait form is shown before the try, and it is closed after the try/catch. Any
            // exception from a section ends the remaining sections but still reaches
            // CloseWaitForm.
            Common.ShowWaitForm();

            // Everything below is in one try. The first exception stops every later section, while
            // rows already added or edited stay in the DataSet.
            try
            {
                // The DataTableCollection indexer returns null for a missing name. A DataSet
                // without tb_AuditReport therefore throws at the first Select, and nothing is
                // filled.
                DataTable tbAuditReport = dsAuditReport.Tables["tb_AuditReport"];
                // Balance-sheet items are found by ITEM_NM_NO and read through THISYEARMONEY and
                // LASTYEARMONEY, which the field lists below always give current first, then
                // prior.
                DataTable tbBalanceSheet = dsAuditReport.Tables["tb_BalanceSheet"];
                // Trial-balance rows are found by ACC_CD and carry opening (preDeb, preCdt),
                // movement (Deb, Cdt) and closing (endDeb, endCdt) amounts, plus FC_ versions of
                // several of them that V.01.02 and V.49 read.
                DataTable tbTrialBalance = dsAuditReport.Tables["tb_TrialBalance"];
                // Only the customer-split helper reads this table, in V.04, V.05, V.32 and V.33,
                // filtered on its ACC column by account prefix.
                DataTable tbCustomerLedger = dsAuditReport.Tables["tb_CustomerLedger"];
                DataTable tbProfitLoss = dsAuditReport.Tables["tb_ProfitLoss"];
                // The ledger is registered under the name tbAccLedgerThis. Every ledger sum below
                // reads its debit or credit column, filtered through ConvertBase by the posting
                // account (ACC_CD_LIKE) and the counterpart account (CSD_ACC_CD_LIKE).
                DataTable tbAccLedger = dsAuditReport.Tables["tbAccLedgerThis"];
                // The two register snapshots give accumulated depreciation as SUM(ACCUMONEY) over
                // FA_ACC_CD prefixes: Last for the opening rows and This for the closing rows of
                // V.20 to V.22.
                DataTable tbFixedAssetsSpecLast = dsAuditReport.Tables["tbFixedAssetsSpecLast"];
                DataTable tbFixedAssetsSpecThis = dsAuditReport.Tables["tbFixedAssetsSpecThis"];
                // DEP_MONEY from this table fills the depreciation row in the same three tables.
                DataTable tbFixedAssetsBook = dsAuditReport.Tables["tbFixedAssetsBook"];
                // Read only in V.23, to list the four-character 241x codes and their titles.
                DataTable tbAccCode = dsAuditReport.Tables["tb_AccCode"];

                // cond holds one filter, or several joined by '|'. cond1 holds the part those
                // filters share, and later a bare account code (V.23) and a copied cell text
                // (V.49.04).
                string cond = "";
                string cond1 = "";
                // Child counter for the order suffix. V.01 relies on this initial 0, and every
                // later section that numbers rows sets it first.
                int i = 0;
                // d2 to d5 are written only in the V.24.01.06 block and read in V.24.01.11. d1 is
                // a scratch amount reused by several sections.
                double d1 = 0;
                double d2 = 0;
                double d3 = 0;
                double d4 = 0;
                double d5 = 0;
                // Despite their names these are scratch amounts whose meaning each section sets.
                // They are never cleared, so values carry into the next section until reassigned.
                double debitLast = 0;
                double debit = 0;
                double creditEnd = 0;
                // cre1 to cre5 hold per-column amounts in V.14 and V.20 to V.23, and carry over
                // between sections like the others.
                double cre1 = 0;
                double cre2 = 0;
                double cre3 = 0;
                double cre4 = 0;
                double cre5 = 0;
                // Holds rows picked for per-row loops, or the single trial-balance row whose
                // balances are handed to the customer-split helper.
                DataRow[] dr = null;

                #region V.01 - 연결재무제표

                // Every section looks up its anchor by AUDIT_ORDER and does nothing when the
                // anchor is absent. The anchor's TAB is passed on to every row the section adds.
                DataRow[] drWhere = tbAuditReport.Select("AUDIT_ORDER='V.01.01'");
                // Only drWhere[0] is used. The anchor stays in the table, and the new rows get
                // longer orders that sort directly after it.
                if (drWhere.Length > 0)
                {
                    // Read back from the row, this gives the same text as the filter literal,
                    // "V.01.01".
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    // Every row this section adds is given this TAB value.
                    string strTAB = drWhere[0]["TAB"].ToString();

                    // A child order is the anchor followed by a two-digit counter. For example,
                    // the third row under V.01.01 is V.01.01.03. The string sort of these orders
                    // decides where each row appears.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '111'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_111", "endDeb", "preDeb" }, strTAB, true, "1");
                    // The flag after strTAB is true on heading and total rows (111, 112, 113, item
                    // 112 and item 110) and false on detail lines such as 1111. The "1" that
                    // follows is the same on every call in this method.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '1111'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_1111", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '1112'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_1112", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '1113'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_1113", "endDeb", "preDeb" }, strTAB, false, "1");
                    // The 112 heading comes before its 1121x and 1122x detail rows, which continue
                    // the same counter.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '112'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_112", "endDeb", "preDeb" }, strTAB, true, "1");
                    // Each 1121x and 1122x sub-account gets its own row straight from the trial
                    // balance, in the order Select returns the rows. A missing prefix simply adds
                    // nothing.
                    dr = tbTrialBalance.Select("ACC_CD LIKE '1121%'");
                    // DataTable.Select returns an empty array, not null, when nothing matches, so
                    // the Length test is what skips the loop.
                    if (dr != null && dr.Length > 0)
                    {
                        foreach (DataRow r in dr)
                        {
                            // endDeb becomes the first figure and preDeb the second: the same
                            // current-then-prior order as the "endDeb", "preDeb" field lists of
                            // the rows around it.
                            debitLast = Common.AsDouble(r["endDeb"]);
                            debit = Common.AsDouble(r["preDeb"]);
                            // The three title columns come from the trial-balance row itself, so
                            // the sub-account names follow the chart of accounts rather than the
                            // language table.
                            addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { r["ACCTITLE_NM_KOR"] + "", r["ACCTITLE_NM_ENG"] + "", r["ACCTITLE_NM_VIET"] + "", debitLast.ToString("N0"), debit.ToString("N0") }, strTAB, false, "1");
                        }
                    }
                    // The counter keeps running, so the 1122x rows follow the 1121x rows. If .01
                    // to .05 hold 111 to 112 and four 1121x rows take .06 to .09, then two 1122x
                    // rows take .10 and .11.
                    dr = tbTrialBalance.Select("ACC_CD LIKE '1122%'");
                    if (dr != null && dr.Length > 0)
                    {
                        foreach (DataRow r in dr)
                        {
                            debitLast = Common.AsDouble(r["endDeb"]);
                            debit = Common.AsDouble(r["preDeb"]);
                            addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { r["ACCTITLE_NM_KOR"] + "", r["ACCTITLE_NM_ENG"] + "", r["ACCTITLE_NM_VIET"] + "", debitLast.ToString("N0"), debit.ToString("N0") }, strTAB, false, "1");
                        }
                    }
                    // 113 comes after all the sub-account rows, so its order depends on how many
                    // 1121x and 1122x rows were added.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '113'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_113", "endDeb", "preDeb" }, strTAB, true, "1");
                    // The 112 subtotal here comes from the balance sheet, while the 111 and 112
                    // rows above come from the trial balance.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '112'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_110", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                    // 12881 is a detail line just before the section total.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '12881'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_12881", "endDeb", "preDeb" }, strTAB, false, "1");
                    // The section total is balance-sheet item 110, not the sum of the rows above.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '110'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");

                }
                #endregion
                #region V.02 - 연결자산상황표[유동자산],연결자산상황표(비유동자산)

                // The foreign-currency table for the 1122x accounts has its own anchor and
                // restarts the counter.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.01.02'");
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    i = 0;
                    // The same 1122x sub-accounts are read again, this time for their FC_ columns.
                    dr = tbTrialBalance.Select("ACC_CD LIKE '1122%'");
                    if (dr != null && dr.Length > 0)
                    {
                        foreach (DataRow r in dr)
                        {
                            // The FC_ amounts are read here only for the zero test. The row call
                            // reads them from r again when it formats them.
                            debitLast = Common.AsDouble(r["FC_endDeb"]);
                            debit = Common.AsDouble(r["FC_preDeb"]);
                            // Only sub-accounts with a nonzero foreign-currency balance in either
                            // year produce a row. When none qualify, i stays at 0 and the anchor
                            // is removed below.
                            if (debitLast != 0 || debit != 0)
                            {
                                // The foreign-currency format keeps up to NUMBER_DIGIT decimals
                                // and drops trailing zeros. For example, with 2 digits the format
                                // is "#,###.##" and 1234.5 prints as "1,234.5".
                                addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + (++i).ToString().PadLeft(2, '0'), new[] { r["ACCTITLE_NM_KOR"] + "", r["ACCTITLE_NM_ENG"] + "", r["ACCTITLE_NM_VIET"] + "", Common.AsDouble(r["FC_endDeb"]).ToString("#,###." + "".PadLeft(Common.NUMBER_DIGIT, '#')), Common.AsDouble(r["FC_preDeb"]).ToString("#,###." + "".PadLeft(Common.NUMBER_DIGIT, '#')) }, strTAB, false, "1");
                            }
                        }
                    }
                    // Delete marks the anchor so the empty foreign-currency table does not appear.
                    // Because the whole row goes, its heading disappears with it.
                    if (i == 0)
                        drWhere[0].Delete();
                }
                // --------------- 연결자산상황표(비유동자산) . 002.1 ---------------
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.02.02.01'");
                // The non-current table numbers its rows under V.02.02.01, starting again at .01.
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    i = 0;
                    // Balance-sheet item 121 heads the first group, followed by its trial-balance
                    // detail accounts 1211 and 1212/1213.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '121'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_121", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '1211'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_1211", "endDeb", "preDeb" }, strTAB, false, "1");
                    // The IN list merges 1212 and 1213 into one row, so the amounts of both are
                    // summed into a single pair of figures.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD in ('1212','1213')", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_1212_1213", "endDeb", "preDeb" }, strTAB, false, "1");
                    // Item 123 heads a second group. The four ACCTITLE_NM rows below belong to it,
                    // and the total spans both items.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '123'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_123", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                    // The trailing true takes the row label from the account title (the
                    // ACCTITLE_NM key) instead of a language key.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '12811'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "ACCTITLE_NM", "endDeb", "preDeb" }, strTAB, false, "1", true);
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '12813'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "ACCTITLE_NM", "endDeb", "preDeb" }, strTAB, false, "1", true);
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '12821'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "ACCTITLE_NM", "endDeb", "preDeb" }, strTAB, false, "1", true);
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '12883'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "ACCTITLE_NM", "endDeb", "preDeb" }, strTAB, false, "1", true);
                    // The total spans both balance-sheet items 121 and 123.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO in ('121','123')", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.03 - 연결자산 변동표
                // From here on, each section resets the counter before testing its anchor, so i is
                // 0 whether or not the section runs.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.03.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // With the detail and total both on item 122, this table always shows two
                    // equal pairs of figures.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '122'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_122", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                    // The same balance-sheet item is used for the detail line and the total. With
                    // a single component, both show the same figures.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '122'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.04 - 연결매출채권채무증권
                // The table is header 1311, its customers, header 1312, its customers, then parent
                // 131 as total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.04.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // 1311 opens the table as a trial-balance heading row at .01.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '1311'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_1311", "endDeb", "preDeb" }, strTAB, true, "1");
                    // This select gives the 1311 balances that the helper splits across customers.
                    dr = tbTrialBalance.Select("ACC_CD='1311'");
                    // The order is extended by one level (for example V.04.01 becomes V.04.01.02)
                    // and passed by ref. The helper advances it as it adds customer rows, so the
                    // 1312 header below takes the order the helper leaves.
                    AUDIT_ORDER += "." + (++i).ToString().PadLeft(2, '0');
                    // dr[0] requires a trial-balance row for 1311. If none exists, indexing
                    // throws, the outer catch ends the whole method, and every later section is
                    // skipped.
                    addMultiCustomerRowAuditReport(dsAuditReport, tbCustomerLedger, "ACC LIKE '1311%'", ref AUDIT_ORDER, "endDeb", "preDeb", Common.AsDouble(dr[0]["endDeb"]), Common.AsDouble(dr[0]["preDeb"]), "AUDIT_131_OTHER", strTAB, false, "1");
                    // From here the section uses the order the helper left instead of the counter,
                    // so the 1312 header follows the last 1311 customer row.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '1312'", AUDIT_ORDER, new string[] { "AUDIT_1312", "endDeb", "preDeb" }, strTAB, true, "1");
                    dr = tbTrialBalance.Select("ACC_CD='1312'");
                    // The order is stepped once past the 1312 header before the customer rows are
                    // added, so the header and its first customer row never share an order.
                    AUDIT_ORDER = ConvertBase.AUDIT_ORDER_NEXT(AUDIT_ORDER);
                    addMultiCustomerRowAuditReport(dsAuditReport, tbCustomerLedger, "ACC LIKE '1312%'", ref AUDIT_ORDER, "endDeb", "preDeb", Common.AsDouble(dr[0]["endDeb"]), Common.AsDouble(dr[0]["preDeb"]), "AUDIT_1312_OTHER", strTAB, false, "1");
                    // The total uses 131, the parent of 1311 and 1312.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '131'", AUDIT_ORDER, new string[] { "TTotal", "endDeb", "preDeb" }, strTAB, true, "1");
                }
                #endregion
                #region V.05 - 연결매입채무와 채무증권
                // Payables use the V.04 layout: header, customer rows, second header, customer
                // rows, parent total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.05.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // 3311 opens the table at .01.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3311'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_3311", "endDeb", "preDeb" }, strTAB, true, "1");
                    // This gives the 3311 row whose balances the helper splits by customer.
                    dr = tbTrialBalance.Select("ACC_CD='3311'");
                    AUDIT_ORDER += "." + (++i).ToString().PadLeft(2, '0');
                    // This section has the same layout as V.04 but covers payables 3311 and 3312.
                    // A trial-balance row must exist for each account, otherwise dr[0] throws.
                    addMultiCustomerRowAuditReport(dsAuditReport, tbCustomerLedger, "ACC LIKE '3311%'", ref AUDIT_ORDER, "endDeb", "preDeb", Common.AsDouble(dr[0]["endDeb"]), Common.AsDouble(dr[0]["preDeb"]), "AUDIT_3311_OTHER", strTAB, false, "1");
                    // The 3312 header takes the order the helper left, with no counter step.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3312'", AUDIT_ORDER, new string[] { "AUDIT_3312", "endDeb", "preDeb" }, strTAB, true, "1");
                    dr = tbTrialBalance.Select("ACC_CD='3312'");
                    // Stepping once keeps the 3312 header and its first customer row on different
                    // orders.
                    AUDIT_ORDER = ConvertBase.AUDIT_ORDER_NEXT(AUDIT_ORDER);
                    addMultiCustomerRowAuditReport(dsAuditReport, tbCustomerLedger, "ACC LIKE '3312%'", ref AUDIT_ORDER, "endDeb", "preDeb", Common.AsDouble(dr[0]["endDeb"]), Common.AsDouble(dr[0]["preDeb"]), "AUDIT_3312_OTHER", strTAB, false, "1");
                    // Parent 331 gives the section total on the order the second helper call left.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '331'", AUDIT_ORDER, new string[] { "TTotal", "endDeb", "preDeb" }, strTAB, true, "1");
                }
                #endregion
                #region V.06 - 연결유형자산
                // Three trial-balance detail accounts, then balance-sheet item 133 as the total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.06.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // 13621, 13631 and 13681 are detail lines, so their flag is false.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '13621'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_13621", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '13631'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_13631", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '13681'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_13681", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '133'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.07 - 연결무형자산
                // Only the total row is generated for this section.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.07.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // The fixed ".99" suffix places this total after every numbered child of the
                    // anchor under the string sort.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '134'", AUDIT_ORDER + ".99", new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.08 - 연결미지급금 및 기타채무
                // The section mixes figure rows with label-only rows built from language keys.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.08.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '13851'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_13851", "endDeb", "preDeb" }, strTAB, false, "1");
                    // A label-only row. getLanguage with 0, 1 and 2 fills the first three
                    // positions, the places that take the Korean, English and Vietnamese titles in
                    // the 1121x rows, and no figures follow.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_a", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_a", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_a", 2) }, strTAB, false, "1");
                    // 334 is listed in V.18 as well, so the same balances appear in both tables.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '334'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_334", "endDeb", "preDeb" }, strTAB, false, "1");
                    // 2441 sits here; V.18 has 2442 in the matching position.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '2441'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_2441", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_b", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_b", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_b", 2) }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_c", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_c", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_c", 2) }, strTAB, false, "1");
                    // This row collects 13881, 13883, 13884 and 1411 plus every four-character
                    // 338x account except 3387. 3387 is left out here and shown on its own in
                    // V.47.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD IN ('13881','13883','13884','1411') OR (LEN(ACC_CD) = 4 AND ACC_CD LIKE '338%' AND ACC_CD <> '3387')", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_138_OTHER_d", "endDeb", "preDeb" }, strTAB, false, "1");
                    // Balance-sheet item 136 closes the table as its total.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '136'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.09 - 연결 기타비유동부채
                // This section adds a single total row from item 137 at the fixed .99 order.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.09.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    cond = ConvertBase.ACC_CD_LIKE("6429", " OR ");
                    i = 99;
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '137'", AUDIT_ORDER + ".99", new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.10 - 연결기타비유동부채(충당금)
                // Like V.07, only a .99 total is added, here from item 139.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.10.01'");
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '139'", AUDIT_ORDER + ".99", new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.11 - 연결재고자산(총괄)
                // Accounts 151 to 158 fill .01 to .08, and balance-sheet item 141 takes .09 as the
                // total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.11.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '151'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_151", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '152'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_152", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '153'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_153", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '154'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_154", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '155'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_155", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '156'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_156", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '157'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_157", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '158'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_158", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '141'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.12 - 연결재고자산 평가충당금
                // Only the .99 total from item 149 is added.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.12.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '149'", AUDIT_ORDER + ".99", new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.13 - 연결사채
                // A movement table for item 151: opening, two movement rows on 2421, a label row
                // and the closing line.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.13.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // Only a single value column is filled: the opening amount here, then Deb and
                    // Cdt, then the closing amount on the last row. This builds a movement table
                    // read from top to bottom.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '151'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "LASTYEARMONEY" }, strTAB, true, "1");
                    // All three 2421 rows select the same trial-balance row; only the field after
                    // the label differs.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '2421'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_02", "Deb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '2421'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_03", "Cdt" }, strTAB, false, "1");
                    // With no field names given, this row carries only its label.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '2421'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_04" }, strTAB, false, "1");
                    // The closing line repeats item 151, now read from THISYEARMONEY.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '151'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_05", "THISYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.14 - 연결비상환퇴직급여충당금
                // This anchor ends in a letter, so its children are V.14.01.A.01 and onward.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.14.01.A'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // Nine sub-accounts give rows .01 to .09, and item 153 then takes .10.
                    string[] acc_cd = new string[] { "3331", "3332", "3333", "3334", "3335", "3336", "3337", "3338", "3339" };
                    foreach (string acc in acc_cd)
                    {
                        // Empty field names keep the middle value columns blank, so the opening
                        // amount sits in the first column and endDeb in the fourth.
                        addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '" + acc + "'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "ACCTITLE_NM", "preDeb", "", "", "endDeb" }, strTAB, false, "1", true);
                    }

                    // The balance-sheet total uses the same column layout as the rows above, so
                    // its opening and closing amounts line up with theirs.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '153'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "TTotal", "LASTYEARMONEY", "", "", "THISYEARMONEY" }, strTAB, true, "1");
                }
                // The B table lists the same accounts with four movement columns: opening credit,
                // credit, debit and closing credit.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.14.01.B'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // creditEnd is the ledger debit on 3331 posted against 131 counterparts. It is
                    // taken off both the credit movement and the debit movement, so Cdt minus Deb
                    // is unchanged. For example, Cdt 500, Deb 300 and creditEnd 100 give 400 and
                    // 200, and the net is still 200.
                    debitLast = Common.AsDouble(tbTrialBalance.Compute("SUM(preCdt)", "ACC_CD = '3331'"));
                    // The credit movement of 3331 before the adjustment below.
                    debit = Common.AsDouble(tbTrialBalance.Compute("SUM(Cdt)", "ACC_CD = '3331'"));
                    // The ledger filter ANDs the 3331 posting-account clause with the 131
                    // counterpart clause.
                    creditEnd = Common.AsDouble(tbAccLedger.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("3331", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("131", " OR ")));
                    debit -= creditEnd;
                    // The debit movement of 3331, reduced by the same amount two lines down.
                    d1 = Common.AsDouble(tbTrialBalance.Compute("SUM(Deb)", "ACC_CD = '3331'"));
                    d1 -= creditEnd;
                    // The closing credit is not adjusted. The row shows opening, adjusted credit,
                    // adjusted debit and closing.
                    cre1 = Common.AsDouble(tbTrialBalance.Compute("SUM(endCdt)", "ACC_CD = '3331'"));
                    // 3331 is written with literal figures instead of through the field-list
                    // overload, which is how the adjustment gets into the row.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_3331", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_3331", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_3331", 2), debitLast.ToString("N0"), debit.ToString("N0"), d1.ToString("N0"), cre1.ToString("N0") }, strTAB, false, "1");
                    // The remaining eight sub-accounts follow at .02 to .09.
                    string[] acc_cd = new string[] { "3332", "3333", "3334", "3335", "3336", "3337", "3338", "3339" };
                    foreach (string acc in acc_cd)
                    {
                        // The other 333x accounts use the four-column movement layout directly:
                        // opening, credit, debit and closing.
                        addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '" + acc + "'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "ACCTITLE_NM", "preCdt", "Cdt", "Deb", "endCdt" }, strTAB, false, "1", true);
                    }
                    // debitLast, debit, d1 and cre1 are reassigned here for the parent 333. The
                    // 3331 row has already been written, so overwriting them does not affect it.
                    debitLast = Common.AsDouble(tbTrialBalance.Compute("SUM(preCdt)", "ACC_CD = '333'"));
                    // The parent figures repeat the 3331 steps on account 333.
                    debit = Common.AsDouble(tbTrialBalance.Compute("SUM(Cdt)", "ACC_CD = '333'"));
                    // The total row removes the same 3331-only amount from the 333 totals. That
                    // amount was computed for 3331 alone, so it is not recomputed for the parent
                    // account.
                    debit -= creditEnd;
                    d1 = Common.AsDouble(tbTrialBalance.Compute("SUM(Deb)", "ACC_CD = '333'"));
                    d1 -= creditEnd;
                    cre1 = Common.AsDouble(tbTrialBalance.Compute("SUM(endCdt)", "ACC_CD = '333'"));
                    // The total lands at .10, after 3331 and the eight rows.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 2), debitLast.ToString("N0"), debit.ToString("N0"), d1.ToString("N0"), cre1.ToString("N0") }, strTAB, true, "1");
                }
                #endregion
                #region V.15 - 연결이연법인세부채
                // Item 155 fills both the single detail line and the total with the same figures.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.15.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '155'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A15_01", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '155'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.16 - 연결이연법인세부채(계속)
                // The same two-row pattern on item 213.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.16.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '213'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A16_01", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '213'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.17 - 연결장기성충당금(부채)
                // Three trial-balance detail accounts and item 214 as the total, the same shape as
                // V.06.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.17.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '13622'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_13622", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '13632'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_13632", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '13682'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_13682", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '214'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.18 - 연결기타 비유동부채
                // Same layout as V.08, with 13852 for 13851 and 2442 for 2441. 334 is repeated.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.18.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '13852'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_13852", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A17_01", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A17_01", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A17_01", 2) }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '334'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_334", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '2442'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_2442", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_b", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_b", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_138_OTHER_b", 2) }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A17_03", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A17_03", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A17_03", 2) }, strTAB, false, "1");
                    // 13882, 33872 and 1412 are summed into one row.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD IN ('13882','33872','1412')", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_138", "endDeb", "preDeb" }, strTAB, false, "1");
                    // Item 216 closes the table.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '216'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.19 - 연결이익잉여금
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.19.01'");
                // Starting at 99 makes the first child .100. PadLeft does not shorten "100", so
                // this total's order ends in .100.
                i = 99;
                // As elsewhere, nothing is added when the anchor is absent.
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // The total comes from item 219.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '219'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.20 - 연결채권의 회수가능성 평가표
                // The fixed-asset table for the 211 classes. It has seven columns, one per class
                // in the order 2111, 2112, 2113, 2114, 2115, 2118, then 211 as a whole.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.20.01'");
                // Starting at 1 makes the first row .02, leaving .01 to the existing template row.
                i = 1;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // A heading row with the true flag. The cost block starts here.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", 2) }, strTAB, true, "1");
                    // Opening cost per class from preDeb. debitLast, debit and cre1 to cre5 are
                    // held until the opening net book value row near the end of this block.
                    debitLast = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2111'"));
                    debit = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2112'"));
                    cre1 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2113'"));
                    cre2 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2114'"));
                    cre3 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2115'"));
                    cre4 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2118'"));
                    // cre5 is the opening cost of 211 as a whole, the seventh column.
                    cre5 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '211'"));
                    // The opening cost row, with the seven amounts in class order.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 2), debitLast.ToString("N0"), debit.ToString("N0"), cre1.ToString("N0"), cre2.ToString("N0"), cre3.ToString("N0"), cre4.ToString("N0"), cre5.ToString("N0") }, strTAB, false, "1");
                    // cond1 is the counterpart set shared by most columns. The 2113 column builds
                    // its own list that also includes 3339, so that column alone picks up postings
                    // against 3339.
                    cond1 = ConvertBase.CSD_ACC_CD_LIKE("111,112,331,341,136,3333", " OR ");
                    // Seven filters are joined with '|' and split again when passed in. Piece n
                    // feeds value column n, in the order 2111, 2112, 2113, 2114, 2115, 2118, 211.
                    // A filter must therefore never contain '|' itself, and the piece count must
                    // match the seven "debit" fields.
                    cond = ConvertBase.ACC_CD_LIKE("2111", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2112", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2113", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("111,112,331,341,136,3339,3333", " OR ") +
                           "|" + ConvertBase.ACC_CD_LIKE("2114", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2115", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2118", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("211", " OR ") + " AND " + cond1;
                    // The seven filter pieces feed the seven debit fields, so each column sums
                    // ledger debit for one class.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_02", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    // The next row sums postings to each class against 241.
                    cond1 = ConvertBase.CSD_ACC_CD_LIKE("241", " OR ");
                    cond = ConvertBase.ACC_CD_LIKE("2111", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2112", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2113", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2114", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2115", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2118", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("211", " OR ") + " AND " + cond1;
                    // Each column is ledger debit for its class with a 241 counterpart.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_03", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    cond1 = ConvertBase.CSD_ACC_CD_LIKE("711,512,411", " OR ");
                    // Columns 2112 and 211 use a wider counterpart list that adds 33312, while the
                    // other columns use cond1. The 211 total therefore includes 33312 postings
                    // that only the 2112 column shows among the detail columns.
                    cond = ConvertBase.ACC_CD_LIKE("2111", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2112", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("711,512,411,33312", " OR ") +
                           "|" + ConvertBase.ACC_CD_LIKE("2113", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2114", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2115", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2118", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("211", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("711,512,411,33312", " OR ");
                    // Row A20_04 uses the 711, 512 and 411 counterparts, with the wider list in
                    // the 2112 and 211 columns.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_04", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    cond1 = ConvertBase.ACC_CD_LIKE("217", " OR ");
                    // From here on the roles swap. The asset accounts are the counterparts
                    // (CSD_ACC_CD_LIKE) and 217 is the posting account, so these rows pick up
                    // entries booked to 217 with an asset account on the other side.
                    cond = ConvertBase.CSD_ACC_CD_LIKE("2111", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2112", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2113", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2114", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2115", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2118", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("211", " OR ") + " AND " + cond1;
                    // Row A20_05 sums entries to 217 against each class.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_05", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    // The accumulated-depreciation row uses 811 and 2141 as the posting accounts
                    // and the asset classes as the counterparts.
                    cond1 = ConvertBase.ACC_CD_LIKE("811,2141", " OR ");
                    // Each piece pairs one class as the counterpart with 811 or 2141 as the
                    // posting account.
                    cond = ConvertBase.CSD_ACC_CD_LIKE("2111", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2112", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2113", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2114", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2115", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2118", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("211", " OR ") + " AND " + cond1;
                    // Row A20_06 for the cost block.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_06", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    // A label-only row between the movements and the closing cost.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 2) }, strTAB, false, "1");
                    // endAmt holds the closing cost per class, and thisAmt below holds the closing
                    // accumulated depreciation. Their difference gives the closing net book value
                    // at row A20_13.
                    double[] endAmt = new double[7];
                    // Closing cost per class from endDeb; index 6 is the 211 total.
                    endAmt[0] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2111'"));
                    endAmt[1] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2112'"));
                    endAmt[2] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2113'"));
                    endAmt[3] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2114'"));
                    endAmt[4] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2115'"));
                    endAmt[5] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2118'"));
                    endAmt[6] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '211'"));
                    // The closing cost row, with the seven endAmt values.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 2), endAmt[0].ToString("N0"), endAmt[1].ToString("N0"), endAmt[2].ToString("N0"), endAmt[3].ToString("N0"), endAmt[4].ToString("N0"), endAmt[5].ToString("N0"), endAmt[6].ToString("N0") }, strTAB, false, "1");
                    // A heading row with the true flag that opens the accumulated-depreciation
                    // block.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_09", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_09", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_09", 2) }, strTAB, true, "1");
                    // Seven opening accumulated-depreciation amounts, one per column.
                    double[] lastAmt = new double[7];
                    // The prior accumulated depreciation per class comes from the prior-year
                    // fixed-asset register. The last column instead takes 2141 preCdt from the
                    // trial balance, because the register is keyed by asset account and does not
                    // hold the 211 total.
                    lastAmt[0] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2111%'"));
                    lastAmt[1] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2112%'"));
                    lastAmt[2] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2113%'"));
                    lastAmt[3] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2114%'"));
                    lastAmt[4] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2115%'"));
                    lastAmt[5] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2118%'"));
                    // Column 7 is the opening credit balance of 2141.
                    lastAmt[6] = Common.AsDouble(tbTrialBalance.Compute("SUM(preCdt)", "ACC_CD = '2141'"));
                    // Printed under the same A20_01 label as the opening cost row.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 2), lastAmt[0].ToString("N0"), lastAmt[1].ToString("N0"), lastAmt[2].ToString("N0"), lastAmt[3].ToString("N0"), lastAmt[4].ToString("N0"), lastAmt[5].ToString("N0"), lastAmt[6].ToString("N0") }, strTAB, false, "1");
                    // One DEP_MONEY sum from the fixed-asset book is computed per class filter.
                    // The last filter, LIKE '211%', also matches every subclass, which makes it
                    // the column total.
                    addNewRowAuditReport(dsAuditReport, tbFixedAssetsBook, new[] { "FA_ACC_CD LIKE '2111%'", "FA_ACC_CD LIKE '2112%'", "FA_ACC_CD LIKE '2113%'", "FA_ACC_CD LIKE '2114%'", "FA_ACC_CD LIKE '2115%'", "FA_ACC_CD LIKE '2118%'", "FA_ACC_CD LIKE '211%'" }, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_10", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY" }, strTAB, false, "1");
                    // Two label-only rows follow here with no figures.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_04", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_04", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_04", 2) }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_11", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_11", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_11", 2) }, strTAB, false, "1");
                    // Postings to 2141 against each class give the next row.
                    cond1 = ConvertBase.ACC_CD_LIKE("2141", " OR ");
                    cond = ConvertBase.CSD_ACC_CD_LIKE("2111", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2112", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2113", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2114", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2115", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2118", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("211", " OR ") + " AND " + cond1;
                    // Row A20_06 again, now for postings to 2141 only.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_06", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 2) }, strTAB, false, "1");
                    // Closing accumulated depreciation per class from the current register.
                    double[] thisAmt = new double[7];
                    thisAmt[0] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2111%'"));
                    thisAmt[1] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2112%'"));
                    thisAmt[2] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2113%'"));
                    thisAmt[3] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2114%'"));
                    thisAmt[4] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2115%'"));
                    thisAmt[5] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2118%'"));
                    // The closing credit of 2141 fills the seventh column.
                    thisAmt[6] = Common.AsDouble(tbTrialBalance.Compute("SUM(endCdt)", "ACC_CD = '2141'"));
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 2), thisAmt[0].ToString("N0"), thisAmt[1].ToString("N0"), thisAmt[2].ToString("N0"), thisAmt[3].ToString("N0"), thisAmt[4].ToString("N0"), thisAmt[5].ToString("N0"), thisAmt[6].ToString("N0") }, strTAB, false, "1");
                    // A heading row with the true flag that opens the net-book-value block.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMAINMONEY", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMAINMONEY", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMAINMONEY", 2) }, strTAB, true, "1");
                    // The opening net book value is the opening cost minus the opening accumulated
                    // depreciation. For example, a preDeb of 1,000 on 2111 and a register total of
                    // 400 give 600. This depends on debitLast, debit and cre1..cre5 still holding
                    // the preDeb values set at the top of this block. No statement in between may
                    // reassign them.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_12", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_12", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_12", 2), (debitLast - lastAmt[0]).ToString("N0"), (debit - lastAmt[1]).ToString("N0"), (cre1 - lastAmt[2]).ToString("N0"), (cre2 - lastAmt[3]).ToString("N0"), (cre3 - lastAmt[4]).ToString("N0"), (cre4 - lastAmt[5]).ToString("N0"), (cre5 - lastAmt[6]).ToString("N0") }, strTAB, true, "1");
                    // The closing net book value is endAmt minus thisAmt per class. For example,
                    // 1,200 − 550 = 650.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_13", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_13", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_13", 2), (endAmt[0] - thisAmt[0]).ToString("N0"), (endAmt[1] - thisAmt[1]).ToString("N0"), (endAmt[2] - thisAmt[2]).ToString("N0"), (endAmt[3] - thisAmt[3]).ToString("N0"), (endAmt[4] - thisAmt[4]).ToString("N0"), (endAmt[5] - thisAmt[5]).ToString("N0"), (endAmt[6] - thisAmt[6]).ToString("N0") }, strTAB, true, "1");
                }
                #endregion
                #region V.21 - 연결채무의 상감가능성 평가표
                // The 212 table follows the 211 layout with three columns: 2121, 2122 and 212.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.21.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", 2) }, strTAB, true, "1");
                    // Opening cost for 2121 and 2122. These stay in debitLast and debit until the
                    // A20_12 row.
                    debitLast = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2121'"));
                    debit = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2122'"));
                    // The third column reuses creditEnd to hold the 212 opening cost. It is later
                    // read back at A20_12, so it must not be reassigned before that row.
                    creditEnd = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '212'"));
                    // The opening cost row with three figures.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 2), debitLast.ToString("N0"), debit.ToString("N0"), creditEnd.ToString("N0") }, strTAB, false, "1");
                    // The trial-balance overload with one filter per column, so each column shows
                    // the Deb of its own account.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, new[] { "ACC_CD = '2121'", "ACC_CD = '2122'", "ACC_CD = '212'" }, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A21_03", "Deb", "Deb", "Deb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_04", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_04", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_04", 2) }, strTAB, false, "1");
                    // Each column has its own posting/counterpart pairing. For example, the 2122
                    // column pairs ledger account 213 with counterpart 2122, and the 212 total
                    // pairs 211 or 213 with counterpart 212.
                    cond = ConvertBase.ACC_CD_LIKE("211", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("2121", " OR ") +
                           "|" + ConvertBase.ACC_CD_LIKE("213", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("2122", " OR ") +
                           "|" + ConvertBase.ACC_CD_LIKE("211,213", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("212", " OR ");
                    // Row A21_01 sums ledger credit for each posting/counterpart pairing.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A21_01", "credit", "credit", "credit" }, strTAB, false, "1");
                    // These are the postings into 2121 or 2122 whose posting account lies outside
                    // the transfers counted in the row above. Together the two rows split the
                    // additions between transfers and everything else.
                    cond = ConvertBase.CSD_ACC_CD_LIKE("2121", " OR ") + " AND " + ConvertBase.ACC_CD_NOT_LIKE("211", " AND ") +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2121", " OR ") + " AND ACC_CD NOT LIKE '213%'" +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("212", " OR ") + " AND ACC_CD NOT LIKE '211%' AND ACC_CD NOT LIKE '213%'";
                    // Row A21_02 sums credit for the three complementary filters just built.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A21_02", "credit", "credit", "credit" }, strTAB, false, "1");
                    // A label-only row before the closing cost.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 2) }, strTAB, false, "1");
                    // Closing cost per column; cre1 to cre3 feed the closing net book value row.
                    cre1 = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2121'"));
                    cre2 = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2122'"));
                    cre3 = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '212'"));
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 2), cre1.ToString("N0"), cre2.ToString("N0"), cre3.ToString("N0") }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_09", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_09", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_09", 2) }, strTAB, true, "1");
                    // Opening accumulated depreciation. The register gives 2121 and 2122, and
                    // 2142's opening credit fills the total column.
                    double[] lastAmt = new double[3];
                    lastAmt[0] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2121%'"));
                    lastAmt[1] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2122%'"));
                    lastAmt[2] = Common.AsDouble(tbTrialBalance.Compute("SUM(preCdt)", "ACC_CD = '2142'"));
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 2), lastAmt[0].ToString("N0"), lastAmt[1].ToString("N0"), lastAmt[2].ToString("N0") }, strTAB, false, "1");
                    // DEP_MONEY per class from the fixed-asset book. LIKE '212%' also matches both
                    // subclasses, so it gives the column total.
                    addNewRowAuditReport(dsAuditReport, tbFixedAssetsBook, new[] { "FA_ACC_CD LIKE '2121%'", "FA_ACC_CD LIKE '2122%'", "FA_ACC_CD LIKE '212%'" }, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_10", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY" }, strTAB, false, "1");
                    // All three pieces pair 2142 with a 2141 counterpart, so the three columns
                    // share one filter.
                    cond = ConvertBase.ACC_CD_LIKE("2142", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("2141", " OR ") +
                           "|" + ConvertBase.ACC_CD_LIKE("2142", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("2141", " OR ") +
                           "|" + ConvertBase.ACC_CD_LIKE("2142", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("2141", " OR ");
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A21_01", "debit", "debit", "debit" }, strTAB, false, "1");
                    // Postings to 2142 against each class, one filter per column.
                    cond = ConvertBase.ACC_CD_LIKE("2142", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("2121", " OR ") +
                           "|" + ConvertBase.ACC_CD_LIKE("2142", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("2122", " OR ") +
                           "|" + ConvertBase.ACC_CD_LIKE("2142", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("212", " OR ");
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A21_02", "debit", "debit", "debit" }, strTAB, false, "1");
                    // Closing accumulated depreciation, with 2142's closing credit in the third
                    // column.
                    double[] thisAmt = new double[3];
                    thisAmt[0] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2121%'"));
                    thisAmt[1] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2122%'"));
                    thisAmt[2] = Common.AsDouble(tbTrialBalance.Compute("SUM(endCdt)", "ACC_CD = '2142'"));
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 2), thisAmt[0].ToString("N0"), thisAmt[1].ToString("N0"), thisAmt[2].ToString("N0") }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMAINMONEY", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMAINMONEY", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMAINMONEY", 2) }, strTAB, true, "1");
                    // This block uses the same derivation as the 211 table, with three columns.
                    // For example, a 2121 opening cost of 800 and prior accumulated depreciation
                    // of 300 give 500.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_12", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_12", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_12", 2), (debitLast - lastAmt[0]).ToString("N0"), (debit - lastAmt[1]).ToString("N0"), (creditEnd - lastAmt[2]).ToString("N0") }, strTAB, true, "1");
                    // Closing net book value is cre1 to cre3 minus thisAmt. For example, a 2121
                    // closing cost of 2,000 less 700 gives 1,300.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_13", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_13", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_13", 2), (cre1 - thisAmt[0]).ToString("N0"), (cre2 - thisAmt[1]).ToString("N0"), (cre3 - thisAmt[2]).ToString("N0") }, strTAB, true, "1");
                }
                #endregion
                #region V.22 - 연결장기성채무의 상각가능성 평가표
                // The 213 table uses the same layout with eight columns: 2131 to 2136, 2138, then
                // 213.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.22.01'");
                // The counter starts at 1 for the same reason as in V.20, so this table also
                // begins at .02.
                i = 1;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();

                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", 2) }, strTAB, true, "1");
                    // Opening cost per class, held for the A20_12 row at the end of this block.
                    debitLast = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2131'"));
                    debit = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2132'"));
                    cre1 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2133'"));
                    cre2 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2134'"));
                    cre3 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2135'"));
                    cre4 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2136'"));
                    cre5 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2138'"));
                    // The eighth column is the 213 total. creditEnd holds it here so it can be
                    // reused at A20_12.
                    creditEnd = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '213'"));
                    // The opening cost row with eight figures.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 2), debitLast.ToString("N0"), debit.ToString("N0"), cre1.ToString("N0"), cre2.ToString("N0"), cre3.ToString("N0"), cre4.ToString("N0"), cre5.ToString("N0"), creditEnd.ToString("N0") }, strTAB, false, "1");
                    // The counterpart list matches the 211 table minus 3333. It is shared by all
                    // eight columns.
                    cond1 = ConvertBase.CSD_ACC_CD_LIKE("111,112,331,341,136", " OR ");
                    // Eight filter pieces, one per column, each pairing a class with the shared
                    // counterpart list.
                    cond = ConvertBase.ACC_CD_LIKE("2131", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2132", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2133", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2134", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2135", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2136", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2138", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("213", " OR ") + " AND " + cond1;
                    // The eight pieces feed the eight debit fields.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_02", "debit", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    // The counterpart list here is 241 plus 136, and the same list applies to all
                    // eight columns.
                    cond1 = ConvertBase.CSD_ACC_CD_LIKE("241,136", " OR ");
                    cond = ConvertBase.ACC_CD_LIKE("2131", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2132", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2133", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2134", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2135", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2136", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2138", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("213", " OR ") + " AND " + cond1;
                    // Row A22_01 uses the 241/136 counterpart set.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A22_01", "debit", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    // A label-only row.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A22_02", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A22_02", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A22_02", 2) }, strTAB, false, "1");
                    // In this table 711, 512 and 411 are the posting accounts (ACC_CD_LIKE),
                    // whereas in the 211 table they were the counterparts.
                    cond1 = ConvertBase.ACC_CD_LIKE("711,512,411", " OR ");
                    cond = ConvertBase.ACC_CD_LIKE("2131", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2132", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2133", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2134", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2135", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2136", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("2138", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.ACC_CD_LIKE("213", " OR ") + " AND " + cond1;
                    // Row A20_04: debit on each class against postings to 711, 512 or 411.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_04", "debit", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    // Depreciation postings have 811 or 2143 as the posting account and each class
                    // as the counterpart.
                    cond1 = ConvertBase.ACC_CD_LIKE("811,2143", " OR ");
                    cond = ConvertBase.CSD_ACC_CD_LIKE("2131", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2132", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2133", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2134", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2135", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2136", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2138", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("213", " OR ") + " AND " + cond1;
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_06", "debit", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 2) }, strTAB, false, "1");
                    // Closing cost per class; index 7 is the 213 total.
                    double[] endAmt = new double[8];
                    endAmt[0] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2131'"));
                    endAmt[1] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2132'"));
                    endAmt[2] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2133'"));
                    endAmt[3] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2134'"));
                    endAmt[4] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2135'"));
                    endAmt[5] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2136'"));
                    endAmt[6] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '2138'"));
                    endAmt[7] = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '213'"));
                    // The closing cost row with the eight endAmt values.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 2), endAmt[0].ToString("N0"), endAmt[1].ToString("N0"), endAmt[2].ToString("N0"), endAmt[3].ToString("N0"), endAmt[4].ToString("N0"), endAmt[5].ToString("N0"), endAmt[6].ToString("N0"), endAmt[7].ToString("N0") }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_09", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_09", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_09", 2) }, strTAB, true, "1");
                    // Opening accumulated depreciation from the prior register, with 2143's
                    // opening credit for the total.
                    double[] lastAmt = new double[8];
                    lastAmt[0] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2131%'"));
                    lastAmt[1] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2132%'"));
                    lastAmt[2] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2133%'"));
                    lastAmt[3] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2134%'"));
                    lastAmt[4] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2135%'"));
                    lastAmt[5] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2136%'"));
                    lastAmt[6] = Common.AsDouble(tbFixedAssetsSpecLast.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2138%'"));
                    lastAmt[7] = Common.AsDouble(tbTrialBalance.Compute("SUM(preCdt)", "ACC_CD = '2143'"));
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_01", 2), lastAmt[0].ToString("N0"), lastAmt[1].ToString("N0"), lastAmt[2].ToString("N0"), lastAmt[3].ToString("N0"), lastAmt[4].ToString("N0"), lastAmt[5].ToString("N0"), lastAmt[6].ToString("N0"), lastAmt[7].ToString("N0") }, strTAB, false, "1");
                    // DEP_MONEY per class. The LIKE '213%' filter matches every subclass, so it
                    // gives the total column.
                    addNewRowAuditReport(dsAuditReport, tbFixedAssetsBook, new[] { "FA_ACC_CD LIKE '2131%'", "FA_ACC_CD LIKE '2132%'", "FA_ACC_CD LIKE '2133%'", "FA_ACC_CD LIKE '2134%'", "FA_ACC_CD LIKE '2135%'", "FA_ACC_CD LIKE '2136%'", "FA_ACC_CD LIKE '2138%'", "FA_ACC_CD LIKE '213%'" }, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_10", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY", "DEP_MONEY" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_04", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_04", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_04", 2) }, strTAB, false, "1");
                    // Postings to 2143 against each class.
                    cond1 = ConvertBase.ACC_CD_LIKE("2143", " OR ");
                    cond = ConvertBase.CSD_ACC_CD_LIKE("2131", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2132", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2133", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2134", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2135", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2136", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("2138", " OR ") + " AND " + cond1 +
                           "|" + ConvertBase.CSD_ACC_CD_LIKE("213", " OR ") + " AND " + cond1;
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, cond.Split('|'), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { "AUDIT_A20_06", "debit", "debit", "debit", "debit", "debit", "debit", "debit", "debit" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 2) }, strTAB, false, "1");
                    // Closing accumulated depreciation from the current register, with 2143's
                    // closing credit for the total.
                    double[] thisAmt = new double[8];
                    thisAmt[0] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2131%'"));
                    thisAmt[1] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2132%'"));
                    thisAmt[2] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2133%'"));
                    thisAmt[3] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2134%'"));
                    thisAmt[4] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2135%'"));
                    thisAmt[5] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2136%'"));
                    thisAmt[6] = Common.AsDouble(tbFixedAssetsSpecThis.Compute("SUM(ACCUMONEY)", "FA_ACC_CD LIKE '2138%'"));
                    thisAmt[7] = Common.AsDouble(tbTrialBalance.Compute("SUM(endCdt)", "ACC_CD = '2143'"));
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_08", 2), thisAmt[0].ToString("N0"), thisAmt[1].ToString("N0"), thisAmt[2].ToString("N0"), thisAmt[3].ToString("N0"), thisAmt[4].ToString("N0"), thisAmt[5].ToString("N0"), thisAmt[6].ToString("N0"), thisAmt[7].ToString("N0") }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMAINMONEY", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMAINMONEY", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMAINMONEY", 2) }, strTAB, true, "1");
                    // The opening net book value is computed per class over eight columns.
                    // cre1..cre5 and creditEnd must still hold the preDeb values set at the top of
                    // this block.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_12", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_12", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_12", 2), (debitLast - lastAmt[0]).ToString("N0"), (debit - lastAmt[1]).ToString("N0"), (cre1 - lastAmt[2]).ToString("N0"), (cre2 - lastAmt[3]).ToString("N0"), (cre3 - lastAmt[4]).ToString("N0"), (cre4 - lastAmt[5]).ToString("N0"), (cre5 - lastAmt[6]).ToString("N0"), (creditEnd - lastAmt[7]).ToString("N0") }, strTAB, true, "1");
                    // Closing net book value per column, endAmt minus thisAmt.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_13", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_13", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_13", 2), (endAmt[0] - thisAmt[0]).ToString("N0"), (endAmt[1] - thisAmt[1]).ToString("N0"), (endAmt[2] - thisAmt[2]).ToString("N0"), (endAmt[3] - thisAmt[3]).ToString("N0"), (endAmt[4] - thisAmt[4]).ToString("N0"), (endAmt[5] - thisAmt[5]).ToString("N0"), (endAmt[6] - thisAmt[6]).ToString("N0"), (endAmt[7] - thisAmt[7]).ToString("N0") }, strTAB, true, "1");
                }
                #endregion
                #region V.23 - 연결현금성자산의 변동내역
                // The 241 movement table: one row per four-character 241x code from the code
                // table, then a 241 total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.23.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // Only the four-character codes under 241 become rows. The per-row rows and
                    // the total below both come from this code table, so a 241x account absent
                    // from tb_AccCode has no row but is still included in the 241 total.
                    dr = tbAccCode.Select("ACC_CD LIKE '241%' AND LEN(ACC_CD) = 4");
                    // Each code gives opening balance, ledger debit, the two split counterpart
                    // debits and closing balance.
                    foreach (DataRow r in dr)
                    {
                        // Here cond1 holds the bare code, not a filter.
                        cond1 = r["ACC_CD"] + "";
                        // The opening debit balance of this code.
                        debitLast = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '" + cond1 + "'"));
                        // Ledger debit where this code is the posting account.
                        debit = Common.AsDouble(tbAccLedger.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE(cond1, " OR ")));
                        // The ledger debits posted against the account are split into two columns.
                        // creditEnd holds those whose posting account is in 211, 212 or 213, and
                        // d1 holds all others. The two parts add up to the counterpart total for
                        // this code.
                        creditEnd = Common.AsDouble(tbAccLedger.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("211,212,213", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE(cond1, " OR ")));
                        // ACC_CD_NOT_LIKE joined with AND is the complement of the 211,212,213
                        // clause above. For example, counterpart debits of 300, of which 120 are
                        // posted to 2111, split into 120 and 180.
                        d1 = Common.AsDouble(tbAccLedger.Compute("SUM(debit)", ConvertBase.ACC_CD_NOT_LIKE("211,212,213", " AND ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE(cond1, " OR ")));
                        // The closing debit balance of this code.
                        cre1 = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '" + cond1 + "'"));
                        // The titles come from the code-table row, in the same three positions as
                        // elsewhere.
                        addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { r["ACCTITLE_NM_KOR"] + "", r["ACCTITLE_NM_ENG"] + "", r["ACCTITLE_NM_VIET"] + "", debitLast.ToString("N0"), debit.ToString("N0"), creditEnd.ToString("N0"), d1.ToString("N0"), cre1.ToString("N0") }, strTAB, false, "1");
                    }

                    // The total row repeats the same four measures for 241 as a whole, rather than
                    // adding up the rows above.
                    debitLast = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '241'"));
                    // Ledger debit on 241 as a whole.
                    debit = Common.AsDouble(tbAccLedger.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("241", " OR ")));
                    creditEnd = Common.AsDouble(tbAccLedger.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("211,212,213", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("241", " OR ")));
                    d1 = Common.AsDouble(tbAccLedger.Compute("SUM(debit)", ConvertBase.ACC_CD_NOT_LIKE("211,212,213", " AND ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("241", " OR ")));
                    cre1 = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '241'"));
                    // The total takes the next order after the last code row.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 2), debitLast.ToString("N0"), debit.ToString("N0"), creditEnd.ToString("N0"), d1.ToString("N0"), cre1.ToString("N0") }, strTAB, true, "1");
                }
                #endregion
                #region V.24 - 연결재무활동으로 인한 부채의 변동내역
                // V.24 adds no child rows. It overwrites three existing template rows in place:
                // .01, .06 and .11.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.24.01.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    // BeginEdit/EndEdit brackets the writes to an existing template row, so the
                    // row's change notifications are raised once when EndEdit completes rather
                    // than per column. The same number is written to the Korean, English and
                    // Vietnamese cells because figures do not differ by language.
                    drWhere[0].BeginEdit();
                    // 217 gives opening debit, debit movement, credit movement and closing debit,
                    // written to columns 2 to 5.
                    debitLast = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '217'"));
                    debit = Common.AsDouble(tbTrialBalance.Compute("SUM(Deb)", "ACC_CD = '217'"));
                    creditEnd = Common.AsDouble(tbTrialBalance.Compute("SUM(Cdt)", "ACC_CD = '217'"));
                    d1 = Common.AsDouble(tbTrialBalance.Compute("SUM(endDeb)", "ACC_CD = '217'"));
                    // Columns 2 to 5 are filled, and column 1 keeps the template's text.
                    drWhere[0]["ITEM_COL_2_KOR"] = drWhere[0]["ITEM_COL_2_ENG"] = drWhere[0]["ITEM_COL_2_VIET"] = debitLast.ToString("N0");
                    drWhere[0]["ITEM_COL_3_KOR"] = drWhere[0]["ITEM_COL_3_ENG"] = drWhere[0]["ITEM_COL_3_VIET"] = debit.ToString("N0");
                    drWhere[0]["ITEM_COL_4_KOR"] = drWhere[0]["ITEM_COL_4_ENG"] = drWhere[0]["ITEM_COL_4_VIET"] = creditEnd.ToString("N0");
                    drWhere[0]["ITEM_COL_5_KOR"] = drWhere[0]["ITEM_COL_5_ENG"] = drWhere[0]["ITEM_COL_5_VIET"] = d1.ToString("N0");
                    drWhere[0].EndEdit();
                }

                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.24.01.06'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    // For 2147 the columns are opening, credit movement, debit movement and
                    // closing (preDeb, Cdt, Deb, endCdt). The 217 row above uses opening, debit,
                    // credit and closing. The subtraction at .11 pairs them position by position.
                    drWhere[0].BeginEdit();
                    // The 2147 values are kept in d2 to d5 for the difference row.
                    d2 = Common.AsDouble(tbTrialBalance.Compute("SUM(preDeb)", "ACC_CD = '2147'"));
                    d3 = Common.AsDouble(tbTrialBalance.Compute("SUM(Cdt)", "ACC_CD = '2147'"));
                    d4 = Common.AsDouble(tbTrialBalance.Compute("SUM(Deb)", "ACC_CD = '2147'"));
                    d5 = Common.AsDouble(tbTrialBalance.Compute("SUM(endCdt)", "ACC_CD = '2147'"));
                    // The same columns 2 to 5 as in the 217 row.
                    drWhere[0]["ITEM_COL_2_KOR"] = drWhere[0]["ITEM_COL_2_ENG"] = drWhere[0]["ITEM_COL_2_VIET"] = d2.ToString("N0");
                    drWhere[0]["ITEM_COL_3_KOR"] = drWhere[0]["ITEM_COL_3_ENG"] = drWhere[0]["ITEM_COL_3_VIET"] = d3.ToString("N0");
                    drWhere[0]["ITEM_COL_4_KOR"] = drWhere[0]["ITEM_COL_4_ENG"] = drWhere[0]["ITEM_COL_4_VIET"] = d4.ToString("N0");
                    drWhere[0]["ITEM_COL_5_KOR"] = drWhere[0]["ITEM_COL_5_ENG"] = drWhere[0]["ITEM_COL_5_VIET"] = d5.ToString("N0");
                    drWhere[0].EndEdit();
                }

                // The difference row .11.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.24.01.11'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    drWhere[0].BeginEdit();
                    // The V.24.01.11 row is the V.24.01.01 figures minus the V.24.01.06 figures,
                    // column by column. For example, an opening 217 of 900 and 2147 of 200 give
                    // 700. This relies on both blocks above having run first. If either anchor row
                    // is absent, the variables still hold whatever the last earlier section left
                    // in them.
                    debitLast -= d2;
                    // The 217 debit movement less the 2147 credit movement.
                    debit -= d3;
                    creditEnd -= d4;
                    d1 -= d5;
                    // The differences replace the values in place, so debitLast and the others now
                    // hold the .11 figures.
                    drWhere[0]["ITEM_COL_2_KOR"] = drWhere[0]["ITEM_COL_2_ENG"] = drWhere[0]["ITEM_COL_2_VIET"] = debitLast.ToString("N0");
                    drWhere[0]["ITEM_COL_3_KOR"] = drWhere[0]["ITEM_COL_3_ENG"] = drWhere[0]["ITEM_COL_3_VIET"] = debit.ToString("N0");
                    drWhere[0]["ITEM_COL_4_KOR"] = drWhere[0]["ITEM_COL_4_ENG"] = drWhere[0]["ITEM_COL_4_VIET"] = creditEnd.ToString("N0");
                    drWhere[0]["ITEM_COL_5_KOR"] = drWhere[0]["ITEM_COL_5_ENG"] = drWhere[0]["ITEM_COL_5_VIET"] = d1.ToString("N0");
                    drWhere[0].EndEdit();
                }
                #endregion
                #region V.29 - 연결유동전환사채
                // V.29 follows the V.13 movement layout on item 261 and account 2422.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.29.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '261'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "LASTYEARMONEY" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '2422'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_02", "Deb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '2422'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_03", "Cdt" }, strTAB, false, "1");
                    // A label-only row in the place where V.13 has its A13_04 row with no fields.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A13_04", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A13_04", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A13_04", 2) }, strTAB, false, "1");
                    // The closing amount from item 261.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '261'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_05", "THISYEARMONEY" }, strTAB, false, "1");
                }
                #endregion
                #region V.30 - 연결 신주인수권부사채
                // Item 262 opening, the 243 debit movement, then two ledger splits of postings to
                // 243.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.30.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '262'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "LASTYEARMONEY" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '243'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A30_01", "Deb" }, strTAB, false, "1");
                    // Ledger debit on 243 with an 8212 counterpart.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("243", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("8212", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A30_02", "debit" }, strTAB, false, "1");
                    // Ledger debit on 243 with a 411 counterpart.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("243", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("411", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A30_04", "debit" }, strTAB, false, "1");
                    // The closing figure from item 262's THISYEARMONEY.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '262'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "THISYEARMONEY" }, strTAB, false, "1");
                }
                #endregion
                #region V.31 - 연결전환사채 1
                // The detail line and the total both come from item 268.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.31.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '268'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A30_03", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '268'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion

                #region V.32 - 연결 장기매입채무
                // The V.05 shape on the credit side, with its own label keys.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.32.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // 3311 opens the table with its credit balances.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3311'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A33_05", "endCdt", "preCdt" }, strTAB, false, "1");
                    dr = tbTrialBalance.Select("ACC_CD='3311'");
                    // The order gains one level before the helper, as in V.04.
                    AUDIT_ORDER += "." + (++i).ToString().PadLeft(2, '0');
                    // This is the payable layout again but on the credit side (endCdt and preCdt),
                    // so the amounts passed in to be split by customer must be the credit
                    // balances.
                    addMultiCustomerRowAuditReport(dsAuditReport, tbCustomerLedger, "ACC LIKE '3311%'", ref AUDIT_ORDER, "endCdt", "preCdt", Common.AsDouble(dr[0]["endCdt"]), Common.AsDouble(dr[0]["preCdt"]), "AUDIT_A33_06", strTAB, false, "1");
                    // The 3312 header takes the order the helper left.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3312'", AUDIT_ORDER, new string[] { "AUDIT_A33_03", "endCdt", "preCdt" }, strTAB, false, "1");
                    dr = tbTrialBalance.Select("ACC_CD='3312'");
                    AUDIT_ORDER = ConvertBase.AUDIT_ORDER_NEXT(AUDIT_ORDER);
                    addMultiCustomerRowAuditReport(dsAuditReport, tbCustomerLedger, "ACC LIKE '3312%'", ref AUDIT_ORDER, "endCdt", "preCdt", Common.AsDouble(dr[0]["endCdt"]), Common.AsDouble(dr[0]["preCdt"]), "AUDIT_A33_08", strTAB, false, "1");
                    // 331's credit balances give the total.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '331'", AUDIT_ORDER, new string[] { "TTotal", "endCdt", "preCdt" }, strTAB, true, "1");
                }
                #endregion
                #region V.33 - 연결 장기미장금
                // The same layout as V.32, for 1311 and 1312.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.33.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // 1311 opens the table with its credit balances.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '1311'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A33_01", "endCdt", "preCdt" }, strTAB, false, "1");
                    dr = tbTrialBalance.Select("ACC_CD='1311'");
                    AUDIT_ORDER += "." + (++i).ToString().PadLeft(2, '0');
                    // This is the receivable accounts again, taken from credit balances. The rows
                    // need 1311 and 1312 in the trial balance in the same way.
                    addMultiCustomerRowAuditReport(dsAuditReport, tbCustomerLedger, "ACC LIKE '1311%'", ref AUDIT_ORDER, "endCdt", "preCdt", Common.AsDouble(dr[0]["endCdt"]), Common.AsDouble(dr[0]["preCdt"]), "AUDIT_A33_02", strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '1312'", AUDIT_ORDER, new string[] { "AUDIT_A33_03", "endCdt", "preCdt" }, strTAB, false, "1");
                    dr = tbTrialBalance.Select("ACC_CD='1312'");
                    AUDIT_ORDER = ConvertBase.AUDIT_ORDER_NEXT(AUDIT_ORDER);
                    addMultiCustomerRowAuditReport(dsAuditReport, tbCustomerLedger, "ACC LIKE '1312%'", ref AUDIT_ORDER, "endCdt", "preCdt", Common.AsDouble(dr[0]["endCdt"]), Common.AsDouble(dr[0]["preCdt"]), "AUDIT_A33_04", strTAB, false, "1");
                    // The 131 total, on the credit side.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '131'", AUDIT_ORDER, new string[] { "TTotal", "endCdt", "preCdt" }, strTAB, true, "1");
                }
                #endregion
                #region V.34 - 연결 기타비유동부채
                // The credit balances of 3341 and 3348, with item 314 as the total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.34.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3341'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A34_01", "endCdt", "preCdt" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3348'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A34_02", "endCdt", "preCdt" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '314'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.35 - 연결 기타자본구성요소
                // One row per 335x code, then a combined total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.35.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // The order becomes V.35.01.01 and is handed to the helper, which starts
                    // there.
                    AUDIT_ORDER += "." + (++i).ToString().PadLeft(2, '0');
                    // The helper adds one row per four-character 335x account and advances
                    // AUDIT_ORDER, so the total lands on the next free order.
                    addMultiRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD LIKE '335%' AND LEN(ACC_CD) = 4", ref AUDIT_ORDER, new string[] { "ACCTITLE_NM", "endCdt", "preCdt" }, strTAB, false, "1", true);
                    // The total combines balance-sheet items 315 and 333.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO IN ('315','333')", AUDIT_ORDER, new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.36 - 연결 순확정급여부채
                // Three debit-side detail accounts and the item 316 total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.36.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '33621'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V36_01", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '33631'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V36_02", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '33681'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V36_03", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '316'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.37 - 연결 장기성충당금
                // Only the item 317 total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.37.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '317'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion

                #region V.38 - 연결 기타장기종업원급여부채
                // Credit-side detail rows and two label-only rows, then item 319.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.38.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // The IN list puts 1381 and 3381 on one line, summing both credit balances.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD IN ('1381','3381')", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A39_01", "endCdt", "preCdt" }, strTAB, false, "1");
                    // 3384, 3383 and 3382 use general language keys rather than AUDIT_ keys.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3384'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "MEDICAL_INS", "endCdt", "preCdt" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3383'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "SOCIAL_INS", "endCdt", "preCdt" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3382'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TRADE_UNION_COMPANY", "endCdt", "preCdt" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3386'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V38_01", "endCdt", "preCdt" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3441'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V38_02", "endCdt", "preCdt" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '1411'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V38_03", "endCdt", "preCdt" }, strTAB, false, "1");
                    // A label-only row between 1411 and 3385.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V38_04", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V38_04", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V38_04", 2) }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3385'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V38_05", "endCdt", "preCdt" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V38_06", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V38_06", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V38_06", 2) }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3388'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V38_07", "endCdt", "preCdt" }, strTAB, false, "1");
                    // Item 319 closes the table.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '319'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion

                #region V.39 - 연결 퇴직보험예치금의 변동내역
                // A movement table with four columns: opening credit, credit, debit and closing
                // credit.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.39.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // 34111 heads its own six-character sub-accounts.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '34111'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A32_01", "preCdt", "Cdt", "Deb", "endCdt" }, strTAB, false, "1");
                    // The six-character 34111x sub-accounts are listed under their parent with the
                    // same four movement columns. An empty result adds nothing.
                    dr = tbTrialBalance.Select("ACC_CD LIKE '34111%' AND LEN(ACC_CD) = 6");
                    // When no sub-account exists the loop is skipped, and the counter goes
                    // straight on to 34121.
                    if (dr.Length > 0)
                    {
                        foreach (DataRow r in dr)
                        {
                            addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { r["ACCTITLE_NM_KOR"] + "", r["ACCTITLE_NM_ENG"] + "", r["ACCTITLE_NM_VIET"] + "", Common.AsDouble(r["preCdt"]).ToString("N0"), Common.AsDouble(r["Cdt"]).ToString("N0"), Common.AsDouble(r["Deb"]).ToString("N0"), Common.AsDouble(r["endCdt"]).ToString("N0") }, strTAB, false, "1");
                        }
                    }
                    // 34121 and its sub-accounts follow in the same way.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '34121'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A32_03", "preCdt", "Cdt", "Deb", "endCdt" }, strTAB, false, "1");
                    dr = tbTrialBalance.Select("ACC_CD LIKE '34121%' AND LEN(ACC_CD) = 6");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow r in dr)
                        {
                            addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { r["ACCTITLE_NM_KOR"] + "", r["ACCTITLE_NM_ENG"] + "", r["ACCTITLE_NM_VIET"] + "", Common.AsDouble(r["preCdt"]).ToString("N0"), Common.AsDouble(r["Cdt"]).ToString("N0"), Common.AsDouble(r["Deb"]).ToString("N0"), Common.AsDouble(r["endCdt"]).ToString("N0") }, strTAB, false, "1");
                        }
                    }
                    // 34311 is listed without sub-accounts.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '34311'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A32_04", "preCdt", "Cdt", "Deb", "endCdt" }, strTAB, false, "1");
                    // The total takes the opening and closing amounts from balance-sheet item 320,
                    // and the movements from the three parent accounts in the trial balance.
                    debitLast = Common.AsDouble(tbBalanceSheet.Compute("SUM(LASTYEARMONEY)", "ITEM_NM_NO = '320'"));
                    // The credit movements of the three parents summed.
                    debit = Common.AsDouble(tbTrialBalance.Compute("SUM(Cdt)", "ACC_CD = '34111' OR ACC_CD = '34121' OR ACC_CD = '34311'"));
                    creditEnd = Common.AsDouble(tbTrialBalance.Compute("SUM(Deb)", "ACC_CD = '34111' OR ACC_CD = '34121' OR ACC_CD = '34311'"));
                    d1 = Common.AsDouble(tbBalanceSheet.Compute("SUM(THISYEARMONEY)", "ITEM_NM_NO = '320'"));
                    // The end columns come from item 320 and the movements from the trial balance.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 2), debitLast.ToString("N0"), debit.ToString("N0"), creditEnd.ToString("N0"), d1.ToString("N0") }, strTAB, true, "1");
                }
                #endregion
                #region V.40 - 연결 당기법인세부채
                // V.40 builds an opening line, movement rows and a closing line for item 321 and
                // account 3521.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.40.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // The opening line from item 321's LASTYEARMONEY.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '321'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "LASTYEARMONEY" }, strTAB, false, "1");
                    // Additions come from ledger postings on 641, 627 or 642 against 3521. The
                    // next rows split off other postings and the payments.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("641,627,642", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("3521", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A47_02", "debit" }, strTAB, false, "1");
                    // A label-only row.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V45_03", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V45_03", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V45_03", 2) }, strTAB, false, "1");
                    // Postings against 3521 whose posting account is not 641, 627 or 642: the
                    // complement of the row before.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_NOT_LIKE("641,627,642", " AND ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("3521", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A20_04", "debit" }, strTAB, false, "1");
                    // Postings to 3521 against 111, 112, 241 or 331.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("3521", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("111,112,241,331", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A46_02", "debit" }, strTAB, false, "1");
                    // Postings to 3521 against 627, 641 or 642.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("3521", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("627,641,642", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A46_03", "debit" }, strTAB, false, "1");
                    // This catches the 3521 postings whose counterparts are outside both lists
                    // above, so the rows together account for every 3521 posting.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("3521", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_NOT_LIKE("111,112,241,331,627,641,642", " AND "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A20_07", "debit" }, strTAB, false, "1");
                    // The closing line from item 321's THISYEARMONEY.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '321'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_05", "THISYEARMONEY" }, strTAB, false, "1");
                }
                #endregion
                #region V.41 - 연결 이연법인세부채
                // The same pattern on item 322 and account 353.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.41.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '322'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "LASTYEARMONEY" }, strTAB, false, "1");
                    // Postings to 421 against 353.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("421", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("353", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V40_02", "debit" }, strTAB, false, "1");
                    // The complement: postings against 353 whose posting account is not 421.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_NOT_LIKE("421", " AND ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("353", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A20_04", "debit" }, strTAB, false, "1");
                    // The debit movement of 353 from the trial balance.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '353'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A49_01", "Deb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 2) }, strTAB, false, "1");
                    // The closing line from item 322.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '322'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_05", "THISYEARMONEY" }, strTAB, false, "1");
                }
                #endregion
                #region V.42 - 연결유형자산재평가잉여금
                // Three debit-side accounts and the item 335 total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.42.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '33622'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V41_01", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '33632'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V41_02", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '33682'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V41_03", "endDeb", "preDeb" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '335'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.43 - 연결당기손익-공정가치측정금융자산평가손익
                // The detail line and the total both come from item 337.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.43.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '337'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V42_01", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '337'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, true, "1");
                }
                #endregion
                #region V.44 - 연결퇴직급여부채(자산)
                // The V.39 movement layout, with the helper adding the sub-account rows.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.44.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    // The 34112 header at .01.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '34112'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A44_01", "preCdt", "Cdt", "Deb", "endCdt" }, strTAB, false, "1");
                    // The order becomes V.44.01.02 and is passed to the helper for the 34112
                    // sub-accounts.
                    AUDIT_ORDER += "." + (++i).ToString().PadLeft(2, '0');
                    // ACC_CD_LIKE is narrowed with LEN = 6, so only the direct sub-accounts of
                    // 34112 are listed and the parent is not repeated.
                    addMultiRowAuditReport(dsAuditReport, tbTrialBalance, ConvertBase.ACC_CD_LIKE("34112", " OR ") + " AND LEN(ACC_CD) = 6", ref AUDIT_ORDER, new string[] { "ACCTITLE_NM", "preCdt", "Cdt", "Deb", "endCdt" }, strTAB, false, "1", true);
                    // The 34122 header takes the order the helper left.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '34122'", AUDIT_ORDER, new string[] { "AUDIT_A44_03", "preCdt", "Cdt", "Deb", "endCdt" }, strTAB, false, "1");
                    // Stepping once keeps the header and its first sub-account on different
                    // orders.
                    AUDIT_ORDER = ConvertBase.AUDIT_ORDER_NEXT(AUDIT_ORDER);
                    addMultiRowAuditReport(dsAuditReport, tbTrialBalance, ConvertBase.ACC_CD_LIKE("34122", " OR ") + " AND LEN(ACC_CD) = 6", ref AUDIT_ORDER, new string[] { "ACCTITLE_NM", "preCdt", "Cdt", "Deb", "endCdt" }, strTAB, false, "1", true);
                    debitLast = Common.AsDouble(tbBalanceSheet.Compute("SUM(LASTYEARMONEY)", "ITEM_NM_NO = '338'"));
                    // The credit and debit movements of the two parents added together.
                    debit = Common.AsDouble(tbTrialBalance.Compute("SUM(Cdt)", "ACC_CD IN ('34112','34122')"));
                    creditEnd = Common.AsDouble(tbTrialBalance.Compute("SUM(Deb)", "ACC_CD IN ('34112','34122')"));
                    // The closing figure comes from item 338, like the opening one.
                    d1 = Common.AsDouble(tbBalanceSheet.Compute("SUM(THISYEARMONEY)", "ITEM_NM_NO = '338'"));
                    // AUDIT_ORDER at this point is whatever the helper left after the 34122 rows,
                    // so the total follows them.
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER, new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TTotal", 2), debitLast.ToString("N0"), debit.ToString("N0"), creditEnd.ToString("N0"), d1.ToString("N0") }, strTAB, true, "1");
                }
                #endregion
                #region V.45 - 연결기타장기근업원급여
                // Item 341, with movements from the ledger on 351.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.45.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '341'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "LASTYEARMONEY" }, strTAB, false, "1");
                    // Postings to 642 against 351.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("642", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("351", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A45_01", "debit" }, strTAB, false, "1");
                    // The complement: postings against 351 whose posting account is not 642.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_NOT_LIKE("642", " AND ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("351", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A20_04", "debit" }, strTAB, false, "1");
                    // Postings to 351 against 111, 112 or 331.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("351", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("111,112,331", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A45_02", "debit" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 2) }, strTAB, false, "1");
                    // The closing figure from item 341's THISYEARMONEY.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '341'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "THISYEARMONEY" }, strTAB, false, "1");
                }
                #endregion
                #region V.46 - 연결당기법인세부채
                // The V.40 layout on item 342 and account 3522.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.46.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '342'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "LASTYEARMONEY" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("641,627,642", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("3522", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A47_02", "debit" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V45_03", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V45_03", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_V45_03", 2) }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_NOT_LIKE("641,627,642", " AND ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("3522", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A20_04", "debit" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("3522", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("111,112,241,331", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A46_02", "debit" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("3522", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("627,641,642", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A46_03", "debit" }, strTAB, false, "1");
                    // 3522 postings whose counterparts are outside both lists.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("3522", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_NOT_LIKE("111,112,241,331,627,641,642", " AND "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A20_07", "debit" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '342'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_05", "THISYEARMONEY" }, strTAB, false, "1");
                }
                #endregion
                #region V.47 - 연결 비상환퇴직급여충당금
                // Two detail lines and a 3387 total.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.47.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '318'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A47_01", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '336'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V46_02", "THISYEARMONEY", "LASTYEARMONEY" }, strTAB, false, "1");
                    // The total is taken from trial-balance account 3387, the account V.08 leaves
                    // out, while the detail lines come from balance-sheet items 318 and 336.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '3387'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "TTotal", "endCdt", "preCdt" }, strTAB, true, "1");
                }
                #endregion
                #region V.48 - 연결당기손익-공정가치측정금융부채평가손익
                // Item 343, with movements on 356.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.48.01'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '343'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_01", "LASTYEARMONEY" }, strTAB, false, "1");
                    // Postings to 624 against 356.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("624", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("356", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A47_02", "debit" }, strTAB, false, "1");
                    // The posting and counterpart roles are written in reverse order here, but the
                    // filter still means postings against 356 whose posting account is not 624.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.CSD_ACC_CD_LIKE("356", " OR ") + " AND " + ConvertBase.ACC_CD_NOT_LIKE("624", " AND "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A20_04", "debit" }, strTAB, false, "1");
                    // Postings to 356 against 111, 112 or 331.
                    addNewRowAuditReport(dsAuditReport, tbAccLedger, ConvertBase.ACC_CD_LIKE("356", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("111,112,331", " OR "), AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A49_01", "debit" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new[] { Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 1), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A20_07", 2) }, strTAB, false, "1");
                    // The closing line from item 343.
                    addNewRowAuditReport(dsAuditReport, tbBalanceSheet, "ITEM_NM_NO = '343'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_A13_05", "THISYEARMONEY" }, strTAB, false, "1");

                }
                #endregion
                #region V.49 - 연결파생상품평가손익
                // The first part of V.49 adds four rows for account 411 under V.49.02.
                drWhere = tbAuditReport.Select("AUDIT_ORDER='V.49.02'");
                i = 0;
                if (drWhere.Length > 0)
                {
                    string AUDIT_ORDER = drWhere[0]["AUDIT_ORDER"].ToString();
                    string strTAB = drWhere[0]["TAB"].ToString();
                    #region [1] 연결전기
                    // The counter starts at 2, so the first movement row is .03. Slots .01 and .02
                    // are left to the existing template rows of V.49.02.
                    i = 2;
                    // Each row pairs a local-currency figure with its foreign-currency counterpart
                    // for account 411: opening, credit movement, debit movement, then closing.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '411'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V49_01", "preCdt", "FC_preCdt" }, strTAB, false, "1");
                    // The credit movement, paired with its FC value.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '411'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V49_02", "Cdt", "FC_Cdt" }, strTAB, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '411'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V49_03", "Deb", "FC_Deb" }, strTAB, false, "1");
                    // The closing credit, paired with its FC value.
                    addNewRowAuditReport(dsAuditReport, tbTrialBalance, "ACC_CD = '411'", AUDIT_ORDER + "." + (++i).ToString().PadLeft(2, '0'), new string[] { "AUDIT_V49_04", "endCdt", "FC_endCdt" }, strTAB, false, "1");
                    #endregion
                }

                #region [2] V.49.04
                {
                    // The second part has no anchor test and always runs. i names the next free
                    // template slot, starting at .02.
                    i = 2;
                    DataRow dRow = null;
                    string AUDIT_ORDER = "";
                    string strTAB = "";
                    // cond1, cond2 and cond3 carry the Korean, English and Vietnamese cell texts.
                    string cond2 = "";
                    string cond3 = "";
                    // The template rows are copied before the loop below overwrites them. The
                    // per-currency column texts are then read from the copy, so each text still
                    // matches its original DESCRIPTION key even after the live rows have been
                    // rewritten.
                    DataRow[] keyByCurr = tbAuditReport.Copy().Select("AUDIT_ORDER LIKE 'V.49.04%' AND DESCRIPTION LIKE '41111%'");
                    // The template rows that match the current account.
                    List<DataRow> drs = new List<DataRow>();
                    // Without a trial-balance table no slot is filled, and the reset loop starts
                    // at .02.
                    if (tbTrialBalance != null)
                    {
                        // The six-character 41111x accounts, in ascending code order, decide which
                        // slot each one takes.
                        DataRow[] drAcc = tbTrialBalance.Select("ACC_CD LIKE '41111%' AND LEN(ACC_CD) = 6", "ACC_CD asc");
                        // The template columns copied for each account. Columns 5 and 6 take the
                        // figures instead.
                        string[] colNos = new[] { "2", "3", "4", "7", "8" };

                        // Nonzero 41111x sub-accounts fill the fixed template rows V.49.04.02, .03
                        // and so on, in ACC_CD order. Each of those rows must already exist in
                        // tbAuditReport, because drWhere[0] is read without checking the length.
                        for (int upperBound = 0; upperBound < drAcc.Length; upperBound++)
                        {
                            // The slot order comes from the counter; i = 3 gives V.49.04.03.
                            AUDIT_ORDER = "V.49.04." + (i).ToString().PadLeft(2, '0');
                            drWhere = tbAuditReport.Select("AUDIT_ORDER='" + AUDIT_ORDER + "'");
                            strTAB = drWhere[0]["TAB"].ToString();
                            dRow = drWhere[0];
                            dRow.BeginEdit();

                            // The closing credit and its FC value. Both must be zero for the
                            // account to be skipped.
                            debitLast = Common.AsDouble(drAcc[upperBound]["endCdt"]);
                            debit = Common.AsDouble(drAcc[upperBound]["FC_endCdt"]);
                            // A sub-account with zero in both the local and foreign end balance is
                            // skipped before i is incremented. It therefore takes no template
                            // slot, and the next account reuses the same row.
                            if (debitLast == 0 && debit == 0)
                                continue;
                            // The order is written back unchanged.
                            dRow["AUDIT_ORDER"] = AUDIT_ORDER;
                            // The title columns come from the account row.
                            dRow["ITEM_COL_1_KOR"] = drAcc[upperBound]["ACCTITLE_NM_KOR"] + "";
                            dRow["ITEM_COL_1_ENG"] = drAcc[upperBound]["ACCTITLE_NM_ENG"] + "";
                            dRow["ITEM_COL_1_VIET"] = drAcc[upperBound]["ACCTITLE_NM_VIET"] + "";

                            // Columns 2, 3, 4, 7 and 8 are copied from the template row whose
                            // DESCRIPTION equals this ACC_CD. If no template row carries this
                            // code, those cells are blanked rather than left holding another
                            // account's text.
                            drs = keyByCurr.Where(x => x.Field<string>("DESCRIPTION") == drAcc[upperBound]["ACC_CD"] + "").ToList();
                            // Each of the five columns gets all three language cells.
                            foreach (string item in colNos)
                            {
                                if (drs.Count > 0)
                                {
                                    // Only the first matching template row is used.
                                    cond1 = drs[0]["ITEM_COL_" + item + "_KOR"] + "";
                                    cond2 = drs[0]["ITEM_COL_" + item + "_ENG"] + "";
                                    cond3 = drs[0]["ITEM_COL_" + item + "_VIET"] + "";
                                }
                                else
                                    cond3 = cond2 = cond1 = "";
                                dRow["ITEM_COL_" + item + "_KOR"] = cond1;
                                dRow["ITEM_COL_" + item + "_ENG"] = cond2;
                                dRow["ITEM_COL_" + item + "_VIET"] = cond3;
                            }

                            // DESCRIPTION is rewritten to this ACC_CD, so the row now carries the
                            // account that actually fills it, whatever key the slot held before.
                            dRow["DESCRIPTION"] = drAcc[upperBound]["ACC_CD"] + "";
                            // The local closing credit goes in column 5 and the FC closing credit
                            // in column 6.
                            dRow["ITEM_COL_5_KOR"] = dRow["ITEM_COL_5_ENG"] = dRow["ITEM_COL_5_VIET"] = debitLast.ToString("N0");
                            dRow["ITEM_COL_6_KOR"] = dRow["ITEM_COL_6_ENG"] = dRow["ITEM_COL_6_VIET"] = debit.ToString("N0");
                            // TAB is written back with the value just read.
                            dRow["TAB"] = strTAB;
                            // The flags are set as for a normal table row.
                            dRow["IS_HEAD_TB"] = "0";
                            dRow["IS_TAB"] = "0";
                            dRow["IS_BOLD"] = "0";
                            dRow["IS_TABLE"] = "1";
                            dRow["IS_DEL"] = "";
                            dRow.EndEdit();
                            // The counter advances only for filled slots.
                            i++;
                        }
                    }
                    // Every slot from .10 down to the first unused one is reset. Its DESCRIPTION
                    // is emptied and its flags are set the same way as a filled row. Because the
                    // slots end at .10, at most nine nonzero sub-accounts (.02 to .10) can be
                    // placed. A tenth would ask for .11 on the next pass, and drWhere[0] would
                    // throw.
                    for (int j = 10; j >= i; j--)
                    {
                        // With three nonzero accounts i ends at 5, so slots .10 down to .05 are
                        // reset. With none, .10 down to .02 are reset.
                        AUDIT_ORDER = "V.49.04." + j.ToString().PadLeft(2, '0');
                        drWhere = tbAuditReport.Select("AUDIT_ORDER='" + AUDIT_ORDER + "'");
                        strTAB = drWhere[0]["TAB"].ToString();
                        dRow = drWhere[0];
                        dRow.BeginEdit();

                        // Only DESCRIPTION and the flags change; the ITEM_COL cells keep what the
                        // template held.
                        dRow["DESCRIPTION"] = "";
                        dRow["TAB"] = strTAB;
                        dRow["IS_HEAD_TB"] = "0";
                        dRow["IS_TAB"] = "0";
                        dRow["IS_BOLD"] = "0";
                        dRow["IS_TABLE"] = "1";
                        dRow["IS_DEL"] = "";
                        dRow.EndEdit();
                    }

                    // The total row is optional.
                    drWhere = tbAuditReport.Select("AUDIT_ORDER='V.49.04.99'");
                    if (drWhere.Length > 0)
                    {
                        // The .99 total takes account 411 as a whole, not the sum of the rows
                        // placed above. Skipped zero-balance sub-accounts do not change it.
                        debitLast = Common.AsDouble(tbTrialBalance.Compute("SUM(endCdt)", "ACC_CD = '411'"));
                        // The FC closing credit of 411 for column 6.
                        debit = Common.AsDouble(tbTrialBalance.Compute("SUM(FC_endCdt)", "ACC_CD = '411'"));
                        drWhere[0].BeginEdit();
                        drWhere[0]["ITEM_COL_5_KOR"] = drWhere[0]["ITEM_COL_5_ENG"] = drWhere[0]["ITEM_COL_5_VIET"] = debitLast.ToString("N0");
                        drWhere[0]["ITEM_COL_6_KOR"] = drWhere[0]["ITEM_COL_6_ENG"] = drWhere[0]["ITEM_COL_6_VIET"] = debit.ToString("N0");
                        drWhere[0].EndEdit();
                    }
                }
                #endregion
                #endregion


                // Clearing these locals only drops the references. The tables themselves stay in
                // dsAuditReport, including the rows added or edited above.
                tbAuditReport = null;
                tbBalanceSheet = null;
                tbTrialBalance = null;
                tbCustomerLedger = null;
                tbProfitLoss = null;
                tbAccLedger = null;
                tbFixedAssetsSpecLast = null;
                tbFixedAssetsSpecThis = null;
                tbFixedAssetsBook = null;
                tbAccCode = null;
                dr = null;
            }
            catch { }

            // This runs on both the normal path and the exception path, because the empty catch
            // lets control fall through.
            Common.CloseWaitForm();
        }
    }
}
