/*
 * Builds the rows of audit-report section VI by reading sums from the profit-and-loss and
 * this-year/last-year ledger tables of a DataSet and appending labelled rows under each section
 * anchor found in tb_AuditReport. The rest of the partial class supports the form around that
 * report: it sets up the grid's find panel and filter row, localizes control and column captions,
 * and shows or hides the per-language columns. It also blocks editing of rows whose IS_DEL is "1".
 * Printing copies the root DataSet, reverts its unsaved edits, attaches cash-flow data and hands
 * the result to the report manager, switching the culture for the print and back afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using Utils;
using ValvaVio;

namespace AccountManager
{
    public partial class frmAuditReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each section is handled only if its anchor row (AUDIT_ORDER 'VI.01.01' through
        /// 'VI.10.01') exists in tb_AuditReport. The anchor's AUDIT_ORDER and TAB become the prefix
        /// and tab of the rows appended beneath it, and a missing anchor skips that section. All
        /// amounts are formatted with "N0", which rounds to whole numbers and groups digits by the
        /// current culture. Any exception ends the remaining sections and is swallowed by the empty
        /// catch.
        /// </summary>
        private void setBalanceSheetC_D_VI(DataSet dsAuditReport)
        {
            // The wait form is opened outside the try and closed after the catch, so it is closed
            // whether the sections finish or an exception stops them.
            Common.ShowWaitForm();
            try
            {
                // DataTableCollection returns null for a table name that is not in the DataSet.
                // The first use of such a table then throws, and the catch below absorbs it.
                DataTable tbAuditReport = dsAuditReport.Tables["tb_AuditReport"];
                DataTable tbBalanceSheet = dsAuditReport.Tables["tb_BalanceSheet"];
                DataTable tbTrialBalance = dsAuditReport.Tables["tb_TrialBalance"];
                DataTable tbCustomerLedger = dsAuditReport.Tables["tb_CustomerLedger"];
                DataTable tbProfitLoss = dsAuditReport.Tables["tb_ProfitLoss"];
                DataTable tbAccLedgerThis = dsAuditReport.Tables["tbAccLedgerThis"];
                DataTable tbAccLedgerLast = dsAuditReport.Tables["tbAccLedgerLast"];
                DataTable tbAccCode = dsAuditReport.Tables["tb_AccCode"];

                // VI. GHI NHẬN DOANH THU VÀ THU NHẬP KHÁC
                double thisYear = 0, lastYear = 0;
                // These two values are scratch totals, A for this year and B for last year, and
                // they are reused with different meanings in later sections.
                double AccTotal_DOANHTHU_A = 0, AccTotal_DOANHTHU_B = 0;
                double thisYearTemp = 0, lastYearTemp = 0;
                // Select returns an empty array when the anchor is absent, and the Length check
                // below relies on that.
                DataRow[] tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.01.01'");
                // This counter supplies the child suffix. It is incremented before use and padded
                // to two digits, so the first child of 'VI.01.01' becomes 'VI.01.01.01'.
                int iResetZero = 0;
                if (tbAsset.Length > 0)
                {
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    string tab = tbAsset[0]["TAB"].ToString();

                    // Compute returns DBNull when no ITEM_NM_NO = '01' row exists, so the result
                    // goes through Common.AsDouble before any arithmetic. These item-01 totals are
                    // written to the first child row and later reduced by the item-02 totals.
                    AccTotal_DOANHTHU_A = Common.AsDouble(tbProfitLoss.Compute("SUM(THISYEARMONEY_NUMBER)", "ITEM_NM_NO = '01'"));
                    AccTotal_DOANHTHU_B = Common.AsDouble(tbProfitLoss.Compute("SUM(LASTYEARMONEY_NUMBER)", "ITEM_NM_NO = '01'"));

                    //a. Doanh thu bán hàng hóa
                    addNewRowAuditReport(dsAuditReport, auditOrder + "." + (++iResetZero).ToString().PadLeft(2, '0'),
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_01", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_01", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_01", 2), AccTotal_DOANHTHU_A.ToString("N0"), AccTotal_DOANHTHU_B.ToString("N0") }, tab, true, "1", false);
                    //b. Doanh thu cung cấp dịch vụ
                    auditOrder += "." + (++iResetZero).ToString().PadLeft(2, '0');
                    // At this point auditOrder has been extended to 'VI.01.01.02'. It is passed by
                    // ref, so the rows that follow use whatever order the multi-account call
                    // leaves behind. The filter takes accounts like 511 whose counterpart account
                    // is not like 911, summed on the credit side.
                    addMultiAccRowAuditReport(dsAuditReport, tbAccCode, tbAccLedgerThis, tbAccLedgerLast,
                        ConvertBase.ACC_CD_LIKE("511", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_NOT_LIKE("911", " AND "), ref auditOrder, "credit", tab, false, "1");
                    //c. Doanh thu hoạt động tài chính
                    thisYear = Common.AsDouble(tbProfitLoss.Compute("SUM(THISYEARMONEY_NUMBER)", "ITEM_NM_NO = '02'"));
                    // These item-02 totals are written to their own row and also kept in
                    // thisYear/lastYear for the net line further down.
                    lastYear = Common.AsDouble(tbProfitLoss.Compute("SUM(LASTYEARMONEY_NUMBER)", "ITEM_NM_NO = '02'"));
                    // The order used here is the one returned through ref by the multi-account
                    // call above, not a freshly numbered suffix.
                    addNewRowAuditReport(dsAuditReport, auditOrder,
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_03", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_03", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_03", 2), thisYear.ToString("N0"), lastYear.ToString("N0") }, tab, true, "1", false);
                    //Trong đó
                    auditOrder = ConvertBase.AUDIT_ORDER_NEXT(auditOrder);
                    // The three detail rows each sum the debit column of the ledger tables for one
                    // account prefix: 5211, then 5213, then 5212. Each row takes the next order
                    // from AUDIT_ORDER_NEXT.
                    thisYearTemp = Common.AsDouble(tbAccLedgerThis.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("5211", " OR ")));
                    lastYearTemp = Common.AsDouble(tbAccLedgerLast.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("5211", " OR ")));
                    addNewRowAuditReport(dsAuditReport, auditOrder,
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_05", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_05", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_05", 2), thisYearTemp.ToString("N0"), lastYearTemp.ToString("N0") }, tab, false, "1", false);
                    // The order is advanced before every row so that no two detail rows share an
                    // AUDIT_ORDER.
                    auditOrder = ConvertBase.AUDIT_ORDER_NEXT(auditOrder);
                    thisYearTemp = Common.AsDouble(tbAccLedgerThis.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("5213", " OR ")));
                    lastYearTemp = Common.AsDouble(tbAccLedgerLast.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("5213", " OR ")));
                    addNewRowAuditReport(dsAuditReport, auditOrder,
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_06", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_06", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_06", 2), thisYearTemp.ToString("N0"), lastYearTemp.ToString("N0") }, tab, false, "1", false);
                    auditOrder = ConvertBase.AUDIT_ORDER_NEXT(auditOrder);
                    thisYearTemp = Common.AsDouble(tbAccLedgerThis.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("5212", " OR ")));
                    lastYearTemp = Common.AsDouble(tbAccLedgerLast.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("5212", " OR ")));
                    addNewRowAuditReport(dsAuditReport, auditOrder,
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_07", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_07", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_07", 2), thisYearTemp.ToString("N0"), lastYearTemp.ToString("N0") }, tab, false, "1", false);
                    // The order is advanced once more so the net row sorts after the detail rows.
                    auditOrder = ConvertBase.AUDIT_ORDER_NEXT(auditOrder);
                    //d. Doanh thu thuần/doanh số thuần (1-2)
                    AccTotal_DOANHTHU_A -= thisYear;
                    // The net figure is item 01 minus item 02. For example, 1,000,000 this year
                    // less 50,000 gives 950,000, shown as "950,000" under a culture that groups
                    // with commas.
                    AccTotal_DOANHTHU_B -= lastYear;
                    addNewRowAuditReport(dsAuditReport, auditOrder,
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_04", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_04", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI01_04", 2), AccTotal_DOANHTHU_A.ToString("N0"), AccTotal_DOANHTHU_B.ToString("N0") }, tab, true, "1", false);
                }

                //VI. GHI NHẬN CHI PHÍ VÀ CHI PHÍ KHÁC
                tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.02.01'");
                // Both the VI.02 and VI.03 sections use the fixed suffix ".90" in their calls, so
                // their single total row always sits at '<anchor>.90'.
                iResetZero = 90;
                if (tbAsset.Length > 0)
                {
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    // The overload used here takes the profit-and-loss table, a filter on
                    // ITEM_NM_NO and three names, and it receives the source rows itself instead
                    // of precomputed strings.
                    string tab = tbAsset[0]["TAB"].ToString();
                    //a. Chi phí bán hàng hóa
                    addNewRowAuditReport(dsAuditReport, tbProfitLoss, "ITEM_NM_NO = '11'", auditOrder + ".90",
                        new string[] { "TTotal", "THISYEARMONEY_NUMBER", "LASTYEARMONEY_NUMBER" }, tab, true, "1", false);
                }
                // This section follows the same pattern as VI.02, taking the item '21' total at
                // '<anchor>.90'.
                tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.03.01'");
                if (tbAsset.Length > 0)
                {
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    string tab = tbAsset[0]["TAB"].ToString();
                    //b. Chi phí cung cấp dịch vụ
                    addNewRowAuditReport(dsAuditReport, tbProfitLoss, "ITEM_NM_NO = '21'", auditOrder + ".90",
                        new string[] { "TTotal", "THISYEARMONEY_NUMBER", "LASTYEARMONEY_NUMBER" }, tab, true, "1", false);
                }
                tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.04.01'");
                if (tbAsset.Length > 0)
                {
                    // The counter restarts for this section. The steps below yield suffixes 01 and
                    // 02, then the counter jumps by 3 and the next increment gives 06, then it
                    // jumps by 5 and the last increment gives 12. That leaves gaps in the
                    // numbering between the rows.
                    iResetZero = 0;
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    string tab = tbAsset[0]["TAB"].ToString();
                    //c. Chi phí tài chính
                    AccTotal_DOANHTHU_A = Common.AsDouble(tbAccLedgerThis.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("6351", " OR ")));
                    AccTotal_DOANHTHU_B = Common.AsDouble(tbAccLedgerLast.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("6351", " OR ")));
                    addNewRowAuditReport(dsAuditReport, auditOrder + "." + (++iResetZero).ToString().PadLeft(2, '0'),
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI04_01", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI04_01", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI04_01", 2), AccTotal_DOANHTHU_A.ToString("N0"), AccTotal_DOANHTHU_B.ToString("N0") }, tab, false, "1", false);
                    // This restricts the ledger lines to accounts like 6352 whose counterpart
                    // account is like 242.
                    AccTotal_DOANHTHU_A = Common.AsDouble(tbAccLedgerThis.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("6352", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("242", " OR ")));
                    AccTotal_DOANHTHU_B = Common.AsDouble(tbAccLedgerLast.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("6352", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("242", " OR ")));
                    addNewRowAuditReport(dsAuditReport, auditOrder + "." + (++iResetZero).ToString().PadLeft(2, '0'),
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI04_02", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI04_02", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI04_02", 2), AccTotal_DOANHTHU_A.ToString("N0"), AccTotal_DOANHTHU_B.ToString("N0") }, tab, false, "1", false);
                    iResetZero += 3;
                    // The same 6352 accounts are summed again, this time with a counterpart like
                    // 413.
                    AccTotal_DOANHTHU_A = Common.AsDouble(tbAccLedgerThis.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("6352", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("413", " OR ")));
                    AccTotal_DOANHTHU_B = Common.AsDouble(tbAccLedgerLast.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("6352", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("413", " OR ")));
                    addNewRowAuditReport(dsAuditReport, auditOrder + "." + (++iResetZero).ToString().PadLeft(2, '0'),
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI04_03", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI04_03", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI04_03", 2), AccTotal_DOANHTHU_A.ToString("N0"), AccTotal_DOANHTHU_B.ToString("N0") }, tab, false, "1", false);
                    iResetZero += 5;
                    // The section total comes from profit-and-loss item '22' and is placed at
                    // suffix .12, after the detail rows.
                    addNewRowAuditReport(dsAuditReport, tbProfitLoss, "ITEM_NM_NO = '22'", auditOrder + "." + (++iResetZero).ToString().PadLeft(2, '0'),
                        new string[] { "TTotal", "THISYEARMONEY_NUMBER", "LASTYEARMONEY_NUMBER" }, tab, true, "1", false);
                }
                tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.05.01'");
                if (tbAsset.Length > 0)
                {
                    iResetZero = 0;
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    string tab = tbAsset[0]["TAB"].ToString();
                    //d. Chi phí bán hàng
                    auditOrder += "." + (++iResetZero).ToString().PadLeft(2, '0');
                    // The order 'VI.05.01.01' is passed by ref. Here the counterpart filter
                    // requires 911, unlike VI.01, where 911 is excluded. The item '25' total below
                    // is then placed at the order the call leaves behind.
                    addMultiAccRowAuditReport(dsAuditReport, tbAccCode, tbAccLedgerThis, tbAccLedgerLast,
                        ConvertBase.ACC_CD_LIKE("641", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("911", " OR "), ref auditOrder, "credit", tab, false, "1");
                    addNewRowAuditReport(dsAuditReport, tbProfitLoss, "ITEM_NM_NO = '25'", auditOrder,
                        new string[] { "TTotal", "THISYEARMONEY_NUMBER", "LASTYEARMONEY_NUMBER" }, tab, true, "1", false);
                }
                tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.06.01'");
                if (tbAsset.Length > 0)
                {
                    iResetZero = 0;
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    string tab = tbAsset[0]["TAB"].ToString();
                    //e. Chi phí quản lý doanh nghiệp
                    auditOrder += "." + (++iResetZero).ToString().PadLeft(2, '0'); auditOrder += "." + (++iResetZero).ToString().PadLeft(2, '0');
                    addMultiAccRowAuditReport(dsAuditReport, tbAccCode, tbAccLedgerThis, tbAccLedgerLast,
                        ConvertBase.ACC_CD_LIKE("642", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("911", " OR "), ref auditOrder, "credit", tab, false, "1");
                    // The total for item '26' uses the order left by the multi-account call, so it
                    // follows those rows.
                    addNewRowAuditReport(dsAuditReport, tbProfitLoss, "ITEM_NM_NO = '26'", auditOrder,
                        new string[] { "TTotal", "THISYEARMONEY_NUMBER", "LASTYEARMONEY_NUMBER" }, tab, true, "1", false);
                }
                //VII. Chi phí thuế TNDN hiện hành
                tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.07.01'");
                // The VI.07 section takes item '31' and the VI.08 section takes item '32', each as
                // a single total row at the fixed suffix .90.
                if (tbAsset.Length > 0)
                {
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    string tab = tbAsset[0]["TAB"].ToString();
                    //Theo tờ khai quyết toán thuế TNDN năm
                    addNewRowAuditReport(dsAuditReport, tbProfitLoss, "ITEM_NM_NO = '31'", auditOrder + ".90",
                        new string[] { "TTotal", "THISYEARMONEY_NUMBER", "LASTYEARMONEY_NUMBER" }, tab, true, "1", false);
                }
                //VIII.	Chi phí thuế TNDN hoãn lại 
                tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.08.01'");
                if (tbAsset.Length > 0)
                {
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    string tab = tbAsset[0]["TAB"].ToString();
                    //Theo tờ khai quyết toán thuế TNDN năm
                    addNewRowAuditReport(dsAuditReport, tbProfitLoss, "ITEM_NM_NO = '32'", auditOrder + ".90",
                        new string[] { "TTotal", "THISYEARMONEY_NUMBER", "LASTYEARMONEY_NUMBER" }, tab, true, "1", false);
                }
                tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.09.01'");
                if (tbAsset.Length > 0)
                {
                    // The counter restarts for this section. The first row gets 01, then +3
                    // followed by an increment gives 05, and the next increment gives 06. The
                    // closing row uses the fixed suffix .99.
                    iResetZero = 0;
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    string tab = tbAsset[0]["TAB"].ToString();
                    //IX. Lợi nhuận đầu tư (1+2+3+4+5+6+7+8-9+10)=lãi thuần
                    thisYear = Common.AsDouble(tbProfitLoss.Compute("SUM(THISYEARMONEY_NUMBER)", "ITEM_NM_NO = '50'"));
                    lastYear = Common.AsDouble(tbProfitLoss.Compute("SUM(LASTYEARMONEY_NUMBER)", "ITEM_NM_NO = '50'"));
                    AccTotal_DOANHTHU_A = thisYear; AccTotal_DOANHTHU_B = lastYear;
                    addNewRowAuditReport(dsAuditReport, auditOrder + "." + (++iResetZero).ToString().PadLeft(2, '0'),
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI09_01", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI09_01", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_VI09_01", 2), thisYear.ToString("N0"), lastYear.ToString("N0") }, tab, false, "1", false);
                    iResetZero += 3;
                    // This sums debit lines of accounts like 413 whose counterpart matches the
                    // pattern built from "131,112".
                    thisYear = Common.AsDouble(tbAccLedgerThis.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("413", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("131,112", " OR ")));
                    lastYear = Common.AsDouble(tbAccLedgerLast.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("413", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("131,112", " OR ")));
                    addNewRowAuditReport(dsAuditReport, auditOrder + "." + (++iResetZero).ToString().PadLeft(2, '0'),
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A09_02", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A09_02", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A09_02", 2), thisYear.ToString("N0"), lastYear.ToString("N0") }, tab, false, "1", false);
                    // This reverses the direction of the previous sum, taking debit lines of the
                    // "131,112" accounts whose counterpart is like 413, and it deducts them from
                    // the seeded totals.
                    thisYear = Common.AsDouble(tbAccLedgerThis.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("131,112", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("413", " OR ")));
                    lastYear = Common.AsDouble(tbAccLedgerLast.Compute("SUM(debit)", ConvertBase.ACC_CD_LIKE("131,112", " OR ") + " AND " + ConvertBase.CSD_ACC_CD_LIKE("413", " OR ")));
                    AccTotal_DOANHTHU_A -= thisYear; AccTotal_DOANHTHU_B -= lastYear;
                    addNewRowAuditReport(dsAuditReport, auditOrder + "." + (++iResetZero).ToString().PadLeft(2, '0'),
                        new string[] { BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A09_03", 0), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A09_03", 1), BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_A09_03", 2), thisYear.ToString("N0"), lastYear.ToString("N0") }, tab, false, "1", false);
                    // The closing row at .99 takes item '51', with AUDIT_VI09_14 as the first name
                    // passed.
                    addNewRowAuditReport(dsAuditReport, tbProfitLoss, "ITEM_NM_NO = '51'", auditOrder + ".99",
                        new string[] { "AUDIT_VI09_14", "THISYEARMONEY_NUMBER", "LASTYEARMONEY_NUMBER" }, tab, false, "1", false);
                }
                tbAsset = tbAuditReport.Select("AUDIT_ORDER='VI.10.01'");
                // Setting the counter to 90 makes the single VI.10 row's suffix 91, because the
                // counter is incremented before use.
                iResetZero = 90;
                if (tbAsset.Length > 0)
                {
                    string auditOrder = tbAsset[0]["AUDIT_ORDER"].ToString();
                    string tab = tbAsset[0]["TAB"].ToString();
                    addNewRowAuditReport(dsAuditReport, tbProfitLoss, "ITEM_NM_NO = '52'", auditOrder + "." + (++iResetZero).ToString().PadLeft(2, '0'),
                        new string[] { "AUDIT_VI10_01", "THISYEARMONEY_NUMBER", "LASTYEARMONEY_NUMBER" }, tab, false, "1", false);
                }

                // Only the local references are cleared. The tables stay in dsAuditReport,
                // together with the rows appended to it.
                tbAuditReport = null; tbBalanceSheet = null; tbTrialBalance = null;
                tbCustomerLedger = null; tbProfitLoss = null; tbAccLedgerThis = null; tbAccLedgerLast = null; tbAccCode = null;
            }
            catch { }
            Common.CloseWaitForm();
        }

        /// <summary>
        /// Produces a detached row with tbSelect's schema that holds the summed preDeb and endDeb
        /// of every row matching query. NewRow does not add the row to the table. With no matching
        /// rows both sums stay 0. Each cell is parsed from its string form with the current
        /// culture, so a DBNull cell, which converts to "", makes double.Parse throw a
        /// FormatException.
        /// </summary>
        private DataRow getDataMenuC_D(DataTable tbSelect, string query)
        {
            DataRow drInsert = tbSelect.NewRow();
            DataRow[] drSelect = tbSelect.Select(query);
            double preDeb = 0, endDeb = 0;
            drInsert["preDeb"] = preDeb; drInsert["endDeb"] = endDeb;
            for (int i = 0; i < drSelect.Length; i++)
            {
                preDeb += double.Parse(drSelect[i]["preDeb"].ToString());
                endDeb += double.Parse(drSelect[i]["endDeb"].ToString());
            }
            drInsert["preDeb"] = preDeb; drInsert["endDeb"] = endDeb;
            return drInsert;
        }

        #region Form Load
        /// <summary>
        /// Opens the find panel only when it is hidden and removes its close button so users cannot
        /// dismiss it. It also shows the auto-filter row.
        /// </summary>
        private void initGridView()
        {
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;
        }
        #endregion

        /// <summary>
        /// DevExpress calls this to obtain the painter for the form border. It returns
        /// MyFormPainter bound to this form's LookAndFeel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, base.LookAndFeel);
        }
        /// <summary>
        /// Prints the audit report in cultureName, doing nothing when the grid has no data source.
        /// When the requested culture differs from the configured one, the culture is switched for
        /// the duration of the print and restored in finally. A failure at any step is shown as a
        /// message box.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            if (gridControl.DataSource == null) return;
            Common.languages_print = cultureName;
            string defaultLang = BaseSingleton<Config>.Instance.configData.languages;
            bool isSameCulture = BaseSingleton<Config>.Instance.configData.languages == cultureName;

            DataSet dsPrintAuditReport = new DataSet();
            DataTable tbAuditReportGrid = null;
            try
            {
                Common.ShowWaitForm();

                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                }

                // The print works on a copy of the root DataSet. RejectChanges rolls back edits
                // made since the last AcceptChanges, so unsaved grid changes do not reach the
                // printout.
                dsPrintAuditReport = dsAuditReportRoot.Copy();
                dsPrintAuditReport.Tables["tb_AuditReport"].RejectChanges();

                // A cash-flow form is created for the same period and display currency only to
                // read its grid data. It is disposed right after that data has been merged.
                frmCashFlow frm = new frmCashFlow(startDay, endDay, true, this.displayCurrencyInGrid);
                tbAuditReportGrid = frm.GetDataFromGridControll();
				//Add table  đính kèm
                dsPrintAuditReport.Tables.Add("tb_CashFlow");
                dsPrintAuditReport.Tables["tb_CashFlow"].Merge(tbAuditReportGrid);
                frm.Dispose();

                // The filter keeps only rows with a non-empty DESCRIPTION. ToTable snapshots the
                // filtered rows before the table is cleared, and Merge writes them back into the
                // same table.
                dsPrintAuditReport.Tables["tb_AuditReport"].DefaultView.RowFilter = "DESCRIPTION <> ''";
                tbAuditReportGrid = dsPrintAuditReport.Tables["tb_AuditReport"].DefaultView.ToTable();
                dsPrintAuditReport.Tables["tb_AuditReport"].Clear();
                dsPrintAuditReport.Tables["tb_AuditReport"].Merge(tbAuditReportGrid);

                // The wait form is closed before the preview opens so it does not sit over the
                // preview. The call in finally covers the exception path.
                Common.CloseWaitForm();

                BaseSingleton<ReportManager>.Instance.Preview.dsChitInfo = dsPrintAuditReport;
                // The report is keyed by ReportCode.PR_CodeD, with endDay formatted as dd/MM/yyyy
                // and passed as the report's date text.
                BaseSingleton<ReportManager>.Instance.SetReportData(endDay.ToString("dd/MM/yyyy"), ReportCode.PR_CodeD, false);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OK);
            }
            finally
            {
                // The culture is restored even after an exception, so the switch made for the
                // print does not persist.
                if (!isSameCulture)
                {
                    Common.SetCountry(defaultLang);
                }
                Common.CloseWaitForm();
                // tbAuditReportGrid is null if an exception happens before the cash-flow data is
                // loaded, so it is disposed only when set.
                dsPrintAuditReport.Dispose();
                if (tbAuditReportGrid != null) tbAuditReportGrid.Dispose();
            }
        }

        /// <summary>
        /// Applies localized texts to the form title, the buttons, the date control and the
        /// navigation bar. The navigation bar is also given the display currency's FC_TYPE. Its
        /// three generic buttons are addressed by their control names simpleButton1 to
        /// simpleButton3.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_107", true);
            btnSer.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            ucDate11.changeLanguage();
            stDisplayCurrency displayCurrency = displayCurrencyInGrid;
            ucGridNavBar1.changeLanguage(this.grdView, displayCurrency.FC_TYPE);
            ucGridNavBar1.setControlText(ucGridNavBar1, "simpleButton1", BaseSingleton<LanguageManager>.Instance.getLanguage("btninsert", true));
            ucGridNavBar1.setControlText(ucGridNavBar1, "simpleButton2", BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete", true));
            ucGridNavBar1.setControlText(ucGridNavBar1, "simpleButton3", BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_SAVE", true));
            simpleButton_Reset.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_RESET1", true);
            changeLanguageCombobox();
        }
        /// <summary>
        /// Sets each column caption from its field name, and the first branch that matches wins.
        /// For example, ITEM_NM_ENG gets the lblITEM_NM_BS text followed by the lblENG text in
        /// parentheses. ITEM_COL_3_KOR splits into ITEM, COL, 3 and KOR, producing the AUDIT_COL
        /// text, then "3", then the lblKOR text in parentheses. Grid formatting is reapplied after
        /// the captions are set.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;
            // This local grdView hides the form's field of the same name, so the loop only touches
            // the grid that was passed in.
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            foreach (GridColumn col in grdView.Columns)
            {
                if (col.FieldName.IndexOf("ITEM_NM") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblITEM_NM_BS", true) + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lbl" + col.FieldName.Split('_')[2], true) + ")";
                else if (col.FieldName.IndexOf("ITEM_NM_NO") == 0) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode", true);
                else if (col.FieldName.Equals("IS_BOLD")) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_BOLD", true);
                else if (col.FieldName.IndexOf("TAB") == 0) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_TAB", true);
                else if (col.FieldName.Equals("IS_TAB")) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_IS_TAB", true);
                else if (col.FieldName.Equals("IS_TABLE")) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_TABLE", true);
                else if (col.FieldName.Equals("IS_HEAD_TB")) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_HEAD_TABLE", true);
                else if (col.FieldName.IndexOf("ITEM_COL_") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AUDIT_COL", true) + " " + col.FieldName.Split('_')[2] + " (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lbl" + col.FieldName.Split('_')[3], true) + ")";
                else col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
            }
            setGridFormat();
        }

        /// <summary>
        /// Runs only while the form is visible. It reloads the root DataSet first and then relabels
        /// the controls, so the captions are applied to freshly loaded data.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                initDataSet(ref dsAuditReportRoot, false);
                setLanguageforControls();
            }
        }
        #region Event
        /// <summary>
        /// Each call adds one more subscription per event, so calling this twice would make every
        /// handler run twice.
        /// </summary>
        private void registerEvents()
        {
            this.Shown += new EventHandler(TfrmAuditReport_Shown);
            this.KeyDown += new KeyEventHandler(TfrmAuditReport_KeyDown);
            btnSer.Click += new EventHandler(btnSer_Click);
            simpleButton_Reset.Click += new EventHandler(simpleButton_Reset_Click);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucType61.cboClode += new ucType6.comboClosed(cbbChoosePage_Closed);
            grdView.ShowingEditor += new System.ComponentModel.CancelEventHandler(grdView_ShowingEditor);
            ChkCb_colums_language.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(ChkCb_colums_language_CloseUp);
        }

        /// <summary>
        /// For each column group 1 to 9, the group is shown only if some row of the selected tab
        /// has a non-empty value in the configured language's ITEM_COL_ column. When it does, the
        /// VIET, ENG and KOR columns follow check items 0, 1 and 2. The configured language has to
        /// form an existing column name, or Select throws. Every column looked up by name must
        /// exist in the grid, or setting Visible fails on null.
        /// </summary>
        private void ChkCb_colums_language_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            string tab = "" + ucType61.getResult();
            string strQuery = "TAB = '" + tab + "'";
            GridColumn column = null;
            DataRow[] resCoulumExit = null;
            for (int i = 1; i <= 9; i++)
            {
                resCoulumExit = dsAuditReportRoot.Tables["tb_AuditReport"].Select(strQuery + " AND ITEM_COL_" + i + "_" + BaseSingleton<Config>.Instance.configData.languages + " <> ''");
                if (resCoulumExit.Length > 0)
                {
                    column = grdView.Columns["ITEM_COL_" + i + "_VIET"];
                    column.Visible = ChkCb_colums_language.Properties.Items[0].CheckState == CheckState.Checked;

                    column = grdView.Columns["ITEM_COL_" + i + "_ENG"];
                    column.Visible = ChkCb_colums_language.Properties.Items[1].CheckState == CheckState.Checked;

                    column = grdView.Columns["ITEM_COL_" + i + "_KOR"];
                    column.Visible = ChkCb_colums_language.Properties.Items[2].CheckState == CheckState.Checked;
                }
                else
                { 
                    column = grdView.Columns["ITEM_COL_" + i + "_VIET"];
                    column.Visible = false;

                    column = grdView.Columns["ITEM_COL_" + i + "_ENG"];
                    column.Visible = false;

                    column = grdView.Columns["ITEM_COL_" + i + "_KOR"];
                    column.Visible = false;
                }
            }
            // The name columns follow the same three check items regardless of the data. Each one
            // gets a new word-wrapping memo editor so long item names wrap inside the cell.
            column = grdView.Columns["ITEM_NM_VIET"];
            column.Visible = ChkCb_colums_language.Properties.Items[0].CheckState == CheckState.Checked;
            RepositoryItemMemoEdit riColum = new RepositoryItemMemoEdit();
            riColum.WordWrap = true;
            column.ColumnEdit = riColum;

            column = grdView.Columns["ITEM_NM_ENG"];
            column.Visible = ChkCb_colums_language.Properties.Items[1].CheckState == CheckState.Checked;
            riColum = new RepositoryItemMemoEdit();
            riColum.WordWrap = true;
            column.ColumnEdit = riColum;

            column = grdView.Columns["ITEM_NM_KOR"];
            column.Visible = ChkCb_colums_language.Properties.Items[2].CheckState == CheckState.Checked;
            riColum = new RepositoryItemMemoEdit();
            riColum.WordWrap = true;
            column.ColumnEdit = riColum;

            // Column order and widths are recomputed only after every visibility change has been
            // made.
            resetColumnIndex();
            grdView.BestFitColumns();
        }

        /// <summary>
        /// Cancels the editor for any row whose IS_DEL is "1". Concatenating with "" turns a null
        /// cell into an empty string, so such rows remain editable.
        /// </summary>
        private void grdView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string is_Del = "" + grdView.GetFocusedRowCellValue("IS_DEL");
            e.Cancel = is_Del == "1";
        }
        #endregion
    }
}
