/*
 * Drives the financial statement screens of the running program in-process. Each xUnit fact hands
 * a static job, by name, to a started program: the shared demo fixture for the first class, or a
 * fresh login to the C133 company for the second. A job opens a screen from the main menu, sets a
 * period, searches, and reads the grid's bound DataTable. Expected values come from each
 * statement's own line arithmetic or from SQL run directly on the voucher views, so figures are
 * checked against the books. Private handlers are reached by reflection, and messages are checked
 * in Dialogs.Log from a count taken before each action.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraGrid;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The financial statements (menu [D]) on the demo company 1483 (db/company/70-statements.sql, 97-statements-data.sql):
    /// each statement, opened as its menu item opens it and searched for a period of the demo year, keeps its rule. The
    /// program starts once for the class (BasicScreensTests.DemoProgram).
    /// </summary>
    public class StatementsTests : IClassFixture<BasicScreensTests.DemoProgram>
    {
        /// <summary>
        /// The one started demo program shared by every fact of the class; each job runs inside it,
        /// so jobs see each other's saved data.
        /// </summary>
        readonly BasicScreensTests.DemoProgram program;

        /// <summary>
        /// xUnit passes in the single fixture instance it creates for this class.
        /// </summary>
        public StatementsTests(BasicScreensTests.DemoProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void TheBalanceSheetOfTheBakeryBalances()
        {
            // nameof keeps the job name passed here in step with the static method if it is
            // renamed.
            program.Run(nameof(BalanceSheet), typeof(StatementsTests));
        }

        static void BalanceSheet(frmMain m, MenuManager menus)
        {
            // The bakery (department D03): flour bought, a month of production, cakes sold, the year's closing.
            Form f = Search(m, menus, "TSBalancesheet", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), "D03");
            DataTable t = Rows(f);
            // Values are compared as the grid's formatted strings, so thousands separators are
            // part of the expectation.
            Assert.Equal("1,560,000", Item(t, "270", "THISYEARMONEY"));
            // The sheet balances only when these two totals are equal for the department's year.
            Assert.Equal(Item(t, "270", "THISYEARMONEY"), Item(t, "440", "THISYEARMONEY"));
            Assert.Equal("1,200,000", Item(t, "421b", "THISYEARMONEY"));
        }

        [Fact]
        public void AYearTypedIntoTheBalanceSheetMovesItsPeriodOnlyWhenItIsAYear()
        {
            program.Run(nameof(TypedYears), typeof(StatementsTests));
        }

        static void TypedYears(frmMain m, MenuManager menus)
        {
            // Searching March first puts the period in the demo year, so each typed text below can
            // be judged by whether the start year moves away from it.
            ucDate3 dates = Dialogs.Field<ucDate3>(Search(m, menus, "TSBalancesheet", new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)), "ucDate31");
            ComboBox year = Dialogs.Field<ComboBox>(dates, "comboBox1");
            // The combo's private KeyDown handler is called directly with an Enter key, as
            // pressing Enter in the combo would.
            MethodInfo enter = typeof(ucDate3).GetMethod("comboBox1_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            // The valid year comes last: the two rejected texts are expected to leave the year
            // unchanged, which only holds while no earlier text has moved it.
            foreach (string text in new[] { "20x6", "1500", "2025" })
            {
                year.Text = text;
                enter.Invoke(dates, new object[] { year, new KeyEventArgs(Keys.Enter) });
                // The second result of getResult is read as the period's start; only the text that
                // is a listed year may change its year.
                Assert.Equal(text == "2025" ? 2025 : 2026, ((DateTime)dates.getResult()[1]).Year);
            }
        }

        [Fact]
        public void AYearComboWithNoYearsIsLeftEmptyWithoutAnError()
        {
            program.Run(nameof(NoYears), typeof(StatementsTests));
        }

        static void NoYears(frmMain m, MenuManager menus)
        {
            // A period control built on its own, outside any screen, so no grid or search takes
            // part.
            ucDate3 dates = new ucDate3();
            dates.init((DateTime.Now.Year + 1).ToString(), "lblACCYEAR");     // an accounting year that starts next year lists no year yet
            DateTime start = (DateTime)dates.getResult()[1];
            // The lost-focus handler is called with a null sender; an exception inside it would
            // surface from Invoke and fail the test.
            typeof(ucDate3).GetMethod("comboBox1_LostFocus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dates, new object[] { null, EventArgs.Empty });
            // The combo must stay empty and the start date unchanged, so leaving an empty combo
            // does not pick a year.
            Assert.Equal(0, dates.GetItemCount());
            Assert.Equal(start, (DateTime)dates.getResult()[1]);
        }

        [Fact]
        public void TheBalanceSheetOfTheWholeCompanyBalances()
        {
            program.Run(nameof(CompanyBalanceSheet), typeof(StatementsTests));
        }

        static void CompanyBalanceSheet(frmMain m, MenuManager menus)
        {
            // Every department: the openings, two months of vouchers on the sub-accounts the sheet reads (receivables 1311,
            // payables 3311, capital 4111) and their closings; months the other jobs of the tests leave vouchers in come later.
            DataTable t = Rows(Search(m, menus, "TSBalancesheet", new DateTime(2026, 1, 1), new DateTime(2026, 2, 28)));
            // The capital line for the first two months across all departments, read as formatted
            // text.
            Assert.Equal("125,000,000", Item(t, "411", "THISYEARMONEY"));
            Assert.Equal(Item(t, "270", "THISYEARMONEY"), Item(t, "440", "THISYEARMONEY"));
        }

        [Fact]
        public void WithTheBalanceSheetSettingTheTrialBalanceAddsEachSubAccountIntoItsParentOnce()
        {
            // The table name with its WHERE clause, reused both to clear the setting before
            // inserting it and to remove it afterwards.
            const string setting = "am_c200_1483.user_setting_info WHERE KEY_NAME = 'Balance_sheet_account'";
            // The row is deleted before the insert so that a row left by an interrupted run does
            // not give the user two values for the key.
            InProgram.Sql("DELETE FROM " + setting + "; INSERT INTO am_c200_1483.user_setting_info VALUES ('admin', 'Balance_sheet_account', 'Balance_sheet_account', '1')");
            // The finally removes the setting even if the job fails, so other facts see the trial
            // balance without it.
            try { program.Run(nameof(TrialWithTheBalanceSheetSetting), typeof(StatementsTests)); }
            finally { InProgram.Sql("DELETE FROM " + setting); }
        }

        static void TrialWithTheBalanceSheetSetting(frmMain m, MenuManager menus)
        {
            // Snapshotting the MDI children before the click lets Single find the one form the
            // menu opened; it throws if none or several appeared.
            Form[] before = m.MdiChildren;
            Dialogs.Click(m, "TSslipmng_trial");
            // Processes the messages queued by the click so the new child exists before the
            // children are compared.
            Application.DoEvents();
            Form f = m.MdiChildren.Single(c => !before.Contains(c));
            object dates = Dialogs.Field<object>(f, "ucDate11");
            // The trial balance uses a different period control, whose two pickers are set
            // directly.
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = new DateTime(2026, 1, 1);
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = new DateTime(2026, 12, 31);
            // The public search handler is called with a null sender, as the button would call it.
            f.GetType().GetMethod("simpleButton_Search_Click").Invoke(f, new object[] { null, EventArgs.Empty });
            DataTable t = ((DataView)Dialogs.Field<GridControl>(f, "gridControl").DataSource).Table;
            // An account's ending balance is debit minus credit summed over every row with that
            // code; no rows give 0. A row of 300 debit and 100 credit gives 200.
            Func<string, double> end = code => t.Select("ACC_CD = '" + code + "'").Sum(r => Convert.ToDouble(r["endDeb"]) - Convert.ToDouble(r["endCdt"]));
            // A parent must equal the sum of its sub-accounts: with 60 on one and 40 on the other
            // it must show 100, not 200 from adding them twice.
            Assert.Equal(end("1111") + end("1112"), end("111"));
            Assert.Equal(end("1121") + end("1122"), end("112"));
            // Capital is a credit balance, so debit minus credit is negative; its size matches the
            // 125,000,000 on the company balance sheet.
            Assert.Equal(-125000000d, end("411"));
            f.Close();
        }

        [Fact]
        public void TheIncomeStatementsProfitIsTheRevenueLessTheCostsAndExpenses()
        {
            program.Run(nameof(IncomeStatement), typeof(StatementsTests));
        }

        static void IncomeStatement(frmMain m, MenuManager menus)
        {
            DataTable t = Rows(Search(m, menus, "TSProfitLoss", new DateTime(2026, 1, 1), new DateTime(2026, 9, 30)));
            // Money turns the formatted text into a number; an empty cell counts as 0.
            Func<string, double> item = no => Money(Item(t, no, "THISYEARMONEY"));
            // The profit line must equal the profit computed from the voucher lines with SQL for
            // the same nine months.
            Assert.Equal(PeriodProfit("20260101", "20260930"), item("60"));
            // The profit line must also follow from the statement's own lines, each added or taken
            // away with the sign shown.
            Assert.Equal(item("01") - item("02") - item("11") + item("21") - item("22") - item("25") - item("26")
                + item("31") - item("32") - item("51") - item("52"), item("60"));
        }

        [Fact]
        public void TheStatementByPeriodShowsEachMonthsProfit()
        {
            program.Run(nameof(StatementByPeriod), typeof(StatementsTests));
        }

        static void StatementByPeriod(frmMain m, MenuManager menus)
        {
            DataTable t = Rows(Search(m, menus, "TSperiod_PL", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)));
            // The month columns are those from ordinal 8 on whose names do not start with FC; a
            // year's search must give exactly twelve.
            DataColumn[] months = t.Columns.Cast<DataColumn>().Where(c => c.Ordinal >= 8 && !c.ColumnName.StartsWith("FC")).ToArray();
            Assert.Equal(12, months.Length);
            // The first nine months are checked, each against its own SQL profit.
            for (int month = 1; month <= 9; month++)
            {
                DateTime from = new DateTime(2026, month, 1);
                // The month's last day is its first day plus one month less one day: the first of
                // February gives the first of March, then the 28th of February.
                Assert.Equal(PeriodProfit(from.ToString("yyyyMMdd"), from.AddMonths(1).AddDays(-1).ToString("yyyyMMdd")),
                    Money(t.Select("ITEM_NM_NO = '60'")[0][months[month - 1]].ToString()));
            }
        }

        [Fact]
        public void TheManufacturingCostStatementAddsUpTheProductionCostAccounts()
        {
            program.Run(nameof(ManufacturingCost), typeof(StatementsTests));
        }

        static void ManufacturingCost(frmMain m, MenuManager menus)
        {
            // The statement searched for October and November, the months its cost SQL below also
            // covers.
            DataTable t = Rows(Search(m, menus, "TSManufacturingCostStatement", new DateTime(2026, 10, 1), new DateTime(2026, 11, 30)));
            // Sums the debits to accounts whose codes start 621, 622 or 627 in the same two
            // months.
            double costs = Convert.ToDouble(Net_Procedur.Instance.executeTable("SELECT SUM(DEBIT_AMOUNT) FROM chitline_vw WHERE ACC_CD REGEXP '^62[127]'" +
                " AND CHIT_YMD BETWEEN '2026-10-01' AND '2026-11-30'").Rows[0][0]);
            // Pinning the SQL total to the seeded figure keeps both sides from agreeing on a wrong
            // amount.
            Assert.Equal(5800000d, costs);
            Assert.Equal(costs, Money(Item(t, "40", "THISYEARMONEY")));
            // The three cost lines must add up to the total line.
            Assert.Equal(costs, Money(Item(t, "10", "THISYEARMONEY")) + Money(Item(t, "20", "THISYEARMONEY")) + Money(Item(t, "30", "THISYEARMONEY")));
            Assert.Equal(1000000d, Money(Item(t, "70", "THISYEARMONEY")));        // work in progress at the end
        }

        [Fact]
        public void TheCashFlowTiesToTheChangeInCash()
        {
            program.Run(nameof(CashFlow), typeof(StatementsTests));
        }

        static void CashFlow(frmMain m, MenuManager menus)
        {
            Form f = Search(m, menus, "TSCashFlow", new DateTime(2026, 1, 1), new DateTime(2026, 9, 30));
            DataTable t = Rows(f);
            // Reads the period amount of the row with the given code; a missing code throws when
            // the first row is taken.
            Func<string, double> line = code => Convert.ToDouble(t.Select("CODE = '" + code + "'")[0]["THISPERIOD"]);
            Assert.Equal(Cash("2025-12-31"), line("60"));                        // the opening balances
            Assert.Equal(line("20") + line("30") + line("40"), line("50"));
            Assert.Equal(line("50") + line("60") + line("61"), line("70"));
            // The closing line must equal the cash on the last day of the period.
            Assert.Equal(Cash("2026-09-30"), line("70"));
        }

        [Fact]
        public void TheCashFlowOfAPeriodAcrossTheNewYearOpensWithTheCashAtTheEndOfTheMonthBefore()
        {
            program.Run(nameof(CashFlowAcrossTheNewYear), typeof(StatementsTests));
        }

        static void CashFlowAcrossTheNewYear(frmMain m, MenuManager menus)
        {
            // A period that starts in one accounting year and ends in the next.
            DataTable t = Rows(Search(m, menus, "TSCashFlow", new DateTime(2026, 11, 1), new DateTime(2027, 2, 28)));
            Func<string, double> line = code => Convert.ToDouble(t.Select("CODE = '" + code + "'")[0]["THISPERIOD"]);
            // The opening must be the cash at the end of the month before the period, not at the
            // opening of the new year.
            Assert.Equal(Cash("2026-10-31"), line("60"));
            // The closing line must still equal the cash at the period's last day.
            Assert.Equal(Cash("2027-02-28"), line("70"));
        }

        /// <summary>
        /// Deletes the seeded voucher's header and its detail lines together by joining them on the
        /// voucher code.
        /// </summary>
        const string ClearReversal = "DELETE c, d FROM am_c200_1483.chitinfo c JOIN am_c200_1483.chitdetailinfo d ON d.CHIT_CD = c.CHIT_CD WHERE c.CHIT_CD = 'STMT-REV'";

        [Fact]
        public void ASupplierPaymentReversedInAMonthOfNoOtherPaymentsComesBackAsCash()
        {
            // Clears any leftover voucher first, then seeds one payment of minus 500,000 that
            // debits payables 331 and credits cash 1111, in a month with no other payments.
            InProgram.Sql(ClearReversal + ";INSERT INTO am_c200_1483.chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, USERID, AMOUNT)" +
                " VALUES ('STMT-REV', 'TF-STMT-REV', '2027-03-10', 3, 'admin', -500000);" +
                "INSERT INTO am_c200_1483.chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, CUSTOMER_CD, FC_TYPE)" +
                " VALUES ('STMT-REV-1', 'STMT-REV', '2027-03-10', '', '331', '1111', -500000, '', 'VND')");
            // The finally removes the voucher even if the job fails, so later cash flows are
            // unaffected.
            try { program.Run(nameof(CashFlowOfAReversal), typeof(StatementsTests)); }
            finally { InProgram.Sql(ClearReversal); }
        }

        static void CashFlowOfAReversal(frmMain m, MenuManager menus)
        {
            DataTable t = Rows(Search(m, menus, "TSCashFlow", new DateTime(2027, 3, 1), new DateTime(2027, 3, 31)));
            Func<string, double> line = code => Convert.ToDouble(t.Select("CODE = '" + code + "'")[0]["THISPERIOD"]);
            // A payment of minus 500,000 out of cash is cash coming back, so the purchases line
            // shows plus 500,000.
            Assert.Equal(500000.0, line("02"));                                  // the purchases line, negated
            // The closing line must still match the cash at month end with the reversal included.
            Assert.Equal(Cash("2027-03-31"), line("70"));
        }

        [Fact]
        public void TheIndirectOtherLineTakesOnlyTheLinesDebitingItsAddedAccountsAndCreditingItsSubtractedOnes()
        {
            program.Run(nameof(IndirectOtherLine), typeof(StatementsTests));
        }

        static void IndirectOtherLine(frmMain m, MenuManager menus)
        {
            // Other expense 811 against other income 711, and cash 1111 received as other income 711.
            Form f = Search(m, menus, "TSCashFlow", new DateTime(2026, 1, 1), new DateTime(2026, 9, 30));
            // A table of voucher lines built by hand, with string columns shaped like those the
            // statement reads.
            DataTable lines = new DataTable();
            foreach (string column in new[] { "DEBIT", "CREDIT", "AMOUNT", "FC_AMOUNT" }) lines.Columns.Add(column);
            lines.Rows.Add("811", "711", "200000", "0");
            lines.Rows.Add("1111", "711", "500000", "0");
            // The screen's private indirect calculation is called directly with the hand-built
            // lines.
            DataTable t = (DataTable)f.GetType().GetMethod("CalculateCashFlowInfo_Indirect", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(f, new object[] { lines, null, null, null, true });
            // The form is closed before asserting, so a failing assertion does not leave it open.
            f.Close();
            Assert.Equal(200000d, Convert.ToDouble(t.Select("CODE = '05'")[0]["THISPERIOD"]));
        }

        [Fact]
        public void TheProductionCostsByManagementCodeShowEachListedCodesCostsOfThePeriodAndItsShare()
        {
            program.Run(nameof(ProductCostByManagementCode), typeof(StatementsTests));
        }

        static void ProductCostByManagementCode(frmMain m, MenuManager menus)
        {
            // The list of the demo (M01, M02) in October: the bakery's costs on 621-627 booked with each project.
            Form[] before = m.MdiChildren;
            // Opens the production costs by management code through its menu item and finds the
            // new child form.
            Dialogs.Click(m, "TSProductCost_Mng");
            Application.DoEvents();
            Form f = m.MdiChildren.Single(c => !before.Contains(c));
            object dates = Dialogs.Field<object>(f, "ucDate11");
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = new DateTime(2026, 10, 1);
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = new DateTime(2026, 10, 31);
            Dialogs.Press(f, "btnSearch");
            // This screen binds its list to gridControl1, not gridControl.
            DataTable list = ((DataView)Dialogs.Field<GridControl>(f, "gridControl1").DataSource).Table;
            // Reads one column of the row for a code; Single throws if the code is missing or
            // listed twice.
            Func<string, string, double> cost = (code, column) => Money(list.Select("ACC_CD = '" + code + "'").Single()[column].ToString());
            // The two codes cost 4,500,000 and 1,300,000, together 5,800,000.
            Assert.Equal(new[] { 4500000d, 1300000d }, new[] { cost("M01", "AMOUNT"), cost("M02", "AMOUNT") });
            // The shares are rounded to six places before comparing, so floating-point error in
            // the division does not break the total of 100.
            Assert.Equal(100d, Math.Round(cost("M01", "RATIO") + cost("M02", "RATIO"), 6));
            // M01's share is 4,500,000 / 5,800,000 × 100, about 77.586207.
            Assert.Equal(Math.Round(4500000d / 5800000 * 100, 6), Math.Round(cost("M01", "RATIO"), 6));
            f.Close();
        }

        [Fact]
        public void AnAccountAddedToTheProductionCostsByAccountShowsItsCostsOfThePeriod()
        {
            program.Run(nameof(ProductCostByAccount), typeof(StatementsTests));
        }

        static void ProductCostByAccount(frmMain m, MenuManager menus)
        {
            // Its menu item is hidden: opened as the menu would. The flour of 2026-10-12 on 621, before its transfer of the 31st.
            int seen = Dialogs.Log.Count;
            Form f = menus.CreateChildForm("TSProductCost_Acc");
            // The form is made a child of the main window before Show, as the menu would open it.
            f.MdiParent = m;
            f.Show();
            Application.DoEvents();
            object dates = Dialogs.Field<object>(f, "ucDate11");
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = new DateTime(2026, 10, 1);
            // The period ends on the 20th of October.
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = new DateTime(2026, 10, 20);
            Dialogs.Press(f, "btnSearch");
            DevExpress.XtraGrid.Views.Grid.GridView accounts = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            // Focus and selection are set on the row for 621 alone, so the insert button adds just
            // that account; First throws if 621 is not listed.
            accounts.FocusedColumn = accounts.Columns["ACC_CD"];
            accounts.FocusedRowHandle = Enumerable.Range(0, accounts.RowCount).First(h => accounts.GetRowCellValue(h, "ACC_CD").ToString() == "621");
            accounts.ClearSelection();
            accounts.SelectRow(accounts.FocusedRowHandle);
            Dialogs.Press(f, "btnInsert");
            // No message box may appear other than the licence one.
            Assert.Empty(Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")));
            DataRow added = ((DataView)Dialogs.Field<GridControl>(f, "gridControl1").DataSource).Table.Select("ACC_CD = '621'").Single();
            // As the only account listed, 621 shows 1,500,000 and a share of 100.
            Assert.Equal(new[] { 1500000d, 100d }, new[] { Money(added["AMOUNT"].ToString()), Money(added["RATIO"].ToString()) });
            f.Close();
        }

        [Fact]
        public void EachStatementIsPrintedThroughTheReportPreview()
        {
            program.Run(nameof(Print), typeof(StatementsTests));
        }

        static void Print(frmMain m, MenuManager menus)
        {
            // The five statement screens, each printed through the same public print handler.
            foreach (string menu in new[] { "TSBalancesheet", "TSProfitLoss", "TSperiod_PL", "TSCashFlow", "TSManufacturingCostStatement" })
            {
                Form f = Search(m, menus, menu, new DateTime(2026, 10, 1), new DateTime(2026, 11, 30));
                // Counted again for each statement so each check sees only its own log lines.
                int seen = Dialogs.Log.Count;
                f.GetType().GetMethod("ucGridNavBar1_NavBarPrint").Invoke(f, new object[] { "ENG" });
                // Printing must log exactly one thing, the report preview dialog, and no message.
                Assert.Equal(new[] { "dialog: frmReportPreview" }, Dialogs.Log.Skip(seen).ToArray());
                f.Close();
            }
        }

        [Fact]
        public void TheBalanceSheetIsExportedToExcelFromItsPreview()
        {
            // A unique temporary name, so repeated runs do not read or overwrite each other's
            // workbook.
            string path = Path.Combine(Path.GetTempPath(), "balance-sheet-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The static job takes only the main form and menus, so the path reaches it through
            // this variable.
            Environment.SetEnvironmentVariable("AM_STATEMENT_EXPORT", path);
            program.Run(nameof(ExportBalanceSheet), typeof(StatementsTests));
            try
            {
                // An xlsx file is a zip archive; the text cells of the workbook sit in its shared
                // strings part.
                using (var xlsx = System.IO.Compression.ZipFile.OpenRead(path))
                using (var strings = new StreamReader(xlsx.GetEntry("xl/sharedStrings.xml").Open()))
                    Assert.Contains("TOTAL ASSETS (270 = 100 + 200)", strings.ReadToEnd());
            }
            finally { File.Delete(path); }
        }

        static void ExportBalanceSheet(frmMain m, MenuManager menus)
        {
            // The preview's xlsx export with the file its save dialog would give (Mono's file dialog, answered at once,
            // races its folder thread): the export class of the statement's print code writes the workbook.
            Form f = Search(m, menus, "TSBalancesheet", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            int seen = Dialogs.Log.Count;
            // The hook answers only the report preview, returning false for any other dialog so it
            // is left unhandled.
            BasicScreensTests.DemoProgram.Answer = d =>
            {
                ValvaVio.frmReportPreview preview = d as ValvaVio.frmReportPreview;
                if (preview == null) return false;
                ValvaVio.ReportManager.ReportData data = Dialogs.Field<ValvaVio.ReportManager.ReportData>(preview, "_strReportData");
                // Setting the file path on the preview's report data stands in for the save
                // dialog's answer.
                data._sFilePath = Environment.GetEnvironmentVariable("AM_STATEMENT_EXPORT");
                // Runs the preview's export for the statement's report, which writes the workbook
                // to that path.
                preview.SelectExportClass(data.menuInfo, false);
                preview.Close();
                return true;
            };
            // The hook is cleared in finally so later dialogs of other jobs are not answered by
            // it.
            try { f.GetType().GetMethod("ucGridNavBar1_NavBarPrint").Invoke(f, new object[] { "ENG" }); }
            finally { BasicScreensTests.DemoProgram.Answer = null; }
            // The export must raise no message box.
            Assert.Empty(Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")));
        }

        [Fact]
        public void TheCashBookOfAPeriodIsPrintedThroughTheReportLibrary()
        {
            program.Run(nameof(PrintCashBook), typeof(StatementsTests));
        }

        static void PrintCashBook(frmMain m, MenuManager menus)
        {
            Form[] before = m.MdiChildren;
            Dialogs.Click(m, "TSFinancialBooks");
            Application.DoEvents();
            Form f = m.MdiChildren.Single(c => !before.Contains(c));
            object dates = Dialogs.Field<object>(f, "ucDate11");
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = new DateTime(2026, 10, 1);
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = new DateTime(2026, 10, 31);
            // Selects the first book of the list.
            Dialogs.Field<DevExpress.XtraEditors.ListBoxControl>(f, "listBooks").SelectedIndex = 0;     // the cash book
            // The report library asks for the print language first.
            BasicScreensTests.DemoProgram.Answer = d => d.Name == "frmSelect" && Dialogs.Answer(d, "btnOK");
            // The hook answers the language dialog with its OK button and is cleared afterwards
            // whether or not printing succeeds.
            try { Dialogs.Press(f, "btnPrint"); }
            finally { BasicScreensTests.DemoProgram.Answer = null; }

            // Single requires exactly one print preview to be open after printing.
            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx preview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Single();
            // Gathers the non-empty texts of every brick on every page of the printed report.
            string[] lines = preview.PrintingSystem.Pages.Cast<DevExpress.XtraPrinting.Page>().SelectMany(p => p.Bricks)
                .Where(b => !string.IsNullOrEmpty(b.Text)).Select(b => b.Text).ToArray();
            preview.Close();
            // The cash paid out in October: flour, its VAT, the bakery's electricity and wages.
            foreach (string paid in new[] { "2,000,000", "200,000", "500,000", "3,800,000" }) Assert.Contains(paid, lines);
            // The printed book must also contain this text.
            Assert.Contains("S07-DN", lines);
        }

        [Fact]
        public void TheNotesToTheStatementsAreSavedAndReadBack()
        {
            // Clearing the period's notes makes the screen start from the template.
            InProgram.Sql("DELETE FROM am_c200_1483.audit_report WHERE FROM_DATE = '20260101'");
            program.Run(nameof(Notes), typeof(StatementsTests));
            // Read back from the database after the program ends; rows marked deleted are skipped,
            // and TO_DATE is quoted as a column name.
            Assert.Equal("1. Form of ownership: joint stock company", InProgram.Sql("SELECT ITEM_NM_ENG FROM am_c200_1483.audit_report" +
                " WHERE FROM_DATE = '20260101' AND `TO_DATE` = '20261231' AND AUDIT_ORDER = 'I.01' AND IS_DEL <> '1'").Rows[0][0]);
            // Removes the saved notes so later runs start from the template again.
            InProgram.Sql("DELETE FROM am_c200_1483.audit_report WHERE FROM_DATE = '20260101'");
        }

        static void Notes(frmMain m, MenuManager menus)
        {
            // A period without notes starts from the template; a line edited and saved reads back.
            Form notes = OpenNotes(m);
            // The template's ownership line, found by its order code.
            DataRow row = Rows(notes).Select("AUDIT_ORDER = 'I.01'").Single();
            Assert.Equal("1. Form of ownership: limited liability company", row["ITEM_NM_ENG"]);
            row["ITEM_NM_ENG"] = "1. Form of ownership: joint stock company";
            // The handler takes no parameters, so Invoke is passed null.
            typeof(frmAuditReport).GetMethod("ucGridNavBar1_NavBarDelete", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(notes, null);   // its save button
            notes.Close();
            // A freshly opened screen shows the edited text, so it came back from the database
            // rather than the open grid.
            Assert.Equal("1. Form of ownership: joint stock company", Rows(OpenNotes(m)).Select("AUDIT_ORDER = 'I.01'").Single()["ITEM_NM_ENG"]);
        }

        [Fact]
        public void DeletingAPageOfTheNotesKeepsThePagesWhoseNumberStartsLikeIt()
        {
            // Starts from the template; the finally removes whatever the job saved.
            InProgram.Sql("DELETE FROM am_c200_1483.audit_report WHERE FROM_DATE = '20260101'");
            try
            {
                program.Run(nameof(DeleteNotesPage), typeof(StatementsTests));
                Func<string, int> kept = order => Convert.ToInt32(InProgram.Sql("SELECT COUNT(*) FROM am_c200_1483.audit_report" +
                    " WHERE FROM_DATE = '20260101' AND AUDIT_ORDER LIKE '" + order + "' AND IS_DEL <> '1'").Rows[0][0]);
                Assert.Equal(new[] { 0, 0, 5 }, new[] { kept("I"), kept("I.%"), kept("II%") });   // II, II.01, II.02, III, III.01
            }
            finally { InProgram.Sql("DELETE FROM am_c200_1483.audit_report WHERE FROM_DATE = '20260101'"); }
        }

        static void DeleteNotesPage(frmMain m, MenuManager menus)
        {
            // The period's notes saved from the template, then page I (its heading line) deleted.
            Form notes = OpenNotes(m);
            // Saving first gives the period stored rows to delete.
            typeof(frmAuditReport).GetMethod("ucGridNavBar1_NavBarDelete", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(notes, null);   // its save button
            notes.Close();
            // Reopened so the grid rows come from the database.
            notes = OpenNotes(m);
            DevExpress.XtraGrid.Views.Grid.GridView view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(notes, "grdView");
            // Focuses the heading row of page I; First throws if it is missing.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => view.GetDataRow(h)["AUDIT_ORDER"].ToString() == "I");
            // The private delete handler acts on the focused row.
            typeof(frmAuditReport).GetMethod("btnDelete_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(notes, new object[] { null, EventArgs.Empty });
            notes.Close();
        }

        // ------------------------------------------------------------------ helpers of the jobs

        /// <summary>The revenue less the costs and expenses of the vouchers between two days (yyyyMMdd), the closing left out.</summary>
        static double PeriodProfit(string from, string to)
        {
            // Credits less debits on accounts starting 5 to 8, except 62x and vouchers coded
            // ST-CL-; with no rows IFNULL gives 0. A 1,000,000 revenue credit and a 600,000 cost
            // debit give 400,000.
            return Convert.ToDouble(Net_Procedur.Instance.executeTable("SELECT IFNULL(SUM(CREDIT_AMOUNT - DEBIT_AMOUNT), 0) FROM chitline_vw" +
                " WHERE ACC_CD REGEXP '^[5-8]' AND ACC_CD NOT LIKE '62%' AND CHIT_CD NOT LIKE 'ST-CL-%' AND CHIT_YMD BETWEEN '" + from + "' AND '" + to + "'").Rows[0][0]);
        }

        /// <summary>The cash and cash equivalents (111, 112, 113) at the end of a day (yyyy-MM-dd), the openings included.</summary>
        static double Cash(string day)
        {
            return Convert.ToDouble(Net_Procedur.Instance.executeTable("SELECT SUM(DEBIT_AMOUNT - CREDIT_AMOUNT) FROM" +
                " (SELECT ACC_CD, CHIT_YMD, DEBIT_AMOUNT, CREDIT_AMOUNT FROM chitline_vw UNION ALL SELECT ACC_CD, OPEN_YMD - INTERVAL 1 DAY, DEBIT_ACCMONEY," +
                " CREDIT_ACCMONEY FROM before_states) l WHERE ACC_CD REGEXP '^11[123]' AND CHIT_YMD <= '" + day + "'").Rows[0][0]);
        }

        /// <summary>Opens the notes to the statements as their menu item does and searches the year 2026.</summary>
        static Form OpenNotes(frmMain m)
        {
            Form[] before = m.MdiChildren;
            Dialogs.Click(m, "TSFinancialStatements");
            Application.DoEvents();
            // Single throws unless exactly one new child form appeared after the click.
            Form f = m.MdiChildren.Single(c => !before.Contains(c));
            object dates = Dialogs.Field<object>(f, "ucDate11");
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = new DateTime(2026, 1, 1);
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = new DateTime(2026, 12, 31);
            // The notes screen's search button is btnSer.
            Dialogs.Press(f, "btnSer");
            return f;
        }

        /// <summary>Opens a statement as its menu item does (without a message) and searches a period as its search button does.</summary>
        static Form Search(frmMain m, MenuManager menus, string menu, DateTime from, DateTime to, string department = null)
        {
            // The log count before the click, so only this search's messages are checked.
            int seen = Dialogs.Log.Count;
            Form[] before = m.MdiChildren;
            Dialogs.Click(m, menu);
            Application.DoEvents();
            Form f = m.MdiChildren.Single(c => !before.Contains(c));
            // Sets both ends of the statement's period control at once.
            Dialogs.Field<ucDate3>(f, "ucDate31").setEditValueDateTime(from, to);
            // Without a department the statement covers the whole company.
            if (department != null) Dialogs.Field<ucDepartment>(f, "ucDepartment1").setSelectValue(department);
            // Two button names are passed, btnSer and simpleButton_Search, the name the trial
            // balance's search handler also carries.
            Dialogs.Press(f, "btnSer", "simpleButton_Search");
            // Any message box other than the licence one fails the search.
            Assert.Empty(Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")));
            return f;
        }

        static DataTable Rows(Form f)
        {
            object source = Dialogs.Field<GridControl>(f, "gridControl").DataSource;
            // The grid may be bound to a DataView or straight to a DataTable; both give the table.
            return source is DataView ? ((DataView)source).Table : (DataTable)source;
        }

        static string Item(DataTable t, string no, string column)
        {
            // The first row with that line number; an unknown number throws. The value comes back
            // as the grid's text.
            return t.Select("ITEM_NM_NO = '" + no + "'")[0][column].ToString();
        }

        static double Money(string shown)
        {
            // Invariant culture reads commas as thousands separators, so 1,560,000 parses as
            // 1560000; an empty cell is 0.
            return shown == "" ? 0 : double.Parse(shown, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The statements of the decision-48 company 1487 (its C133 database): the lines of its own forms, the receivables
    /// read per customer. It logs in to that company, so it runs without the demo program of the class above.
    /// </summary>
    public class Decision48StatementsTests
    {
        [Fact]
        public void TheC133BalanceSheetShowsItsOwnLinesWithTheReceivablesOfTheCustomers()
        {
            // The company's own database, seeded and cleaned directly by SQL.
            const string db = "am_c133_1487";
            // REPLACE overwrites rows left by an earlier run: 10,000,000 opening cash against
            // capital, and a 5,000,000 sale on customer C0001's receivable.
            InProgram.Sql("REPLACE INTO " + db + ".before_states (ACC_CD, DEBIT_ACCMONEY, CREDIT_ACCMONEY, OPEN_YMD, USERID) VALUES" +
                " ('1111', 10000000, 0, '2026-01-01', 'test'), ('4111', 0, 10000000, '2026-01-01', 'test');" +
                " REPLACE INTO " + db + ".chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT) VALUES ('ST48-1', 'TF-ST48-1', '2026-03-02', 3, '0', 'test', 5000000);" +
                " REPLACE INTO " + db + ".chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, CUSTOMER_CD, FC_TYPE) VALUES" +
                " ('ST48-1-1', 'ST48-1', '2026-03-02', 'A001', '1311', '511', 5000000, 'C0001', 'VND')");
            // The finally removes the seeded voucher and openings whatever the outcome.
            try
            {
                // Start answers each form the program shows through this callback: the login, the
                // database choice, then the main window where the job runs.
                InProgram.Run(() => Dialogs.Start("1487", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Login(f, "1487", "admin", "123456"); return true; }
                    if (f is frmSelectC133) { Dialogs.MouseClick(f, "pn_C133"); return true; }
                    // Any other form is left unhandled.
                    if (!(f is frmMain)) return false;
                    frmMain m = (frmMain)f;
                    Dialogs.Click(m, "TSBalancesheet");
                    Application.DoEvents();
                    // In a fresh login the balance sheet is the only child form.
                    Form sheet = m.MdiChildren.Single();
                    Dialogs.Field<ucDate3>(sheet, "ucDate31").setEditValueDateTime(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                    Dialogs.Press(sheet, "btnSer");
                    DataTable t = ((DataView)Dialogs.Field<GridControl>(sheet, "gridControl").DataSource).Table;
                    // The main window is closed before asserting; the table read from the grid is
                    // still used afterwards.
                    m.Close();
                    Func<string, string> item = no => t.Select("ITEM_NM_NO = '" + no + "'").Single()["THISYEARMONEY"].ToString();
                    Assert.Equal("III. Receivables", t.Select("ITEM_NM_NO = '130'").Single()["ITEM_NM_ENG"]);
                    Assert.Equal(new[] { "10,000,000", "5,000,000", "15,000,000", "10,000,000" }, new[] { item("110"), item("131"), item("200"), item("411") });
                    return true;
                }));
            }
            finally
            {
                // Deletes the detail lines, then the header, then the openings seeded under user
                // test.
                InProgram.Sql("DELETE FROM " + db + ".chitdetailinfo WHERE CHIT_CD = 'ST48-1'; DELETE FROM " + db + ".chitinfo WHERE CHIT_CD = 'ST48-1';" +
                    " DELETE FROM " + db + ".before_states WHERE USERID = 'test'");
            }
        }

        [Fact]
        public void TheC133StatementByPeriodTakesAMonthsFinancialExpensesOnceFromItsOperatingProfit()
        {
            const string db = "am_c133_1487";
            // March's interest closed to the result (911 / 635).
            InProgram.Sql("REPLACE INTO " + db + ".chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT) VALUES ('ST48-2', 'TF-ST48-2', '2026-03-31', 3, '0', 'test', 1000000);" +
                " REPLACE INTO " + db + ".chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, FC_TYPE) VALUES" +
                " ('ST48-2-1', 'ST48-2', '2026-03-31', 'A001', '911', '635', 1000000, 'VND')");
            try
            {
                InProgram.Run(() => Dialogs.Start("1487", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Login(f, "1487", "admin", "123456"); return true; }
                    if (f is frmSelectC133) { Dialogs.MouseClick(f, "pn_C133"); return true; }
                    if (!(f is frmMain)) return false;
                    frmMain m = (frmMain)f;
                    Dialogs.Click(m, "TSperiod_PL");
                    Application.DoEvents();
                    Form statement = m.MdiChildren.Single();
                    Dialogs.Field<ucDate3>(statement, "ucDate31").setEditValueDateTime(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                    Dialogs.Press(statement, "btnSer");
                    DataTable t = ((DataView)Dialogs.Field<GridControl>(statement, "gridControl").DataSource).Table;
                    m.Close();
                    // The third month column, March, chosen as in the demo statement by period.
                    DataColumn march = t.Columns.Cast<DataColumn>().Where(c => c.Ordinal >= 8 && !c.ColumnName.StartsWith("FC")).ElementAt(2);
                    Func<string, double> item = no => Convert.ToDouble(t.Select("ITEM_NM_NO = '" + no + "'").Single()[march]);
                    Assert.Equal(1000000d, item("22"));
                    Assert.Equal(item("20") + item("21") - item("22") - item("24"), item("30"));
                    return true;
                }));
            }
            finally
            {
                // Removes the seeded voucher's lines and header.
                InProgram.Sql("DELETE FROM " + db + ".chitdetailinfo WHERE CHIT_CD = 'ST48-2'; DELETE FROM " + db + ".chitinfo WHERE CHIT_CD = 'ST48-2'");
            }
        }
    }
}
