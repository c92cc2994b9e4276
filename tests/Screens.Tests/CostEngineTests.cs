/*
 * Drives the stock cost screens of the running demo program against seeded inventory rows and
 * checks the prices that get stored or shown. Each seeding test writes rows whose STATE_CD starts
 * with 'COST-'. It runs a static job inside the program through program.Run by name, then reads
 * the result and deletes the seeded rows with Clean before asserting, so a failed assertion leaves
 * nothing behind. Jobs that switch Common.VarSTOCKCALCNO restore it in finally, because it is
 * static and is read by every later test. The last test calls the stock fold methods directly on
 * DataSets built by Set, with no database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The stock cost calculation behind product entry and store change (frmCalculatingPriceOutward):
    /// the five stock result sets folded into one row per product and currency (and store when stock
    /// is kept by store); the issue price by the company's method, average or FIFO, on a few moves of
    /// the demo company's gift baskets in October 2026 (10 at 100, then 30 at 140, 20 issued). The program starts
    /// once for the class (BasicScreensTests.DemoProgram).
    /// </summary>
    public class CostEngineTests : IClassFixture<BasicScreensTests.DemoProgram>
    {
        /// <summary>
        /// The class fixture, shared by every test here; Run executes a named static job of this
        /// class inside the started program.
        /// </summary>
        readonly BasicScreensTests.DemoProgram program;

        public CostEngineTests(BasicScreensTests.DemoProgram program)
        {
            this.program = program;
        }

        /// <summary>
        /// Removes every seeded input and output by its 'COST-' STATE_CD prefix. It matches both
        /// the receipts seeded here and the issues saved by the jobs (COST-4, COST-5), so one
        /// statement cleans up after any test.
        /// </summary>
        const string Clean = "DELETE FROM am_c200_1483.inventory_input WHERE STATE_CD LIKE 'COST-%';" +
                             "DELETE FROM am_c200_1483.inventory_output WHERE STATE_CD LIKE 'COST-%'";

        /// <summary>
        /// Seeds one product in store S01: a receipt of 10 at 100 (1,000), a later one of 30 at 140
        /// (4,200), then an issue of 20 with no price yet. Clean runs first, so a rerun never
        /// doubles the rows.
        /// </summary>
        static void October()
        {
            // Both INSERTs and the delete go in one batch, so the table is never read half seeded.
            InProgram.Sql(Clean + ";INSERT INTO am_c200_1483.inventory_input (INPUT_CD, PRODUCT_CD, STORE_CD, QUANTITY, UNIT_PRICE_CC, AMOUNT_CC," +
                " STATE_CD, INVENTORY_YMD) VALUES ('COST-IN-1', 'PINV1', 'S01', 10, 100, 1000, 'COST-1', '2026-10-05')," +
                " ('COST-IN-2', 'PINV1', 'S01', 30, 140, 4200, 'COST-2', '2026-10-10');" +
                "INSERT INTO am_c200_1483.inventory_output (OUTPUT_CD, PRODUCT_CD, STORE_CD, QUANTITY, STATE_CD, INVENTORY_YMD)" +
                " VALUES ('COST-OUT-1', 'PINV1', 'S01', 20, 'COST-3', '2026-10-20')");
        }

        [Fact]
        public void TheOutwardPriceCalculationCostsTheMonthsIssuesAtTheAverageOfStockAndReceipts()
        {
            October();
            // The job runs the outward price calculation over the month; the issue's price is then
            // read back from the table it writes to.
            program.Run(nameof(PriceOctobersIssues), typeof(CostEngineTests));
            // The issue row is read before Clean deletes it, and it is asserted after, so the seed
            // is gone even if an assertion fails.
            DataRow issue = InProgram.Sql("SELECT UNIT_PRICE_CC, AMOUNT_CC FROM am_c200_1483.inventory_output WHERE OUTPUT_CD = 'COST-OUT-1'").Rows[0];
            InProgram.Sql(Clean);
            Assert.Equal(130.0, issue.Field<double>("UNIT_PRICE_CC"));          // (1,000 + 4,200) / 40
            // 130 x 20 issued = 2,600.
            Assert.Equal(2600.0, issue.Field<double>("AMOUNT_CC"));
        }

        /// <summary>The outward price screen of October, its columns captioned, calculated.</summary>
        static void PriceOctobersIssues(frmMain m, MenuManager menus)
        {
            // Opens the screen as its menu item does, as an MDI child of the main form so it lays
            // out as in normal use.
            Form f = menus.CreateChildForm("TSCalculatingPriceOutward");
            f.MdiParent = m;
            f.Show();
            // Sets the search range to the whole seeded month before searching, so both receipts
            // and the issue fall inside it.
            Dialogs.Field<ucDate3>(f, "ucDate31").setEditValueDateTime(new DateTime(2026, 10, 1), new DateTime(2026, 10, 31));
            Dialogs.Press(f, "simpleButton_Search");
            DevExpress.XtraGrid.Views.Grid.GridView view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            Assert.Equal("Opening stock Quantity", view.Columns["OPEN_QUANTITY"].Caption);
            // Every grid column must have a caption; a column left uncaptioned would show an empty
            // header.
            Assert.DoesNotContain(view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>(), c => c.Caption == "");
            // setOutputPrice is expected to return 1 for this seed.
            Assert.Equal(1, ((frmCalculatingPriceOutward)f).setOutputPrice());
            f.Close();
        }

        [Fact]
        public void UnderFifoAnIssueEnteredInProductEntryTakesTheOldestLotsLeft()
        {
            October();
            // The job enters a new issue of 15 through product entry under FIFO; its saved row is
            // found by the STATE_CD it was given.
            program.Run(nameof(IssueUnderFifo), typeof(CostEngineTests));
            DataRow issue = InProgram.Sql("SELECT UNIT_PRICE_CC, AMOUNT_CC FROM am_c200_1483.inventory_output WHERE STATE_CD = 'COST-4'").Rows[0];
            InProgram.Sql(Clean);
            // The first lot of 10 at 100 and 10 of the 30 at 140 went to the earlier issue of 20,
            // which leaves 20 at 140; the 15 new ones all cost 140, so 15 x 140 = 2,100.
            Assert.Equal(140.0, issue.Field<double>("UNIT_PRICE_CC"));
            Assert.Equal(2100.0, issue.Field<double>("AMOUNT_CC"));
        }

        static void IssueUnderFifo(frmMain m, MenuManager menus)
        {
            // Saved so the finally below can put back whatever method the company had.
            int method = Common.VarSTOCKCALCNO;
            // Value 2 selects FIFO here; the test name and the lot arithmetic above depend on it.
            Common.VarSTOCKCALCNO = 2;
            // 20 already issued used up the first lot and 10 of the second: 15 more come at 140
            try { InventoryScreensTests.Enter(AM_Enums.전표종류.입금전표, "COST-4", "PINV1", 15, 0, new DateTime(2026, 10, 25, 10, 0, 0)); }
            finally { Common.VarSTOCKCALCNO = method; }
        }

        [Fact]
        public void AnIssueAddedWhileEditingAStockEntryCountsInItsTotalUnderEitherMethod()
        {
            October();
            // No rows are read back; the asserts sit inside the job, and Clean still runs in
            // finally because the edited voucher may have written stock rows.
            try { program.Run(nameof(AddIssueWhileEditing), typeof(CostEngineTests)); }
            finally { InProgram.Sql(Clean); }
        }

        /// <summary>The stock entry of a voucher line opened for editing: a line added (Down key), 15 gift baskets issued by their quantity alone.</summary>
        static void AddIssueWhileEditing(frmMain m, MenuManager menus)
        {
            int method = Common.VarSTOCKCALCNO;
            try
            {
                // The same edit is checked under both costing methods, 1 and then 2, with the
                // method restored once after the loop.
                foreach (int calc in new[] { 1, 2 })
                {
                    Common.VarSTOCKCALCNO = calc;
                    // Opened in editing mode on voucher COST-4 with debit 1561 and credit 1111, in
                    // the seeded month.
                    frmProdutInput f = new frmProdutInput(AM_Enums.입력상태.수정, AM_Enums.전표종류.입금전표, null, "COST-4", "1561", "1111", 0,
                        "INV-T", new DateTime(2026, 10, 25, 10, 0, 0), new System.Collections.Hashtable(), "D02", "Demo customer", "1 Demo Street", AM_Enums.전표종류.대체전표, "", "VND");
                    f.Show();
                    // Lets the form finish its load before the test touches its grid.
                    Application.DoEvents();
                    // addProductRow is private and is what the Down key triggers, so it is called
                    // through reflection to add the new line.
                    f.GetType().GetMethod("addProductRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
                    DevExpress.XtraGrid.Views.Grid.GridView view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdViewProduct");
                    // Row 0 is focused before its cells are set, and QUANTITY is the focused
                    // column when the quantity is set, so the grid's edit handlers treat it as a
                    // typed quantity.
                    view.FocusedRowHandle = 0;
                    view.SetRowCellValue(0, "STORE_CD", "S01");
                    view.SetRowCellValue(0, "PRODUCT_CD", "PINV1");
                    view.FocusedColumn = view.Columns["QUANTITY"];
                    // Only the quantity is given, no price; the screen must cost the 15 itself
                    // from stock.
                    view.SetRowCellValue(0, "QUANTITY", 15d);
                    // Both texts are read before Close, which disposes the controls.
                    string products = Dialogs.Field<Control>(f, "textEditProductsAmount").Text, total = Dialogs.Field<Control>(f, "textEditChitAmount").Text;
                    f.Close();
                    // The product amount must be non-zero, which shows the stock price was filled
                    // in.
                    Assert.NotEqual("0", products);
                    Assert.Equal(products, total);              // no costs shared: the voucher's total is the goods' amount
                }
            }
            finally { Common.VarSTOCKCALCNO = method; }
        }

        [Fact]
        public void UnderFifoASaleEnteredByTheBoxIsCostedAtTheOldestLotsOfItsUnits()
        {
            // Only the two receipts are seeded, with no earlier issue, so FIFO starts from the
            // first lot of 10 at 100.
            InProgram.Sql(Clean + ";INSERT INTO am_c200_1483.inventory_input (INPUT_CD, PRODUCT_CD, STORE_CD, QUANTITY, UNIT_PRICE_CC, AMOUNT_CC," +
                " STATE_CD, INVENTORY_YMD) VALUES ('COST-IN-1', 'PINV1', 'S01', 10, 100, 1000, 'COST-1', '2026-10-05')," +
                " ('COST-IN-2', 'PINV1', 'S01', 30, 140, 4200, 'COST-2', '2026-10-10')");
            program.Run(nameof(SellBoxesUnderFifo), typeof(CostEngineTests));
            DataRow issue = InProgram.Sql("SELECT QUANTITY, AVE_AMOUNT FROM am_c200_1483.inventory_output WHERE STATE_CD = 'COST-5'").Rows[0];
            InProgram.Sql(Clean);
            Assert.Equal(10.0, issue.Field<double>("QUANTITY"));
            // 5 boxes x 2 = 10 baskets, all covered by the first lot.
            Assert.Equal(100.0, issue.Field<double>("AVE_AMOUNT"));             // the 10 baskets of the first lot
        }

        /// <summary>A cash sale of 5 boxes of 2 gift baskets, its prices editable (credit 511), stored as the voucher's save does.</summary>
        static void SellBoxesUnderFifo(frmMain m, MenuManager menus)
        {
            int method = Common.VarSTOCKCALCNO;
            Common.VarSTOCKCALCNO = 2;
            try
            {
                DateTime day = new DateTime(2026, 10, 25, 10, 0, 0);
                // Filled by WorkFinished when the save succeeds; it stays null if the save is
                // refused.
                InventoryData saved = null;
                frmProdutInput f = new frmProdutInput(AM_Enums.입력상태.입력, AM_Enums.전표종류.입금전표, null, "COST-5", "1111", "5111", 0,
                    "INV-T", day, new System.Collections.Hashtable(), "D02", "Demo customer", "1 Demo Street", AM_Enums.전표종류.대체전표, "", "VND");
                // The save hands its data to this handler instead of writing the stock rows
                // itself.
                f.WorkFinished += (cd, data) => saved = data;
                f.Show();
                Application.DoEvents();
                DevExpress.XtraGrid.Views.Grid.GridView view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdViewProduct");
                view.FocusedRowHandle = 0;
                view.SetRowCellValue(0, "STORE_CD", "S01");
                view.SetRowCellValue(0, "PRODUCT_CD", "PINV1");
                // With rate 2 and type "*", the quantity entered counts in boxes, each worth 2
                // base units.
                view.SetRowCellValue(0, "UNIT_CONVERT_RATE", 2d);                  // a box of 2
                view.SetRowCellValue(0, "UNIT_CONVERT_TYPE", "*");
                view.FocusedColumn = view.Columns["QUANTITY"];
                view.SetRowCellValue(0, "QUANTITY", 5d);
                // Called directly as a click on Save would.
                f.buttonSave_Click(f, EventArgs.Empty);
                Assert.NotNull(saved);
                // Writes the output rows from the saved data the way the voucher's own save would,
                // so the test can read them back by COST-5.
                Assert.True(CommonFunc.InputDataProcess<setInventory_Output>(AM_Enums.입력상태.입력, InventoryOutput.InputDataProcess_Inventory_Output(saved, "COST-5", day.Date)));
            }
            finally { Common.VarSTOCKCALCNO = method; }
        }

        [Fact]
        public void ClickingTheAccountFilterRowOfTheProductionCostsByAccountKeepsTheChosenAccounts()
        {
            // The job asserts on its own, and the test writes no data.
            program.Run(nameof(FilterAccountsOfProductCost), typeof(CostEngineTests));
        }

        static void FilterAccountsOfProductCost(frmMain m, MenuManager menus)
        {
            Form f = menus.CreateChildForm("TSProductCost_Acc");
            f.MdiParent = m;
            f.Show();
            Application.DoEvents();
            // The date picker pair sits inside the ucDate11 user control, so its inner pickers are
            // reached through that field.
            object dates = Dialogs.Field<object>(f, "ucDate11");
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = new DateTime(2026, 10, 1);
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = new DateTime(2026, 10, 20);
            Dialogs.Press(f, "btnSearch");
            DevExpress.XtraGrid.Views.Grid.GridView accounts = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            // Focuses the row of account 621; First throws if the demo data has no 621 row in this
            // period.
            accounts.FocusedRowHandle = Enumerable.Range(0, accounts.RowCount).First(h => accounts.GetRowCellValue(h, "ACC_CD").ToString() == "621");
            accounts.ClearSelection();
            // Leaves 621 as the only selected row, so btnInsert moves exactly that account into
            // the chosen list.
            accounts.SelectRow(accounts.FocusedRowHandle);
            Dialogs.Press(f, "btnInsert");
            // Focusing the auto-filter row, as a user about to type a filter, must not drop the
            // chosen accounts.
            accounts.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;     // to type a filter
            // gridControl1 holds the chosen accounts; the as-cast gives null if its source is not
            // a DataView, which the next assert catches.
            DataView chosen = Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource as DataView;
            f.Close();
            Assert.NotNull(chosen);
            // 621 must be present exactly once, neither lost nor duplicated by the filter row
            // focus.
            Assert.Single(chosen.Table.Select("ACC_CD = '621'"));
        }

        /// <summary>
        /// Builds a one-table DataSet shaped like a stock result set: PRODUCT_CD, FC_TYPE and
        /// STORE_CD as text, then the prefix followed by _QUANTITY, _AMOUNT and _AMOUNT_FC as
        /// decimals. Each row array must follow that column order. With no rows it yields an empty
        /// table with the same columns.
        /// </summary>
        static DataSet Set(string prefix, params object[][] rows)
        {
            DataTable t = new DataTable();
            foreach (string c in new[] { "PRODUCT_CD", "FC_TYPE", "STORE_CD" }) t.Columns.Add(c);
            foreach (string c in new[] { "_QUANTITY", "_AMOUNT", "_AMOUNT_FC" }) t.Columns.Add(prefix + c, typeof(decimal));
            foreach (object[] r in rows) t.Rows.Add(r);
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        [Fact]
        public void InputsWithAndWithoutVatAddToTheOpeningStockOfTheirStoreAndOutputsAreKeptApart()
        {
            // Opening stock of P1 in S1: 10 units, 1,000, foreign amount 40.
            DataSet open = Set("OPEN", new object[] { "P1", "USD", "S1", 10m, 1000m, 40m });
            // Receipts with VAT in two stores, so the by-store fold keeps S2 as its own row.
            DataSet input = Set("INPUT", new object[] { "P1", "USD", "S1", 5m, 600m, 25m }, new object[] { "P1", "USD", "S2", 1m, 100m, 4m });
            DataSet output = Set("OUTPUT", new object[] { "P1", "USD", "S1", 3m, 300m, 12m });
            // The no-VAT receipts use the same INPUT prefix, so they fold into the same input
            // columns.
            DataSet inputNoVat = Set("INPUT", new object[] { "P1", "USD", "S1", 5m, 400m, 15m });
            // An empty output set checks that no rows do no harm.
            DataSet outputNoVat = Set("OUTPUT");

            DataTable byStore = new frmCalculatingPriceOutward().SetBaseInventoryCalculateVND(open, input, output, inputNoVat, outputNoVat).Tables[0];
            DataRow s1 = byStore.Select("PRODUCT_CD = 'P1' AND FC_TYPE = 'USD' AND STORE_CD = 'S1'").Single();
            // Two rows result: S1 and S2.
            Assert.Equal(2, byStore.Rows.Count);
            Assert.Equal(1000.0, s1.Field<double>("OPEN_AMOUNT"));
            // 600 with VAT + 400 without = 1,000; the foreign amounts give 25 + 15 = 40.
            Assert.Equal(1000m, s1.Field<decimal>("INPUT_AMOUNT"));
            Assert.Equal(40m, s1.Field<decimal>("INPUT_AMOUNT_FC"));
            Assert.Equal(3.0, s1.Field<double>("OUTPUT_QUANTITY"));

            DataTable whole = new frmCalculatingPriceOutward().SetBaseInventoryCalculateNotByStock(open, input, output, inputNoVat, outputNoVat).Tables[0];
            // Without stores all receipts fold into one row: 600 + 100 + 400 = 1,100.
            Assert.Equal(1100m, whole.Rows.Cast<DataRow>().Single().Field<decimal>("INPUT_AMOUNT"));
        }
    }
}
