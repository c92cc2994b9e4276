/*
 * Drives the fixed asset and inventory screens of the demo program from end to end. Each [Fact]
 * hands the name of a static job to the shared fixture, which runs that job with the main form and
 * its menu manager. A job opens screens through their menu items with Open or Rows. It answers the
 * dialogs those screens raise by setting Answer to a callback that checks each form's type. It
 * then checks the grids, printed previews or database rows that result. Database rows are set up
 * and removed with SQL around each job, mostly through Run. Dialogs.Log is the shared record of
 * shown windows; a job notes its count before an action and reads only the entries added after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The fixed asset (menu [F]) and inventory (menu [G]) screens (AccountManager.dll) on the demo company
    /// 1483 (db/company/30-inventory.sql, 93-inventory-data.sql). The program starts once for the class
    /// (BasicScreensTests.DemoProgram); each job runs on its UI thread through the screens as the menu opens them.
    /// </summary>
    public class InventoryScreensTests : IClassFixture<BasicScreensTests.DemoProgram>
    {
        /// <summary>
        /// The class fixture; xUnit builds it once for this class and passes the same instance to
        /// every test here.
        /// </summary>
        readonly BasicScreensTests.DemoProgram program;

        public InventoryScreensTests(BasicScreensTests.DemoProgram program)
        {
            this.program = program;
        }

        /// <summary>
        /// Runs the static job named by job in the program. When clean is given, it runs before the
        /// job, so leftovers of an earlier failed run are gone. It runs again in finally, so the
        /// job's rows are removed even when an assertion inside the job fails. A null clean skips
        /// both runs.
        /// </summary>
        void Run(string job, string clean = null)
        {
            if (clean != null) InProgram.Sql(clean);
            try { program.Run(job, typeof(InventoryScreensTests)); }
            finally { if (clean != null) InProgram.Sql(clean); }
        }

        /// <summary>
        /// Menu item names for OpenEveryScreen, 17 of them, clicked in this order through
        /// Dialogs.Click as the menu would open them.
        /// </summary>
        static readonly string[] Menus =
        {
            "TSFixedAssets", "TSFixedAssetsBook", "TSFixedAssetsSpec", "TSProduct_Transfer", "TSProductionCost",
            "TSInventoryLedger_Product", "TSInventoryLedger_Department", "TSInventoryLedger_ACC", "TSInventoryLedger_Store",
            "TSInventorySummary", "Menu_InventoryAssetJournal", "TSCalculatingPriceOutward", "TSCalculatingProductPrice", "TSCalculatingPriceInward",
            "TSProductionCost_MNG", "TSInventoryChangeStore", "TSPrintInventory",
        };

        [Fact]
        public void EveryFixedAssetAndInventoryScreenOpensWithoutAnError()
        {
            Run(nameof(OpenEveryScreen));
        }

        /// <summary>
        /// Keeps going after a failing screen and gathers every failure, so the single assertion at
        /// the end reports each screen that threw or showed a message, not just the first one.
        /// </summary>
        static void OpenEveryScreen(frmMain m, MenuManager menus)
        {
            List<string> failures = new List<string>();
            foreach (string name in Menus)
            {
                // The log is marked before the click so only the messages this screen caused are
                // charged to it.
                int seen = Dialogs.Log.Count;
                try
                {
                    Dialogs.Click(m, name);                  // as the menu opens it
                    Application.DoEvents();
                    // Closes everything the click opened, so each screen is opened on an empty
                    // workspace.
                    foreach (Form child in m.MdiChildren) child.Close();
                }
                catch (Exception ex) { failures.Add(name + ": " + ex.GetType().Name + " " + ex.Message + " @ " + ex.StackTrace.Split('\n')[0]); }
                // A message box raised while opening counts as a failure even without an
                // exception; each one is prefixed with the menu name.
                failures.AddRange(Messages(seen).Select(l => name + ": " + l));
            }
            // The failures, joined one per line, become the assertion's message.
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        // ------------------------------------------------------------------ helpers

        /// <summary>A job's own answer to the windows the program opens (in the program's domain), cleared after the job.</summary>
        static Func<Form, bool> Answer { set { BasicScreensTests.DemoProgram.Answer = value; } }

        /// <summary>The message boxes shown since <paramref name="seen"/>, less the licence refusal.</summary>
        static List<string> Messages(int seen)
        {
            // Skip(seen) drops the entries logged before the mark. Entries count only when they
            // start with "Ne_MessageBox". The licence filter is a plain Contains on the whole
            // entry, so any message holding that word is dropped.
            return Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox") && !l.Contains("licence")).ToList();
        }

        /// <summary>Opens a screen as its menu item does; it must open without a message.</summary>
        static Form Open(frmMain m, MenuManager menus, string menu)
        {
            // The log mark and the snapshot of MDI children are taken before the click, so the new
            // window and its messages can be told apart from what was already there.
            int seen = Dialogs.Log.Count;
            Form[] before = m.MdiChildren;
            Dialogs.Click(m, menu);
            Application.DoEvents();
            // Fails the test if opening raised any message box.
            Assert.Empty(Messages(seen));
            // Single throws unless the click added exactly one new MDI child, so a menu that
            // reuses an open window, or opens nothing, fails here.
            return m.MdiChildren.Single(c => !before.Contains(c));
        }

        static object Call(object o, string method, params object[] args)
        {
            // Reflection reaches handlers the screens keep non-public. GetMethod returns null for
            // a missing name, which ends in a NullReferenceException, and an overloaded name
            // throws AmbiguousMatchException. The arguments must match the handler's parameters in
            // count and type.
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        static DataTable Rows(Form f, string grid = "gridControl")
        {
            // The grid is found by its field name, "gridControl" unless the caller names another.
            object source = Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, grid).DataSource;
            // A DataView is turned into a new table with ToTable, which keeps only the rows the
            // view shows, in the view's order. Any other source is cast to DataTable and throws if
            // it is something else.
            return source is DataView ? ((DataView)source).ToTable() : (DataTable)source;
        }

        /// <summary>
        /// Opens a screen as the menu does (and searches again once <paramref name="choose"/> has set its
        /// search controls) and hands back its grid's rows.
        /// </summary>
        internal static DataTable Rows(frmMain m, MenuManager menus, string menu, Action<Form> choose = null)
        {
            // The grid is read only after the optional choose step and its search have run; then
            // the screen is closed and the caller keeps the table.
            Form f = Open(m, menus, menu);
            if (choose != null)
            {
                choose(f);
                // The search handler is called directly with the form as sender, as its button
                // would call it. An empty choose action such as f => { } still makes this search
                // run with the screen's default controls.
                Call(f, "simpleButton_Search_Click", f, EventArgs.Empty);
            }
            DataTable rows = Rows(f);
            f.Close();
            return rows;
        }

        // ------------------------------------------------------------------ product entry

        /// <summary>
        /// Enters one line in product entry as voucher entry opens it (a cash payment receives stock, a cash
        /// receipt issues it) and stores what it hands back as the voucher's save does.
        /// </summary>
        internal static void Enter(AM_Enums.전표종류 chitType, string chitDetailCD, string product, double quantity, double price, DateTime? day = null)
        {
            // Without a day, the line gets a fixed day at 10:00. The time only reaches the entry
            // form, because the stored data below uses date.Date.
            DateTime date = day ?? new DateTime(2026, 12, 20, 10, 0, 0);
            InventoryData saved = null;
            // The amount handed to the form is quantity times price: for example, 5 x 130,000 =
            // 650,000. With price 0 the amount is 0, and the line's unit price is whatever the
            // form fills in.
            frmProdutInput f = new frmProdutInput(AM_Enums.입력상태.입력, chitType, null, chitDetailCD, "1561", "1111", quantity * price,
                "INV-T", date, new Hashtable(), "D02", "Demo customer", "1 Demo Street", AM_Enums.전표종류.대체전표, "", "VND");
            // WorkFinished is how the form hands back its InventoryData. saved stays null if the
            // save never raises it, and the assertion below catches that.
            f.WorkFinished += (cd, data) => saved = data;
            f.Show();
            Application.DoEvents();
            GridView view = Dialogs.Field<GridView>(f, "grdViewProduct");
            // Row 0 is focused first, so the cell edits below act on the line a user would be
            // editing.
            view.FocusedRowHandle = 0;
            view.SetRowCellValue(0, "STORE_CD", "S01");
            view.SetRowCellValue(0, "PRODUCT_CD", product);
            // The column is focused before its value is set, as it would be while a user types
            // into that cell.
            view.FocusedColumn = view.Columns["QUANTITY"];
            view.SetRowCellValue(0, "QUANTITY", quantity);
            // Issues pass price 0 and skip this step, which leaves the unit price the form chose.
            if (price > 0)
            {
                view.FocusedColumn = view.Columns["UNIT_PRICE_CC"];
                view.SetRowCellValue(0, "UNIT_PRICE_CC", price);
            }
            // The save handler is public, so it is called directly rather than through its button.
            f.buttonSave_Click(f, EventArgs.Empty);
            Assert.NotNull(saved);
            // As the voucher's save would, the returned data is stored as a receipt when
            // adjustType is AdjustType.입고, and as an issue otherwise. Each goes through
            // CommonFunc.InputDataProcess in the 입력 state, keyed by chitDetailCD and the day
            // without its time, and each must report success.
            if (saved.adjustType == AM_Enums.AdjustType.입고)
                Assert.True(CommonFunc.InputDataProcess<setInventory_Input>(AM_Enums.입력상태.입력, InventoryInput.InputDataProcess_Inventory_Input(saved, chitDetailCD, date.Date)));
            else
                Assert.True(CommonFunc.InputDataProcess<setInventory_Output>(AM_Enums.입력상태.입력, InventoryOutput.InputDataProcess_Inventory_Output(saved, chitDetailCD, date.Date)));
        }

        [Fact]
        public void AReceiptAndAnIssueEnteredInProductEntryMoveTheLedgerAndTheSummaryAtTheAveragePrice()
        {
            // Both ledgers are cleared of rows whose STATE_CD starts with "INVT-", matching the
            // codes INVT-IN and INVT-OUT that the job enters under. The clean runs before and
            // after the job.
            Run(nameof(ReceiveAndIssue), "DELETE FROM am_c200_1483.inventory_input WHERE STATE_CD LIKE 'INVT-%';" +
                                         "DELETE FROM am_c200_1483.inventory_output WHERE STATE_CD LIKE 'INVT-%'");
        }

        static void ReceiveAndIssue(frmMain m, MenuManager menus)
        {
            // Gift baskets: 10 at 120,000 in November; 5 at 130,000 now, then 4 issued.
            Enter(AM_Enums.전표종류.출금전표, "INVT-IN", "PINV1", 5, 130000);
            // The issue passes price 0, so the four baskets go out at the price the program works
            // out; OUTPUT_AMOUNT below checks that price.
            Enter(AM_Enums.전표종류.입금전표, "INVT-OUT", "PINV1", 4, 0);
            // The empty choose action still runs a search, so the summary includes both entries
            // just saved.
            DataTable summary = Rows(m, menus, "TSInventorySummary", f => { });        // the local-currency view it opens with
            int listed = 0;
            // The product ledger is searched with account 156 chosen in its account picker. listed
            // counts how often 156 appears among the picker's items, to show the chart is not
            // loaded twice.
            DataTable ledger = Rows(m, menus, "TSInventoryLedger_Product", f =>
            {
                ucType1 accounts = Dialogs.Field<ucType1>(f, "ucType12");
                accounts.setSelectValue("156");
                listed = Dialogs.Field<ComboBox>(accounts, "cbType").Items.Cast<DataRowView>().Count(r => r["CD"].ToString() == "156");
            });
            Assert.Equal(1, listed);                                                                      // the company's chart, once
            // Single fails if the summary lists the basket on more than one row.
            DataRow box = summary.Select("PRODUCT_CD = 'PINV1'").Single();
            Assert.Equal(10.0, Convert.ToDouble(box["OPEN_QUANTITY"]));
            Assert.Equal(5.0, Convert.ToDouble(box["INPUT_QUANTITY"]));
            Assert.Equal(4.0, Convert.ToDouble(box["OUTPUT_QUANTITY"]));
            // Stock is opening plus receipts minus issues: 10 + 5 - 4 = 11. The issue is valued at
            // the average cost: 1,850,000 / 15 = 123,333.33 a basket, and 4 baskets give
            // 493,333.33, compared with no decimals.
            Assert.Equal(11.0, Convert.ToDouble(box["STOCK_QUANTITY"]));
            // (1,200,000 + 650,000) / 15 a basket
            Assert.Equal(493333.33, Convert.ToDouble(box["OUTPUT_AMOUNT"]), 0);
            // The receipt's ledger row carries the entered amount, 5 x 130,000 = 650,000, and
            // exactly one ledger row carries the issue of 4.
            Assert.Equal(650000.0, Convert.ToDouble(ledger.Select("PRODUCT_CD = 'PINV1' AND INPUT_QUANTITY = 5").Single()["INPUT_AMOUNT"]));
            Assert.Single(ledger.Select("PRODUCT_CD = 'PINV1' AND OUTPUT_QUANTITY = 4"));
            // As the summary's grid shows it: below the basket, its product kind's group footer sums the kind's stock.
            Form stock = Open(m, menus, "TSInventorySummary");
            // The summary grid holds a DataGridView among its child controls. Each displayed row
            // is flattened to its cells' formatted, trimmed texts joined by "|", so a product row
            // reads as shown, for example starting "PINV1|".
            string[] shown = Dialogs.Field<DevExpress.XtraGrid.GridControl>(stock, "gridControl").Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue).Trim()))).ToArray();
            // The screen is closed once the texts are captured.
            stock.Close();
            // The search starts at the basket's row and takes the first footer row after it for
            // the basket's product kind. footer is that row split back into its cells.
            string[] footer = shown.Skip(Array.FindIndex(shown, l => l.StartsWith("PINV1|"))).First(l => l.StartsWith("|Total ( Product kind code : " + box["PRODUCTKIND_CD"])).Split('|');
            // The second-to-last cell must equal the kind's STOCK_QUANTITY summed over the
            // summary's rows. The sum is formatted with N0 in the current culture, so grouping
            // separators have to match what the grid shows.
            Assert.Equal(summary.Select("PRODUCTKIND_CD = '" + box["PRODUCTKIND_CD"] + "'").Sum(r => Convert.ToDouble(r["STOCK_QUANTITY"])).ToString("N0"), footer[footer.Length - 2]);
        }

        // ------------------------------------------------------------------ fixed assets

        const string ClearAssets = "DELETE FROM am_c200_1483.fixedassets_exception WHERE FA_CD IN (SELECT FA_CD FROM am_c200_1483.fixedassets_info WHERE FA_NM LIKE 'INVT %');" +
                                   "DELETE FROM am_c200_1483.fixedassets_info WHERE FA_NM LIKE 'INVT %'";

        /// <summary>The row of a vertical grid the code names so (searched through the child rows).</summary>
        static BaseRow Row(VGridControl grid, string name)
        {
            // find is declared before it is assigned so that the lambda can call itself. For each
            // row it returns the row when the name matches, or else the first match among that
            // row's children. This gives a depth-first search in display order.
            Func<IEnumerable, BaseRow> find = null;
            find = rows => rows.Cast<BaseRow>().Select(r => r.Name == name ? r : find(r.ChildRows)).FirstOrDefault(r => r != null);
            // Returns null when no row at any depth has the name, which makes a later use such as
            // Appearance or Properties throw.
            return find(grid.Rows);
        }

        /// <summary>Focuses a row, edits its value in the row's editor as a user does, and leaves the editor.</summary>
        static void Edit(Form f, string grid, string row, Action<BaseEdit> edit)
        {
            VGridControl g = Dialogs.Field<VGridControl>(f, grid);
            // The row is focused before ShowEditor, since the editor opens on the focused row;
            // ActiveEditor is then that row's editor.
            g.FocusedRow = Row(g, row);
            g.ShowEditor();
            edit(g.ActiveEditor);
            // CloseEditor ends the edit, so the new value is posted to the row before the next
            // step.
            g.CloseEditor();
        }

        /// <summary>
        /// Sets the editor's EditValue directly; a null value clears the row, which
        /// ClearAssetVatInvoice relies on.
        /// </summary>
        static void Type(Form f, string grid, string row, object value) { Edit(f, grid, row, e => e.EditValue = value); }

        /// <summary>Presses the button of a row's button editor.</summary>
        static void PressRowButton(Form f, string grid, string row)
        {
            // Clicks the first button of the row's editor; the cast throws if that editor is not a
            // ButtonEdit.
            Edit(f, grid, row, e => ((ButtonEdit)e).PerformClick(((ButtonEdit)e).Properties.Buttons[0]));
        }

        /// <summary>Answers the dialogs of the asset editor's buttons: the depreciation months and the store.</summary>
        static bool AssetDialogs(Form f, string months)
        {
            // Returns true only for the two dialogs it fills, so an Answer can try it first and
            // fall through to its own windows otherwise. The months dialog gets the text and is
            // applied with btn_Apply.
            if (f is AccountManager.Forms.frmDEPMonthInfo)
            {
                Dialogs.Field<TextEdit>(f, "textEdit_Month").Text = months;
                Dialogs.Press(f, "btn_Apply");
                return true;
            }
            if (f is frmStoreInfo)
            {
                // The store list's row holding S01 is focused, and its double-click handler is
                // called with the grid view as sender, as a user's double click would. First
                // throws if S01 is not listed.
                GridView stores = Dialogs.Field<GridView>(f, "grdView");
                stores.FocusedRowHandle = Enumerable.Range(0, stores.RowCount).First(i => stores.GetRowCellValue(i, "STORE_CD").ToString() == "S01");
                Call(f, "grdView_DoubleClick", stores, EventArgs.Empty);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills a new asset's editor as a user does: a printer bought for 24,000,000 and used from November 2026,
        /// written off over 24 months (asked in the months dialog), kept in the main store (picked from the
        /// store list) by the management department; its name is left to the caller.
        /// </summary>
        static void FillAsset(Form f)
        {
            // 6424: administrative depreciation, from the expense list.
            Edit(f, "vGridControl_Main", "row_TITLE_1", e => ((LookUpEdit)e).EditValue = "6424");
            // Each lookup row gets an account code through its editor's EditValue. 211 and 214
            // match the account codes the Scanner and SoldPress rows are inserted with.
            Edit(f, "vGridControl_Main", "row_TITLE_2", e => ((LookUpEdit)e).EditValue = "214");
            Edit(f, "vGridControl_Main", "row_TITLE_3", e => ((LookUpEdit)e).EditValue = "211");
            // Both date rows get the first day of the month of use; RegisterAsset later finds that
            // day in USE_YMD.
            Type(f, "vGridControl_Main", "row_TITLE_5", new DateTime(2026, 11, 1));
            Type(f, "vGridControl_Main", "row_TITLE_6", new DateTime(2026, 11, 1));
            Type(f, "vGridControl_Main", "row_TITLE_7", false);
            // This row's button opens the months dialog, which the job's Answer hands to
            // AssetDialogs. The months typed there end up in DEP_MONTH.
            PressRowButton(f, "vGridControl_Main", "row_TITLE_8");
            // The cost is typed as text and saved as ACQ_MONEY 24,000,000.
            Type(f, "vGridControl_Main", "row_TITLE_10", "24000000");
            // This button on the second grid opens the store list, which AssetDialogs answers with
            // S01.
            PressRowButton(f, "vGridControl_ETC", "row_ETC_Title_1");
            Type(f, "vGridControl_ETC", "row_ETC_Title_3", "1");
            // D01 is the same department code the inserted Scanner row uses.
            Edit(f, "vGridControl_ETC", "row_ETC_Title_5", e => ((LookUpEdit)e).EditValue = "D01");
        }

        [Fact]
        public void AnAssetRegisteredInItsEditorShowsInTheRegisterTheBookAndTheScheduleWithItsMonthlyDepreciation()
        {
            // ClearAssets runs before and after the job, removing every asset named "INVT …"
            // together with its exception rows. The exceptions are deleted first, because their
            // subquery finds them through the info rows.
            Run(nameof(RegisterAsset), ClearAssets);
        }

        static void RegisterAsset(frmMain m, MenuManager menus)
        {
            Form list = Open(m, menus, "TSFixedAssets");
            int seen = Dialogs.Log.Count;
            bool emptyNameRefused = false;
            // Answer sees every window opened during NavBarInsert below. That includes the months
            // and store dialogs raised inside FillAsset, which is why AssetDialogs is tried first
            // and the editor branch runs only for frmFixedAssetManager.
            Answer = f =>
            {
                if (AssetDialogs(f, "24")) return true;
                if (!(f is frmFixedAssetManager)) return false;
                FillAsset(f);
                Dialogs.Press(f, "btnSave");                                                              // no name yet
                VGridControl main = Dialogs.Field<VGridControl>(f, "vGridControl_Main");
                // A refused save is recognised by the editor still being visible and the name
                // row's back colour being red; both must hold.
                emptyNameRefused = f.Visible && Row(main, "row_TITLE_4").Appearance.BackColor == System.Drawing.Color.Red;
                Type(f, "vGridControl_Main", "row_TITLE_4", "INVT Printer");
                // The second save, with the name filled in, is the one expected to store the
                // asset.
                Dialogs.Press(f, "btnSave");
                return true;
            };
            // The insert handler opens the editor and returns after Answer has run, so the checks
            // below see what was saved.
            Call(list, "ucGridNavBar1_NavBarInsert");
            Assert.True(emptyNameRefused, "an empty asset name is marked and nothing is saved");
            // No message box may appear along the way, not even for the refused save.
            Assert.Empty(Messages(seen));
            // Single also proves the refused save stored nothing: there is one row with the name,
            // not two.
            DataRow saved = Net_Procedur.Instance.executeTable("SELECT * FROM fixedassets_info WHERE FA_NM = 'INVT Printer'").Rows.Cast<DataRow>().Single();
            Assert.Equal("S01", saved["STORE_CD"]);
            Assert.Equal("6424", saved["FAEX_ACC_CD"]);
            Assert.Equal(24000000.0, Convert.ToDouble(saved["ACQ_MONEY"]));
            Assert.Equal(24.0, Convert.ToDouble(saved["DEP_MONTH"]));
            Assert.Equal(new DateTime(2026, 11, 1), (DateTime)saved["USE_YMD"]);
            list.Close();

            // The book and the schedule are read with their default searches.
            DataTable book = Rows(m, menus, "TSFixedAssetsBook");
            DataTable schedule = Rows(m, menus, "TSFixedAssetsSpec");
            string fa = saved["FA_CD"].ToString();
            // 1,000,000 a month: 1/24 of its cost
            Assert.Equal(100.0 / 24, Convert.ToDouble(book.Select("FA_CD = '" + fa + "'").First()["DEP_RATE"]), 6);
            // The line above compares DEP_RATE as a percentage: 100 / 24 = 4.166667 to six places.
            // It uses First because the book may list the asset on several rows, while the
            // schedule must hold exactly one row for it.
            Assert.Equal(1000000.0, Convert.ToDouble(schedule.Select("FA_CD = '" + fa + "'").Single()["DEPMONTHMONEY"]));
        }

        [Fact]
        public void TheAssetEditorOffersTheLiveDepreciationExpenseAccountsOfTheChart()
        {
            // Marks account 6414 as not deleted, both before the job and after it, whatever the
            // outcome.
            const string restore = "UPDATE am_c200_1483.acclist_info SET ISDEL = NULL WHERE ACC_CD = '6414'";
            Run(nameof(OfferExpenseAccounts), restore);
        }

        static void OfferExpenseAccounts(frmMain m, MenuManager menus)
        {
            // ISDEL = '1' marks the account deleted before the screen opens, so the editor's
            // account list is built without it.
            Net_Procedur.Instance.executeTable("UPDATE acclist_info SET ISDEL = '1' WHERE ACC_CD = '6414'");   // deleted from the chart
            Form list = Open(m, menus, "TSFixedAssets");
            List<string> offered = null;
            // The editor is closed straight after its first account lookup's list is read, so
            // nothing is saved.
            Answer = f =>
            {
                if (!(f is frmFixedAssetManager)) return false;
                // The lookup's DataSource is taken as a DataTable and reduced to the values of its
                // CD column.
                offered = ((DataTable)Dialogs.Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(f, "rItemLookUpEdit_Title_1").DataSource)
                    .Rows.Cast<DataRow>().Select(r => r["CD"].ToString()).ToList();
                f.Close();
                return true;
            };
            Call(list, "ucGridNavBar1_NavBarInsert");
            list.Close();
            Assert.Contains("6424", offered);
            Assert.DoesNotContain("6414", offered);
            Assert.DoesNotContain("642", offered);                                                           // the parent itself is left out
        }

        /// <summary>A scanner bought in September 2026 for 12,000,000 over 12 months, in use in the main store.</summary>
        const string Scanner = "INSERT INTO am_c200_1483.fixedassets_info (FA_CD, FA_ACC_CD, FADEP_ACC_CD, FAEX_ACC_CD, DEPARTMENT_CD, FA_NM, ACQ_MONEY," +
            " ACQ_YMD, USE_YMD, DEP_MONTH, QUANTITY, CC_TYPE, STORE_CD, STATE, USERID) VALUES ('FA-INVT-1', '211', '214', '6424', 'D01', 'INVT Scanner'," +
            " 12000000, '2026-09-01', '2026-09-01', 12, 1, 'VND', 'S01', '1', 'admin')";

        /// <summary>Opens the register of 2026's assets in use with the scanner's editor, which <paramref name="edit"/> works in.</summary>
        static void EditScanner(frmMain m, MenuManager menus, Action<Form> edit)
        {
            // The register is searched over the whole test year, so the scanner, in use since its
            // purchase month, is listed.
            Form list = Open(m, menus, "TSFixedAssets");
            Dialogs.Field<ucDate3>(list, "ucDate31").setEditValueDateTime(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            Call(list, "simpleButton_Search_Click", list, EventArgs.Empty);
            GridView view = Dialogs.Field<GridView>(list, "grdView");
            // string.Concat turns a null cell into an empty string. Single fails unless exactly
            // one row is the scanner.
            int row = Enumerable.Range(0, view.RowCount).Single(i => string.Concat(view.GetRowCellValue(i, "FA_CD")) == "FA-INVT-1");
            // The selection is cleared, and only the scanner's row is focused and selected, so the
            // modify handler acts on it alone.
            view.ClearSelection();
            view.FocusedRowHandle = row;
            view.SelectRow(row);
            int seen = Dialogs.Log.Count;
            // The months dialog is answered with 36, which matters only if edit presses the months
            // button.
            Answer = f =>
            {
                if (AssetDialogs(f, "36")) return true;
                if (!(f is frmFixedAssetManager)) return false;
                VGridControl main = Dialogs.Field<VGridControl>(f, "vGridControl_Main");
                // These checks run inside the editor before edit. DEP_MONTH 12 shows in
                // row_TITLE_8 as the string "12".
                Assert.Equal("INVT Scanner", Row(main, "row_TITLE_4").Properties.Value);          // the asset read into its editor
                Assert.Equal("12", Row(main, "row_TITLE_8").Properties.Value);
                edit(f);
                Dialogs.Press(f, "btnSave");
                return true;
            };
            Call(list, "ucGridNavBar1_NavBarModify");
            // Opening, editing and saving must show no message.
            Assert.Empty(Messages(seen));
            list.Close();
        }

        static DataRow SavedScanner()
        {
            // Reads the scanner straight from the database; Rows[0] throws if the scanner is gone.
            return Net_Procedur.Instance.executeTable("SELECT * FROM fixedassets_info WHERE FA_CD = 'FA-INVT-1'").Rows[0];
        }

        [Fact]
        public void AnAssetModifiedInItsEditorIsSavedAndReadBack()
        {
            // The clean statement clears the INVT assets and then inserts the scanner. The scanner
            // is therefore there for the job, but it is inserted again after the job, and the
            // ClearAssets below removes that second copy.
            Run(nameof(ModifyAsset), ClearAssets + ";" + Scanner);
            InProgram.Sql(ClearAssets);
        }

        static void ModifyAsset(frmMain m, MenuManager menus)
        {
            EditScanner(m, menus, f =>
            {
                Type(f, "vGridControl_Main", "row_TITLE_4", "INVT Scanner A3");
                PressRowButton(f, "vGridControl_Main", "row_TITLE_8");                                    // 36 months now
            });
            DataRow saved = SavedScanner();
            Assert.Equal("INVT Scanner A3", saved["FA_NM"]);
            // The months button pressed in the editor was answered with 36; the cost, store and
            // state must be unchanged.
            Assert.Equal(36.0, Convert.ToDouble(saved["DEP_MONTH"]));
            Assert.Equal(12000000.0, Convert.ToDouble(saved["ACQ_MONEY"]));
            Assert.Equal("S01", saved["STORE_CD"]);
            Assert.Equal("1", saved["STATE"]);
        }

        [Fact]
        public void AnAssetsVatInvoiceClearedInItsEditorIsSavedAsNone()
        {
            // Setup also gives the scanner a VAT invoice number, so that clearing it can be seen
            // to take effect.
            Run(nameof(ClearAssetVatInvoice), ClearAssets + ";" + Scanner + ";UPDATE am_c200_1483.fixedassets_info SET VAT_CHIT_NO = 'HD-0042' WHERE FA_CD = 'FA-INVT-1'");
            InProgram.Sql(ClearAssets);
        }

        static void ClearAssetVatInvoice(frmMain m, MenuManager menus)
        {
            EditScanner(m, menus, f => Type(f, "vGridControl_Main", "row_TITLE_23", null));          // its VAT invoice lookup cleared
            // A cleared lookup is stored as an empty string, not as NULL.
            Assert.Equal("", SavedScanner()["VAT_CHIT_NO"]);
        }

        [Fact]
        public void AnAssetDisposedInItsEditorLeavesTheAssetsInUseWithItsDateAndReason()
        {
            Run(nameof(DisposeAsset), ClearAssets + ";" + Scanner);
            InProgram.Sql(ClearAssets);
        }

        static void DisposeAsset(frmMain m, MenuManager menus)
        {
            EditScanner(m, menus, f =>
            {
                Edit(f, "vGridControl_Main", "row_TITLE_14", e => ((ComboBoxEdit)e).SelectedIndex = 3);   // disposed
                Type(f, "vGridControl_Main", "row_TITLE_15", new DateTime(2026, 12, 10));
                Type(f, "vGridControl_Main", "row_TITLE_18", "Broken beyond repair");
            });
            DataRow saved = SavedScanner();
            // SelectedIndex 3 in the state combo is stored as STATE "4". The day typed in
            // row_TITLE_15 lands in STOP_YMD as an eight-digit year-month-day string, and
            // row_TITLE_18's text lands in REASON_SELL.
            Assert.Equal("4", saved["STATE"]);
            Assert.Equal("20261210", saved["STOP_YMD"]);
            Assert.Equal("Broken beyond repair", saved["REASON_SELL"]);
            // The register, searched over the year, no longer lists the disposed scanner.
            Assert.Empty(Rows(m, menus, "TSFixedAssets", f => Dialogs.Field<ucDate3>(f, "ucDate31").setEditValueDateTime(new DateTime(2026, 1, 1),
                new DateTime(2026, 12, 31))).Select("FA_CD = 'FA-INVT-1'"));

            // An asset registered already out of use has its disposal recorded (setfixedassets_Exception).
            Form list = Open(m, menus, "TSFixedAssets");
            // This Answer registers a new asset the way FillAsset does, but sets the state to
            // disposed before its only save.
            Answer = f =>
            {
                if (AssetDialogs(f, "24")) return true;
                if (!(f is frmFixedAssetManager)) return false;
                FillAsset(f);
                Type(f, "vGridControl_Main", "row_TITLE_4", "INVT Old printer");
                Edit(f, "vGridControl_Main", "row_TITLE_14", e => ((ComboBoxEdit)e).SelectedIndex = 3);
                Type(f, "vGridControl_Main", "row_TITLE_15", new DateTime(2026, 12, 1));
                Type(f, "vGridControl_Main", "row_TITLE_18", "Scrapped");
                Dialogs.Press(f, "btnSave");
                return true;
            };
            Call(list, "ucGridNavBar1_NavBarInsert");
            // The exception row is found through the asset's name, and Single requires exactly
            // one.
            DataRow exception = Net_Procedur.Instance.executeTable("SELECT e.* FROM fixedassets_exception e JOIN fixedassets_info f ON f.FA_CD = e.FA_CD" +
                " WHERE f.FA_NM = 'INVT Old printer'").Rows.Cast<DataRow>().Single();
            // State, the use and disuse days as eight-digit strings, and the remark are joined
            // with spaces, so a mismatch shows every field at once.
            Assert.Equal("4 20261101 20261201 Scrapped", string.Join(" ", exception["STATE"], exception["USE_YMD"], exception["DISUSE_YMD"], exception["REMARK"]));
        }

        [Fact]
        public void AnAssetRegisteredAsSoldWithTheDateOfItsSaleInvoiceIsSaved()
        {
            Run(nameof(RegisterSoldAsset), ClearAssets);
        }

        static void RegisterSoldAsset(frmMain m, MenuManager menus)
        {
            Form list = Open(m, menus, "TSFixedAssets");
            Answer = f =>
            {
                if (AssetDialogs(f, "24")) return true;
                if (!(f is frmFixedAssetManager)) return false;
                FillAsset(f);
                Type(f, "vGridControl_Main", "row_TITLE_4", "INVT Sold printer");
                Edit(f, "vGridControl_Main", "row_TITLE_14", e => ((ComboBoxEdit)e).SelectedIndex = 2);   // sold
                Type(f, "vGridControl_Main", "row_TITLE_15", new DateTime(2026, 12, 1));
                Type(f, "vGridControl_Main", "row_TITLE_22", "HD-0042");                               // its sale invoice
                Type(f, "vGridControl_Main", "row_TITLE_16", new DateTime(2026, 12, 1));
                Dialogs.Press(f, "btnSave");
                return true;
            };
            Call(list, "ucGridNavBar1_NavBarInsert");
            list.Close();
            DataRow saved = Net_Procedur.Instance.executeTable("SELECT * FROM fixedassets_info WHERE FA_NM = 'INVT Sold printer'").Rows.Cast<DataRow>().Single();
            // Index 2 of the state combo is stored as STATE "3", and STOP_YMD takes its day from
            // row_TITLE_15.
            Assert.Equal("3 20261201", saved["STATE"] + " " + saved["STOP_YMD"]);
        }

        [Fact]
        public void TheDepreciationPageOfAnAssetBeingDisposedShowsItsSchedule()
        {
            Run(nameof(ShowDisposedSchedule), ClearAssets + ";" + Scanner);
            InProgram.Sql(ClearAssets);
        }

        static void ShowDisposedSchedule(frmMain m, MenuManager menus)
        {
            // months is written inside the editor and read after EditScanner returns.
            int months = 0;
            EditScanner(m, menus, f =>
            {
                Edit(f, "vGridControl_Main", "row_TITLE_14", e => ((ComboBoxEdit)e).SelectedIndex = 3);   // disposed
                Type(f, "vGridControl_Main", "row_TITLE_15", new DateTime(2026, 12, 10));
                Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex = 1;   // its depreciation
                // The row count of the depreciation grid's table is the number of months it lists.
                // The scanner has DEP_MONTH 12, and the check expects all 12 months even after a
                // disposal.
                months = ((DataTable)Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl_DepMonth").DataSource).Rows.Count;
            });
            Assert.Equal(12, months);
        }

        /// <summary>A press bought in July 2025 for 24,000,000 over 24 months, sold on 1 October 2026.</summary>
        const string SoldPress = "INSERT INTO am_c200_1483.fixedassets_info (FA_CD, FA_ACC_CD, FADEP_ACC_CD, FAEX_ACC_CD, DEPARTMENT_CD, FA_NM, ACQ_MONEY," +
            " ACQ_YMD, USE_YMD, DEP_MONTH, QUANTITY, CC_TYPE, STORE_CD, STATE, STOP_YMD, USERID) VALUES ('FA-INVT-2', '211', '214', '6424', 'D01', 'INVT Press'," +
            " 24000000, '2025-07-01', '2025-07-01', 24, 1, 'VND', 'S01', '3', '20261001', 'admin')";

        [Fact]
        public void TheScheduleStopsTheDepreciationOfAnAssetSoldOnTheFirstOfAMonth()
        {
            Run(nameof(ScheduleSoldAsset), ClearAssets + ";" + SoldPress);
            InProgram.Sql(ClearAssets);
        }

        static void ScheduleSoldAsset(frmMain m, MenuManager menus)
        {
            // The schedule is searched as of the year's last day; Single picks the press's one
            // row.
            DataRow press = Rows(m, menus, "TSFixedAssetsSpec", f => Dialogs.Field<ucDate4>(f, "ucDate41").setEditValue(new DateTime(2026, 12, 31)))
                .Select("FA_CD = 'FA-INVT-2'").Single();
            // July 2025 to September 2026 at 1,000,000 a month, nine of them in 2026
            Assert.Equal(15000000.0, Convert.ToDouble(press["ACCUMONEY"]));
            // 24,000,000 over 24 months is 1,000,000 a month. The month of the sale adds nothing,
            // so the totals stop at 15 months overall and at 9 months within the sale's year.
            Assert.Equal(9000000.0, Convert.ToDouble(press["PERIOD_ACCUMONEY"]));
        }

        // ------------------------------------------------------------------ WIP price, production cost, slips, opening stock

        /// <summary>This month, the cake line (DINV1) used 10,000,000 of main raw materials (1541 / 1521).</summary>
        const string CakeLineMaterials = "INSERT INTO am_c200_1483.chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT) VALUES" +
            " ('INVT-WIP', 'TF-INVT-WIP', CURDATE(), 3, '0', 'admin', 10000000);" +
            "INSERT INTO am_c200_1483.chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, CUSTOMER_CD, FC_TYPE) VALUES" +
            " ('INVT-WIP-1', 'INVT-WIP', CURDATE(), 'DINV1', '1541', '1521', 10000000, '', 'VND')";

        /// <summary>
        /// Removes everything the cake line's runs leave: its receipts, its vouchers with their
        /// lines, and its stored WIP and product prices. The vouchers and lines go in one
        /// multi-table DELETE through the join, so a voucher and its details are removed together.
        /// </summary>
        const string ClearCakeLine = "DELETE i FROM am_c200_1483.inventory_input i WHERE i.DEPARTMENT_CD = 'DINV1';" +
            "DELETE c, d FROM am_c200_1483.chitinfo c JOIN am_c200_1483.chitdetailinfo d ON d.CHIT_CD = c.CHIT_CD WHERE d.DEPARTMENT_CD = 'DINV1';" +
            "DELETE FROM am_c200_1483.incomplete_price WHERE DEPARTMENT_CD = 'DINV1';" +
            "DELETE FROM am_c200_1483.product_price WHERE DEPARTMENT_CD = 'DINV1'";

        [Fact]
        public void TheWipPriceCalculationPricesTheFinishedCakesAndBooksTheirTransferVoucher()
        {
            // The materials are inserted only before the job, and ClearCakeLine alone runs after
            // it. Run's single clean statement cannot express that, so the fixture is called
            // directly.
            InProgram.Sql(ClearCakeLine + ";" + CakeLineMaterials);
            try { program.Run(nameof(CalculateWipPrice), typeof(InventoryScreensTests)); }
            finally { InProgram.Sql(ClearCakeLine); }
        }

        /// <summary>
        /// The cake line finished 80 cakes and left 20 in progress: 10,000,000 / 100 x 20 = 2,000,000 stays in progress,
        /// 8,000,000 goes to finished goods (its deepest account, 1551 / 1541) at 100,000 a cake, received into the main store.
        /// Run again in the month, it replaces what the first run booked.
        /// </summary>
        static void CalculateWipPrice(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSCalculatingProductPrice");
            GridView incomplete = Dialogs.Field<GridView>(f, "grdView_Incomplete");
            // Single fails unless the WIP grid lists exactly one DINV1 line.
            int line = Enumerable.Range(0, incomplete.RowCount).Single(i => incomplete.GetRowCellValue(i, "DEPARTMENT_CD").ToString() == "DINV1");
            incomplete.SetRowCellValue(line, "COMPLETE_QUANTITY", 80);
            incomplete.SetRowCellValue(line, "INCOMPLETE_QUANTITY", 20);
            // btnCalculate fills the result grid, which is read through Rows under its own grid
            // name.
            Dialogs.Press(f, "btnCalculate");
            Assert.Equal(2000000.0, Convert.ToDouble(Rows(f, "gridControl_Result").Select("DEPARTMENT_CD = 'DINV1'").Single()["AMOUNT_RESULT"]));
            Dialogs.Press(f, "btnNextFinish");                                                            // the product price
            Assert.Equal(100000.0, Convert.ToDouble(Rows(f, "gridControl_ProductPrice").Select("DEPARTMENT_CD = 'DINV1'").Single()["PRODUCT_PRICE"]));
            Dialogs.Press(f, "btnNextFinish");                                                            // the stock received
            GridView products = Dialogs.Field<GridView>(f, "grdViewProduct");
            // Every product row gets store S01 before finishing, so the received units go to the
            // main store.
            for (int i = 0; i < products.RowCount; i++) products.SetRowCellValue(i, "STORE_CD", "S01");
            int seen = Dialogs.Log.Count;
            Dialogs.Press(f, "btnNextFinish");                                                            // finish
            Assert.Single(Messages(seen));                                                                // done
            // INPUT_TYPE '4' picks the transfer vouchers booked for the line. Exactly one line,
            // 1551 / 1541 for 8,000,000, must exist, which also shows a repeat run left no extra
            // line beside it.
            DataTable transfer = Net_Procedur.Instance.executeTable("SELECT d.DEBIT, d.CREDIT, d.AMOUNT FROM chitinfo c JOIN chitdetailinfo d ON d.CHIT_CD = c.CHIT_CD" +
                " WHERE c.INPUT_TYPE = '4' AND d.DEPARTMENT_CD = 'DINV1'");
            Assert.Equal("1551/1541 8000000", string.Join(";", transfer.Rows.Cast<DataRow>().Select(r => r["DEBIT"] + "/" + r["CREDIT"] + " " + Convert.ToDouble(r["AMOUNT"]))));
            // Receipts whose ISDEL is '1' are ignored; Single requires exactly one live receipt
            // for the line.
            DataRow received = Net_Procedur.Instance.executeTable("SELECT PRODUCT_CD, STORE_CD, QUANTITY, UNIT_PRICE_CC, AMOUNT_CC FROM inventory_input WHERE DEPARTMENT_CD = 'DINV1' AND (ISDEL IS NULL OR ISDEL != '1')").Rows.Cast<DataRow>().Single();
            // Double columns are printed with format "0", so 80.0 reads as 80. The receipt must be
            // for P0002 in S01.
            Assert.Equal("P0002 S01 80 100000 8000000", string.Join(" ", received.ItemArray.Select(v => v is double ? ((double)v).ToString("0") : v.ToString())));
            // The line's product price with ISDEL NULL must be 100,000; Rows[0] takes the first
            // one if there are several.
            Assert.Equal(100000.0, Convert.ToDouble(Net_Procedur.Instance.executeTable("SELECT PRODUCT_PRICE FROM product_price WHERE DEPARTMENT_CD = 'DINV1' AND ISDEL IS NULL").Rows[0][0]));
        }

        [Fact]
        public void TheWipPriceFinishedAgainInTheMonthReplacesTheCakesReceivedTheFirstTime()
        {
            InProgram.Sql(ClearCakeLine + ";" + CakeLineMaterials);
            try
            {
                // Runs the same job twice. The second run's Single checks on the transfer line and
                // the live receipt fail if the first run's bookings were kept beside the new ones.
                program.Run(nameof(CalculateWipPrice), typeof(InventoryScreensTests));
                program.Run(nameof(CalculateWipPrice), typeof(InventoryScreensTests));
            }
            finally { InProgram.Sql(ClearCakeLine); }
        }

        [Fact]
        public void TheWipPriceOfALineThatFinishedNothingIsZero()
        {
            InProgram.Sql(ClearCakeLine + ";" + CakeLineMaterials);
            try { program.Run(nameof(CalculateWipPriceNothingFinished), typeof(InventoryScreensTests)); }
            finally { InProgram.Sql(ClearCakeLine); }
        }

        /// <summary>Company 2015 may leave more in progress than it finished: the cake line finished none and left 100 in progress.</summary>
        static void CalculateWipPriceNothingFinished(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSCalculatingProductPrice");
            // The company code is saved so that finally can restore it.
            string company = Config.Instance.configData.companyCD;
            Common.UseOneConnection();                                                                    // still on the demo company's database
            // The code is switched only after the screen has opened and loaded its WIP grid, and
            // it stays switched just for the calculation below.
            Config.Instance.configData.companyCD = "2015";
            try
            {
                GridView incomplete = Dialogs.Field<GridView>(f, "grdView_Incomplete");
                int line = Enumerable.Range(0, incomplete.RowCount).Single(i => incomplete.GetRowCellValue(i, "DEPARTMENT_CD").ToString() == "DINV1");
                // Only the in-progress quantity is set, and the product price expected for the
                // line is 0.
                incomplete.SetRowCellValue(line, "INCOMPLETE_QUANTITY", 100);
                Dialogs.Press(f, "btnCalculate");
                Dialogs.Press(f, "btnNextFinish");                                                        // the product price
                Assert.Equal(0.0, Convert.ToDouble(Rows(f, "gridControl_ProductPrice").Select("DEPARTMENT_CD = 'DINV1'").Single()["PRODUCT_PRICE"]));
            }
            finally { Config.Instance.configData.companyCD = company; Common.EndUseOneConnection(); f.Close(); }
        }

        [Fact]
        public void TheWipPriceTransferIsDatedOnAClosingDayBeforeTheTenth()
        {
            InProgram.Sql(ClearCakeLine + ";" + CakeLineMaterials);
            try { program.Run(nameof(CalculateWipPriceClosingOnThe5th), typeof(InventoryScreensTests)); }
            finally { InProgram.Sql(ClearCakeLine); }
        }

        static void CalculateWipPriceClosingOnThe5th(frmMain m, MenuManager menus)
        {
            // The global closing day is swapped to "5" and restored in finally, even if
            // CalculateWipPrice fails.
            string closingDay = Common.sClosingDay;
            Common.sClosingDay = "5";
            try { CalculateWipPrice(m, menus); }
            finally { Common.sClosingDay = closingDay; }
            DataTable transfer = Net_Procedur.Instance.executeTable("SELECT c.CHIT_YMD FROM chitinfo c JOIN chitdetailinfo d ON d.CHIT_CD = c.CHIT_CD WHERE c.INPUT_TYPE = '4' AND d.DEPARTMENT_CD = 'DINV1'");
            // The single transfer voucher must be dated the 5th of Common.VarToday's month.
            Assert.Equal(new DateTime(Common.VarToday.Year, Common.VarToday.Month, 5), Convert.ToDateTime(transfer.Rows.Cast<DataRow>().Single()[0]));
        }

        [Fact]
        public void TheProductKindPickerOpenedWithACodeListsThatKind()
        {
            Run(nameof(PickKindByCode));
        }

        static void PickKindByCode(frmMain m, MenuManager menus)
        {
            // Built with a kind code, the picker must list only that kind; using disposes the form
            // afterwards.
            using (frmProductKindInfo picker = new frmProductKindInfo("PK02"))
            {
                picker.Show();
                Application.DoEvents();
                GridView kinds = Dialogs.Field<GridView>(picker, "grdView");
                // The grid's kind codes, in order, must be exactly PK02.
                Assert.Equal(new[] { "PK02" }, Enumerable.Range(0, kinds.RowCount).Select(i => kinds.GetRowCellValue(i, "PRODUCTKIND_CD").ToString()).ToArray());
            }
        }

        [Fact]
        public void AProductKindsShareOfProductionCostIsAddedChangedAndPrintedInItsScreen()
        {
            // Clears PK01's share before and after the job.
            Run(nameof(ShareProductionCost), "DELETE FROM am_c200_1483.product_basic_rate WHERE PRODUCTKIND_CD = 'PK01'");
        }

        static void ShareProductionCost(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSProductionCost");
            // Pressing simpleButton_Product opens the kind picker. This Answer focuses PK01 and
            // calls the picker's public double-click handler to choose it.
            Answer = d =>
            {
                if (!(d is frmProductKindInfo)) return false;
                GridView kinds = Dialogs.Field<GridView>(d, "grdView");
                kinds.FocusedRowHandle = Enumerable.Range(0, kinds.RowCount).First(i => kinds.GetRowCellValue(i, "PRODUCTKIND_CD").ToString() == "PK01");
                ((frmProductKindInfo)d).grdView_DoubleClick(kinds, EventArgs.Empty);
                return true;
            };
            Dialogs.Press(f, "simpleButton_Product");                                                     // raw materials
            // The share is typed as text into the percent box and then inserted through the
            // navigator.
            Dialogs.Field<TextEdit>(f, "txtProductKindPercent").Text = "60";
            Call(f, "ucGridNavBar1_NavBarInsert");
            DataTable shares = Rows(f);
            // The row's index in the table is used below as the grid's row handle.
            int row = shares.Rows.IndexOf(shares.Select("PRODUCTKIND_CD = 'PK01'").Single());
            Assert.Equal(60.0, Convert.ToDouble(shares.Rows[row]["PRODUCT_PERCENT"]));
            GridView view = Dialogs.Field<GridView>(f, "grdView");
            view.FocusedRowHandle = row;
            view.FocusedColumn = view.Columns["PRODUCT_PERCENT"];
            Call(f, "grdView_DoubleClick", view, EventArgs.Empty);                                        // to change it
            Dialogs.Field<TextEdit>(f, "txtProductKindPercent").Text = "75";
            Call(f, "ucGridNavBar1_NavBarModify");
            // After Modify the grid's table is read again and must show 75.
            Assert.Equal(75.0, Convert.ToDouble(Rows(f).Select("PRODUCTKIND_CD = 'PK01'").Single()["PRODUCT_PERCENT"]));

            // Printed in another language: the preview's own grid is filled anew in it.
            string[] printed = null;
            // Printing opens a preview; the text of every brick on every page is collected, and
            // the preview is closed.
            Answer = d =>
            {
                if (!(d is ValvaVio.frmReportPreview)) return false;
                printed = PrintControlOf(d).PrintingSystem.Pages.Cast<DevExpress.XtraPrinting.Page>().SelectMany(p => p.Bricks).Select(b => b.Text).ToArray();
                d.Close();
                return true;
            };
            // The print handler takes a language code. With "VIET" the preview must contain the
            // new share and a caption in that language.
            Call(f, "ucGridNavBar1_NavBarPrint", "VIET");
            Assert.Contains("75", printed);
            Assert.Contains("Tỷ lệ hệ số sản phẩm", printed);
        }

        [Fact]
        public void AShareChangedForTheProductKindChosenIsSavedOnThatKindWhenAnotherRowHasTheFocus()
        {
            Run(nameof(ChangeChosenShare), "DELETE FROM am_c200_1483.product_basic_rate WHERE PRODUCTKIND_CD = 'PK01';" +
                "UPDATE am_c200_1483.product_basic_rate SET PRODUCT_PERCENT = 100 WHERE PRODUCTKIND_CD = 'PK02'");
        }

        /// <summary>Raw materials (60) is chosen by a double click and set to 75; finished goods (100) has the focus when it is saved.</summary>
        static void ChangeChosenShare(frmMain m, MenuManager menus)
        {
            // PK01 is inserted at 60 directly. PK02 is reset to 100 by the cleanup, before and
            // after the job.
            Net_Procedur.Instance.executeTable("INSERT INTO product_basic_rate (PRODUCTKIND_CD, PRODUCT_NM, PRODUCT_PERCENT, PRODUCT_GROUP) VALUES ('PK01', 'Nguyên liệu', 60, 1)");
            Form f = Open(m, menus, "TSProductionCost");
            DataTable shares = Rows(f);
            GridView view = ChooseRawMaterials(f, shares);
            Dialogs.Field<TextEdit>(f, "txtProductKindPercent").Text = "75";
            // Focus moves to PK02 after the new share is typed, so the save must still go to the
            // kind chosen by the double click.
            view.FocusedRowHandle = shares.Rows.IndexOf(shares.Select("PRODUCTKIND_CD = 'PK02'").Single());
            Call(f, "ucGridNavBar1_NavBarModify");
            shares = Rows(f);
            // Select sorts by kind code, so the expected string lists PK01 before PK02.
            Assert.Equal("PK01 75, PK02 100", string.Join(", ", shares.Select("PRODUCTKIND_CD IN ('PK01', 'PK02')", "PRODUCTKIND_CD")
                .Select(r => r["PRODUCTKIND_CD"] + " " + Convert.ToDouble(r["PRODUCT_PERCENT"]))));
        }

        [Fact]
        public void TheShareDeletedIsTheRowThatHasTheFocusNotTheKindChosenBeforeByADoubleClick()
        {
            Run(nameof(DeleteFocusedShare), "DELETE FROM am_c200_1483.product_basic_rate WHERE PRODUCTKIND_CD IN ('PK01', 'PK09')");
        }

        /// <summary>Raw materials is chosen by a double click; a kind PK09 has the focus when Delete is pressed in the grid.</summary>
        static void DeleteFocusedShare(frmMain m, MenuManager menus)
        {
            // Both kinds are inserted in one statement, and the cleanup removes both.
            Net_Procedur.Instance.executeTable("INSERT INTO product_basic_rate (PRODUCTKIND_CD, PRODUCT_NM, PRODUCT_PERCENT, PRODUCT_GROUP) VALUES ('PK01', 'Nguyên liệu', 60, 1), ('PK09', 'Kind nine', 40, 1)");
            Form f = Open(m, menus, "TSProductionCost");
            DataTable shares = Rows(f);
            GridView view = ChooseRawMaterials(f, shares);
            view.FocusedRowHandle = shares.Rows.IndexOf(shares.Select("PRODUCTKIND_CD = 'PK09'").Single());
            // The delete must act on the focused PK09 row, leaving PK01 in place.
            Call(f, "ucGridNavBar1_NavBarDelete");
            Assert.Equal(new[] { "PK01" }, Rows(f).Select("PRODUCTKIND_CD IN ('PK01', 'PK09')").Select(r => r["PRODUCTKIND_CD"].ToString()).ToArray());
        }

        /// <summary>Chooses raw materials (PK01) by a double click on its share, as a user picks the kind to change.</summary>
        static GridView ChooseRawMaterials(Form f, DataTable shares)
        {
            GridView view = Dialogs.Field<GridView>(f, "grdView");
            // The column is focused first, then the row, and then the double-click handler runs as
            // a user's double click on that cell would.
            view.FocusedColumn = view.Columns["PRODUCT_PERCENT"];
            view.FocusedRowHandle = shares.Rows.IndexOf(shares.Select("PRODUCTKIND_CD = 'PK01'").Single());
            Call(f, "grdView_DoubleClick", view, EventArgs.Empty);
            return view;
        }

        [Fact]
        public void AReceiptSlipIsPrintedFromTheSlipListThroughThePreviewToThePrinter()
        {
            // The folder the job points AM_PRINTER_DIR at. It is deleted first, so the count below
            // sees only this print's files.
            string printer = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "am-printer-inventory");
            if (System.IO.Directory.Exists(printer)) System.IO.Directory.Delete(printer, true);
            program.Run(nameof(PrintReceiptSlip), typeof(InventoryScreensTests));
            // Exactly one PDF must be in the folder after the job; the folder is then removed.
            Assert.Single(System.IO.Directory.GetFiles(printer, "*.pdf"));
            System.IO.Directory.Delete(printer, true);
        }

        /// <summary>The demo receipt of gift boxes (5 February 2026, 156 / 331: 50 boxes) on its A4 slip.</summary>
        static void PrintReceiptSlip(frmMain m, MenuManager menus)
        {
            // Set from inside the job, so it is in the environment of the program that prints. The
            // test checks this same folder for the PDF.
            Environment.SetEnvironmentVariable("AM_PRINTER_DIR", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "am-printer-inventory"));
            Form f = Open(m, menus, "TSPrintInventory");
            ucDate1 period = Dialogs.Field<ucDate1>(f, "ucDate11");
            // The period is set through the two date pickers inside ucDate1, covering the month
            // from its first to its last day.
            Dialogs.Field<DateTimePicker>(period, "dateTimePicker1").Value = new DateTime(2026, 2, 1);
            Dialogs.Field<DateTimePicker>(period, "dateTimePicker2").Value = new DateTime(2026, 2, 28);
            Call(f, "simpleButton_Search_Click", f, EventArgs.Empty);
            GridView view = Dialogs.Field<GridView>(f, "grdView");
            // The receipt is found by its voucher detail code and must be marked IN.
            int row = Enumerable.Range(0, view.RowCount).Single(i => view.GetRowCellValue(i, "CHITDETAIL_CD").ToString() == "1-3-D26021-1");
            Assert.Equal("IN", view.GetRowCellValue(row, "INPUT_TYPE"));
            // Only this row is selected and focused, so the print covers its one slip.
            view.ClearSelection();
            view.FocusedRowHandle = row;
            view.SelectRow(row);
            string printed = null;
            Answer = d =>
            {
                // The preview-type dialog is accepted through btn_Apply. The preview then has its
                // text gathered before its print item is clicked.
                if (d is ValvaVio.frmPreviewTypeSelect) { Dialogs.Press(d, "btn_Apply"); return true; }
                if (!(d is ValvaVio.frmReportPreview)) return false;
                DevExpress.XtraPrinting.PrintingSystemBase ps = PrintControlOf(d).PrintingSystem;
                printed = string.Join("\n", ps.Pages.Cast<DevExpress.XtraPrinting.Page>().SelectMany(p => p.Bricks).Select(b => b.Text));
                Dialogs.Click(Dialogs.Field<DevExpress.XtraBars.BarItem>(d, "bbtn_Print"));
                d.Close();
                return true;
            };
            int seen = Dialogs.Log.Count;
            // NavBarPrint is public on this screen, so a public-only GetMethod finds it; "ENG" is
            // the language code.
            f.GetType().GetMethod("ucGridNavBar1_NavBarPrint").Invoke(f, new object[] { "ENG" });
            Assert.Empty(Messages(seen));
            // The slip's text must show the product P0003 and the quantity 50.
            Assert.Contains("P0003", printed);
            Assert.Contains("50", printed);
        }

        static DevExpress.XtraPrinting.Control.PrintControl PrintControlOf(Control parent)
        {
            // Searches depth-first: each child is returned if it is a PrintControl, and otherwise
            // its own children are searched. It returns null when none is found, which makes a
            // caller's .PrintingSystem throw.
            foreach (Control c in parent.Controls)
            {
                DevExpress.XtraPrinting.Control.PrintControl found = c as DevExpress.XtraPrinting.Control.PrintControl ?? PrintControlOf(c);
                if (found != null) return found;
            }
            return null;
        }

        // ------------------------------------------------------------------ ledgers

        [Fact]
        public void TheLedgersByProductDepartmentAccountAndStoreTheSummaryAndTheJournalAgreeForAMonth()
        {
            // Adds 23 cakes at 40,000 each (920,000) to the shop's store SINV1. The row is removed
            // in finally, because Run is given no clean statement here.
            InProgram.Sql("INSERT INTO am_c200_1483.inventory_input (INPUT_CD, PRODUCT_CD, CUSTOMER_CD, STORE_CD, DEPARTMENT_CD, QUANTITY, UNIT_PRICE_CC, " +
                "AMOUNT_CC, AMOUNT_TOTAL, SUMMARY, INVENTORY_YMD, USERID) VALUES ('IN-T-CAKE', 'P0002', '', 'SINV1', 'D03', 23, 40000, 920000, 920000, 'Cakes to the shop', '2026-11-20', 'admin')");
            try { Run(nameof(LedgersAgree)); }
            finally { InProgram.Sql("DELETE FROM am_c200_1483.inventory_input WHERE INPUT_CD = 'IN-T-CAKE'"); }
        }

        /// <summary>
        /// October 2026, flour (P0001): 100 kg on hand, 100 kg received with its voucher (1-2-D26101-1, 2,000,000).
        /// Each ledger's total and stock rows, the summary's row and the journal's line tell the same month.
        /// </summary>
        static void LedgersAgree(frmMain m, MenuManager menus)
        {
            DateTime from = new DateTime(2026, 10, 1), to = new DateTime(2026, 10, 31);
            // october sets a screen's ucDate3 range to that month; it is reused for the summary
            // and for each ledger.
            Action<Form> october = f => Dialogs.Field<ucDate3>(f, "ucDate31").setEditValueDateTime(from, to);
            DataRow month = Rows(m, menus, "TSInventorySummary", october).Select("PRODUCT_CD = 'P0001'").Single();
            // n reads a column of the summary row as a number.
            Func<string, double> n = c => Convert.ToDouble(month[c]);
            // Opening plus receipts minus issues: 100 + 100 - 0 = 200 kg.
            Assert.Equal("100 100 0 200", string.Join(" ", n("OPEN_QUANTITY"), n("INPUT_QUANTITY"), n("OUTPUT_QUANTITY"), n("STOCK_QUANTITY")));
            // Amounts follow the same rule, compared with no decimals.
            Assert.Equal(n("OPEN_AMOUNT") + n("INPUT_AMOUNT") - n("OUTPUT_AMOUNT"), n("STOCK_AMOUNT"), 0);
            // expected joins the summary's receipts, issues and stock; every ledger must give the
            // same six numbers.
            string expected = string.Join(" ", n("INPUT_QUANTITY"), n("INPUT_AMOUNT"), n("OUTPUT_QUANTITY"), n("OUTPUT_AMOUNT"), n("STOCK_QUANTITY"), n("STOCK_AMOUNT"));
            foreach (string menu in new[] { "TSInventoryLedger_Product", "TSInventoryLedger_Department", "TSInventoryLedger_ACC", "TSInventoryLedger_Store" })
            {
                DataRow[] rows = Rows(m, menus, menu, october).Select("PRODUCT_CD = 'P0001'");
                // Each ledger has one Total row for the month's movements and one Stock row for
                // the closing stock, told apart by ACC_NM.
                DataRow total = rows.Single(r => r["ACC_NM"].ToString() == "Total"), stock = rows.Single(r => r["ACC_NM"].ToString() == "Stock");
                // Empty cells count as 0, so a ledger that leaves a column blank matches a zero in
                // the summary.
                Func<DataRow, string, double> v = (r, c) => Convert.ToDouble(r[c] is DBNull ? 0 : r[c]);
                // The menu name is put on both sides, so a failure says which ledger disagrees.
                Assert.Equal(menu + " " + expected, menu + " " + string.Join(" ", v(total, "INPUT_QUANTITY"), v(total, "INPUT_AMOUNT"), v(total, "OUTPUT_QUANTITY"),
                    v(total, "OUTPUT_AMOUNT"), v(stock, "STOCK_QUANTITY"), v(stock, "STOCK_AMOUNT")));
            }
            // The journal's period is set through its two date pickers. Its line for the receipt's
            // voucher detail must carry the summary's receipt amount.
            DataRow line = Rows(m, menus, "Menu_InventoryAssetJournal", f =>
            {
                ucDate1 period = Dialogs.Field<ucDate1>(f, "ucDate11");
                Dialogs.Field<DateTimePicker>(period, "dateTimePicker1").Value = from;
                Dialogs.Field<DateTimePicker>(period, "dateTimePicker2").Value = to;
            }).Select("CHITDETAIL_CD = '1-2-D26101-1'").Single();                                        // the receipt's voucher line
            Assert.Equal(n("INPUT_AMOUNT"), Convert.ToDouble(line["AMOUNT"]));
            // December at all warehouses: cakes (23 of them into the shop in November) and gift boxes only have openings, each warehouse's whole
            DataRow[] openings = Rows(m, menus, "TSInventoryLedger_Store", f => Dialogs.Field<ucDate3>(f, "ucDate31").setEditValueDateTime(
                new DateTime(2026, 12, 1), new DateTime(2026, 12, 31))).Select("PRODUCT_CD IN ('P0002', 'P0003')", "PRODUCT_CD, STORE_CD");
            // Rows are sorted by product and then store, and each shows the stock carried into the
            // month. That is 30 cakes at 40,000 = 1,200,000 in S01, the 23 inserted above at
            // 920,000 in SINV1, and 20 gift boxes at 140,000 = 2,800,000.
            Assert.Equal("P0002 S01 30 1200000, P0002 SINV1 23 920000, P0003 S01 20 2800000",
                string.Join(", ", openings.Select(r => r["PRODUCT_CD"] + " " + r["STORE_CD"] + " " + r["STOCK_QUANTITY"] + " " + r["STOCK_AMOUNT"])));
        }

        // ------------------------------------------------------------------ inward prices through Excel

        const string FlourAt15000 = "UPDATE am_c200_1483.inventory_input SET UNIT_PRICE_CC = 15000, AMOUNT_CC = 1500000 WHERE INPUT_CD = 'IN-DEMO-0002'";

        [Fact]
        public void InwardPricesTypedIntoTheExportedWorkbookAreImportedIntoTheMonthsReceipts()
        {
            // FlourAt15000 sets the flour receipt IN-DEMO-0002 to 15,000 a kg (1,500,000 for 100
            // kg) before the job and again after it, which undoes the imported price.
            Run(nameof(ImportInwardPrices), FlourAt15000);
        }

        /// <summary>December's flour receipt (100 kg at 15,000) is priced at 16,000 through the screen's workbook.</summary>
        static void ImportInwardPrices(frmMain m, MenuManager menus)
        {
            // A fresh file name in the temp folder keeps runs apart; the file is deleted in
            // finally.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "inward-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Form f = Open(m, menus, "TSCalculatingPriceInward");
            Dialogs.Field<ucDate3>(f, "ucDate31").setEditValueDateTime(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31));
            try
            {
                // ImportExportTests.WithFile wraps the export button press with the path.
                ImportExportTests.WithFile(path, () => Dialogs.Press(f, "simpleButton_Export"));
                // The exported first column must list flour as its code followed by " (", checked
                // on the first cell that starts with P0001.
                using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook(path))
                    Assert.Contains("P0001 (", wb.Worksheet(1).Column(1).CellsUsed().Select(c => c.GetString()).First(c => c.StartsWith("P0001")));    // the products listed
                // ImportExportTests.Fill puts 16000 into the workbook against P0001.
                ImportExportTests.Fill(path, new[] { "P0001", "16000" });
                int seen = Dialogs.Log.Count;
                ImportExportTests.WithFile(path, () => Dialogs.Press(f, "simpleButton_Import"));
                Assert.Empty(Messages(seen));
            }
            finally { System.IO.File.Delete(path); }
            // After the import, the grid's receipt shows 16,000 a kg and 100 x 16,000 = 1,600,000.
            DataRow flour = Rows(f).Select("INPUT_CD = 'IN-DEMO-0002'").Single();
            Assert.Equal("16000 1600000", Convert.ToDouble(flour["UNIT_PRICE_CC"]) + " " + Convert.ToDouble(flour["AMOUNT_CC"]));
        }

        [Fact]
        public void TheProductTransactionStatementListsTheMonthsReceiptsAndIssuesAndPrintsThem()
        {
            Run(nameof(ListTransactions));
        }

        /// <summary>December 2026 as the screen opens: the flour received (100 kg, 1,500,000) and issued to production (30 kg).</summary>
        static void ListTransactions(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSProductionCost_MNG");
            // The screen's P0001 rows, in grid order, must be its receipt (100 kg for 1,500,000,
            // nothing out) and its issue of 30 kg.
            Assert.Equal("IN P0001 100 1500000 0, OUT P0001 0 0 30", string.Join(", ", Rows(f).Select("PRODUCT_CD = 'P0001'").Select(r => string.Join(" ", r["CHIT_TYPE"],
                r["PRODUCT_CD"], Convert.ToDouble(r["INPUT_QUANTITY"]), Convert.ToDouble(r["INPUT_AMOUNT"]), Convert.ToDouble(r["OUTPUT_QUANTITY"])))));
            string[] printed = null;
            Answer = d =>
            {
                if (!(d is ValvaVio.frmReportPreview)) return false;
                printed = PrintControlOf(d).PrintingSystem.Pages.Cast<DevExpress.XtraPrinting.Page>().SelectMany(p => p.Bricks).Select(b => b.Text).ToArray();
                d.Close();
                return true;
            };
            // Printed in English, the preview must hold both document codes, the amount and the
            // issued quantity.
            Call(f, "ucGridNavBar1_NavBarPrint", "ENG");
            foreach (string text in new[] { "IN-DEMO-0002", "OUT-DEMO-0001", "1500000", "30" }) Assert.Contains(text, printed);
        }

        // ------------------------------------------------------------------ store transfers

        const string ClearTransfers = "DELETE c, e, d, i, o FROM am_c200_1483.change_store_info c" +
            " LEFT JOIN am_c200_1483.change_store_description_info e ON e.CHANGE_STORE_CD = c.CHANGE_STORE_CD" +
            " LEFT JOIN am_c200_1483.change_store_detail_info d ON d.CHANGE_STORE_CD = c.CHANGE_STORE_CD" +
            " LEFT JOIN am_c200_1483.inventory_input i ON i.STATE_CD = d.CHANGE_STORE_DETAIL_CD" +
            " LEFT JOIN am_c200_1483.inventory_output o ON o.STATE_CD = d.CHANGE_STORE_DETAIL_CD WHERE c.CHANGE_STORE_NO = 'CS-INVT-1'";

        [Fact]
        public void AStoreTransferSavedInItsEntryMovesTheStockBetweenTheStoresAndPrintsItsSlip()
        {
            // ClearTransfers deletes, for the transfer numbered CS-INVT-1, its header,
            // descriptions and detail lines. It also deletes the inventory receipts and issues
            // whose STATE_CD is one of those lines' codes. The LEFT JOINs let the header go even
            // when some of these rows are missing.
            Run(nameof(TransferStock), ClearTransfers);
        }

        /// <summary>The gift boxes in the main store (20 left: 50 in, 40 out, 10 in) all go to the shop's store today.</summary>
        static void TransferStock(frmMain m, MenuManager menus)
        {
            Form list = Open(m, menus, "TSInventoryChangeStore");
            Dialogs.Field<LookUpEdit>(list, "lookUpEditChitType").EditValue = "1";                       // store to store
            int seen = Dialogs.Log.Count;
            Answer = d =>
            {
                // The entry is recognised by its type; its first line gets the source store, the
                // destination store and the product through the entry's own selection methods.
                frmInventoryChangeStore_INPUT entry = d as frmInventoryChangeStore_INPUT;
                if (entry == null) return false;
                GridView lines = Dialogs.Field<GridView>(d, "grdView");
                lines.FocusedRowHandle = 0;
                entry.storefromInfo_SelectStore(frmStoreInfo.getDataSimple("S01", "2"));
                entry.storetoInfo_SelectStore(frmStoreInfo.getDataSimple("SINV1", "2"));
                entry.productInfo_SelectProduct(frmProductInfo.getDataSimple("P0003", "3"));           // its stock and price in the store
                Dialogs.Field<TextEdit>(d, "textBoxChitNo").Text = "CS-INVT-1";
                // The number is set before the entry's public save handler runs.
                entry.buttonSave_Click(d, EventArgs.Empty);
                return true;
            };
            Call(list, "ucGridNavBar1_NavBarInsert");
            Assert.Empty(Messages(seen));
            DataTable ledger = Rows(m, menus, "TSInventoryLedger_Store");
            DataRow[] moves = ledger.Select("PRODUCT_CD = 'P0003' AND (INPUT_QUANTITY > 0 OR OUTPUT_QUANTITY > 0)");      // this month's
            // Ordered by store code, the main store must issue 20 and the shop's store must
            // receive 20, which is the whole stock of 20 boxes on hand.
            Assert.Equal("S01 out 20, SINV1 in 20", string.Join(", ", moves.OrderBy(r => r["STORE_CD"]).Select(r =>
                r["STORE_CD"] + (Convert.ToDouble(r["INPUT_QUANTITY"]) > 0 ? " in " + r["INPUT_QUANTITY"] : " out " + r["OUTPUT_QUANTITY"]))));
            // Both sides of the move carry the same amount, whichever order the rows come in.
            Assert.Equal(Convert.ToDouble(moves[0]["AMOUNT"]), Convert.ToDouble(moves[1]["AMOUNT"]));

            // Its slip, printed from the list.
            GridView transfers = Dialogs.Field<GridView>(list, "grdView");
            // The list's row for the new transfer is focused, so printing takes its slip.
            transfers.FocusedRowHandle = Enumerable.Range(0, transfers.RowCount).Single(r => transfers.GetRowCellValue(r, "CHANGE_STORE_NO").ToString() == "CS-INVT-1");
            string printed = null;
            Answer = d =>
            {
                if (d is ValvaVio.frmPreviewTypeSelect) { Dialogs.Press(d, "btn_Apply"); return true; }
                if (!(d is ValvaVio.frmReportPreview)) return false;
                printed = string.Join("\n", PrintControlOf(d).PrintingSystem.Pages.Cast<DevExpress.XtraPrinting.Page>().SelectMany(p => p.Bricks).Select(b => b.Text));
                d.Close();
                return true;
            };
            Call(list, "ucGridNavBar1_NavBarPrint", "ENG");
            Assert.Empty(Messages(seen));
            Assert.Contains("No.: CS-INVT-1", printed);                                                  // the date and number filled in
            // The product code ends its own text brick, hence the newline after it.
            Assert.Contains("P0003\n", printed);
            // The amount is looked for as the slip formats it, with group separators and no
            // decimals.
            Assert.Contains(Convert.ToDouble(moves[0]["AMOUNT"]).ToString("#,##0"), printed);
            // And from its entry, opened again from the list.
            Func<Form, bool> preview = BasicScreensTests.DemoProgram.Answer;
            // preview keeps the previous Answer, which still handles the preview dialogs. The new
            // Answer presses the entry's print button and passes every other window on to it.
            // printed is reset, so the last check proves this second print.
            printed = null;
            Answer = d =>
            {
                if (!(d is frmInventoryChangeStore_INPUT)) return preview(d);
                Dialogs.Press(d, "buttonPrint");
                d.Close();
                return true;
            };
            // A double click on the list row opens the transfer's entry again.
            Call(list, "grdView_DoubleClick", transfers, EventArgs.Empty);
            Assert.Contains("No.: CS-INVT-1", printed);
        }

        [Fact]
        public void AQuantityTypedIntoAStoreTransfersLineIsSavedAtThatQuantitysAmountInBothStores()
        {
            Run(nameof(TransferTypedQuantity), ClearTransfers);
        }

        /// <summary>Of the 20 gift boxes offered from the main store, 8 typed into the line's quantity cell go to the shop's store.</summary>
        static void TransferTypedQuantity(frmMain m, MenuManager menus)
        {
            Form list = Open(m, menus, "TSInventoryChangeStore");
            Dialogs.Field<LookUpEdit>(list, "lookUpEditChitType").EditValue = "1";
            Answer = d =>
            {
                frmInventoryChangeStore_INPUT entry = d as frmInventoryChangeStore_INPUT;
                if (entry == null) return false;
                GridView lines = Dialogs.Field<GridView>(d, "grdView");
                lines.FocusedRowHandle = 0;
                entry.storefromInfo_SelectStore(frmStoreInfo.getDataSimple("S01", "2"));
                entry.storetoInfo_SelectStore(frmStoreInfo.getDataSimple("SINV1", "2"));
                entry.productInfo_SelectProduct(frmProductInfo.getDataSimple("P0003", "3"));
                // The quantity cell is edited through the grid's inner DataGridView editing
                // control, between ShowEditor and CloseEditor, as typing 8 would.
                lines.FocusedColumn = lines.Columns["QUANTITY"];
                lines.ShowEditor();
                lines.GridControl.Controls.OfType<DataGridView>().Single().EditingControl.Text = "8";
                lines.CloseEditor();
                Dialogs.Field<TextEdit>(d, "textBoxChitNo").Text = "CS-INVT-1";
                entry.buttonSave_Click(d, EventArgs.Empty);
                return true;
            };
            Call(list, "ucGridNavBar1_NavBarInsert");
            DataRow[] moves = Rows(m, menus, "TSInventoryLedger_Store").Select("PRODUCT_CD = 'P0003' AND (INPUT_QUANTITY > 0 OR OUTPUT_QUANTITY > 0)");
            // Both stores' rows must carry 8, not the 20 on offer.
            Assert.Equal("S01 8, SINV1 8", string.Join(", ", moves.OrderBy(r => r["STORE_CD"]).Select(r => r["STORE_CD"] + " " + r["QUANTITY"])));
            // Each amount is 8 times that row's unit price, compared with no decimals.
            foreach (DataRow move in moves) Assert.Equal(8 * Convert.ToDouble(move["UNIT_PRICE_CC"]), Convert.ToDouble(move["AMOUNT"]), 0);
        }

        [Fact]
        public void AStoreTransfersLineInAForeignCurrencyTakesTheUnitPriceOfTheStockBoughtInThatCurrency()
        {
            Run(nameof(TransferInCurrency), ClearTransfers + ";DELETE FROM am_c200_1483.inventory_input WHERE INPUT_CD = 'IN-INVT-USD'");
        }

        /// <summary>10 more gift boxes bought today in the main store for USD 100 (2,500,000); a line in USD offers them at USD 10 each.</summary>
        static void TransferInCurrency(frmMain m, MenuManager menus)
        {
            // Adds 10 boxes to the main store today at USD 10 each (250,000 each in local money),
            // so a USD line has a foreign price to take. The cleanup removes the row.
            Net_Procedur.Instance.executeTable("INSERT INTO inventory_input (INPUT_CD, PRODUCT_CD, STORE_CD, DEPARTMENT_CD, QUANTITY, UNIT_PRICE_CC, UNIT_PRICE_FC," +
                " AMOUNT_CC, AMOUNT_FC, AMOUNT_TOTAL, FC_TYPE, INVENTORY_YMD, USERID) VALUES ('IN-INVT-USD', 'P0003', 'S01', 'D02', 10, 250000, 10, 2500000, 100, 2500000, 'USD', CURDATE(), 'admin')");
            Form list = Open(m, menus, "TSInventoryChangeStore");
            Dialogs.Field<LookUpEdit>(list, "lookUpEditChitType").EditValue = "1";
            double[] line = null;
            Answer = d =>
            {
                frmInventoryChangeStore_INPUT entry = d as frmInventoryChangeStore_INPUT;
                if (entry == null) return false;
                GridView lines = Dialogs.Field<GridView>(d, "grdView");
                lines.FocusedRowHandle = 0;
                // The line's currency is set to USD before the store and product are chosen, so
                // the product's price is looked up in USD.
                lines.GetFocusedDataRow()["FC_TYPE"] = "USD";
                entry.storefromInfo_SelectStore(frmStoreInfo.getDataSimple("S01", "2"));
                entry.productInfo_SelectProduct(frmProductInfo.getDataSimple("P0003", "3"));
                // The line's quantity, foreign unit price and foreign amount are read, and the
                // entry is then closed without saving.
                line = new[] { "QUANTITY", "UNIT_PRICE_FC", "FC_AMOUNT" }.Select(c => Convert.ToDouble(lines.GetFocusedDataRow()[c])).ToArray();
                d.Close();
                return true;
            };
            Call(list, "ucGridNavBar1_NavBarInsert");
            list.Close();
            // Whatever quantity is offered, the unit price must be 10 and the amount must be the
            // quantity times 10.
            Assert.Equal(new[] { line[0], 10.0, line[0] * 10 }, line);
        }

        /// <summary>Opens a new store-to-store transfer of the main store's gift boxes to the shop's store; <paramref name="number"/> numbers and saves it.</summary>
        static void EnterTransfer(frmMain m, MenuManager menus, Action<frmInventoryChangeStore_INPUT> number)
        {
            Form list = Open(m, menus, "TSInventoryChangeStore");
            Dialogs.Field<LookUpEdit>(list, "lookUpEditChitType").EditValue = "1";
            Answer = d =>
            {
                frmInventoryChangeStore_INPUT entry = d as frmInventoryChangeStore_INPUT;
                if (entry == null) return false;
                Dialogs.Field<GridView>(d, "grdView").FocusedRowHandle = 0;
                entry.storefromInfo_SelectStore(frmStoreInfo.getDataSimple("S01", "2"));
                entry.storetoInfo_SelectStore(frmStoreInfo.getDataSimple("SINV1", "2"));
                entry.productInfo_SelectProduct(frmProductInfo.getDataSimple("P0003", "3"));
                // number runs after the line is filled and before the save, so it can type or
                // generate the transfer number.
                number(entry);
                entry.buttonSave_Click(d, EventArgs.Empty);
                // When the save does not end the entry with DialogResult.OK, as when the number is
                // refused, the entry is closed here.
                if (d.DialogResult != DialogResult.OK) d.Close();
                return true;
            };
            Call(list, "ucGridNavBar1_NavBarInsert");
            list.Close();
        }

        [Fact]
        public void AStoreTransferTypedWithTheNumberOfAnotherTransferIsRefusedAndNotSaved()
        {
            Run(nameof(TransferWithUsedNumber), ClearTransfers);
        }

        static void TransferWithUsedNumber(frmMain m, MenuManager menus)
        {
            // An earlier transfer already holds the number CS-INVT-1.
            Net_Procedur.Instance.executeTable("INSERT INTO change_store_info (CHANGE_STORE_CD, CHANGE_STORE_NO, CHANGE_TYPE, CHANGE_STORE_YMD, USERID)" +
                " VALUES ('CS-INVT-0', 'CS-INVT-1', 1, CURDATE(), 'admin')");                                // an earlier transfer
            int seen = Dialogs.Log.Count;
            EnterTransfer(m, menus, entry => Dialogs.Field<TextEdit>(entry, "textBoxChitNo").Text = "CS-INVT-1");
            // Exactly one message, the duplicate refusal, must be shown.
            Assert.Equal(new[] { "Ne_MessageBox: The same data already exists" }, Messages(seen));
            // Afterwards, only the earlier transfer has that number.
            Assert.Equal(1, Net_Procedur.Instance.executeTable("SELECT * FROM change_store_info WHERE CHANGE_STORE_NO = 'CS-INVT-1'").Rows.Count);
        }

        [Fact]
        public void AStoreTransferNumberedAutomaticallyUnderANumberPrefixIsSavedWithThatPrefix()
        {
            // The cleanup swaps ClearTransfers' number match for LIKE 'CSI-%' and also deletes the
            // CSI prefix.
            Run(nameof(TransferNumberedUnderPrefix), ClearTransfers.Replace("= 'CS-INVT-1'", "LIKE 'CSI-%'") + ";DELETE FROM am_c200_1483.chitnomanager WHERE CHIT_NO = 'CSI'");
        }

        /// <summary>The prefix CSI is chosen from the number list, then automatic numbering.</summary>
        static void TransferNumberedUnderPrefix(frmMain m, MenuManager menus)
        {
            // Adds CSI to the number prefixes offered in the entry's cb_chitType list.
            Net_Procedur.Instance.executeTable("INSERT INTO chitnomanager (CHIT_NO) VALUES ('CSI')");
            int seen = Dialogs.Log.Count;
            EnterTransfer(m, menus, entry =>
            {
                ComboBoxEdit prefixes = Dialogs.Field<ComboBoxEdit>(entry, "cb_chitType");
                // IndexOf finds CSI among the combo's items, and automatic numbering then builds
                // the number under it.
                prefixes.SelectedIndex = prefixes.Properties.Items.IndexOf("CSI");
                entry.buttonAutoInputChitNo_Click(entry, EventArgs.Empty);
            });
            Assert.Empty(Messages(seen));
            // Exactly one transfer numbered under CSI- must exist, saved with CHANGE_TYPE 1.
            DataRow saved = Net_Procedur.Instance.executeTable("SELECT * FROM change_store_info WHERE CHANGE_STORE_NO LIKE 'CSI-%'").Rows.Cast<DataRow>().Single();
            Assert.Equal(1.0, Convert.ToDouble(saved["CHANGE_TYPE"]));
        }

        [Fact]
        public void AProductsOpeningStockEnteredInItsScreenIsReadBackAndIsTheOpeningOfItsYearInTheStockSummary()
        {
            // ImportExportTests.CancelDecembersClosing runs before the job, and CloseDecember runs
            // in finally whatever the outcome. The job's own cleanup removes PINV1's rows with
            // STATE '0'.
            InProgram.Sql(ImportExportTests.CancelDecembersClosing);
            try { Run(nameof(EnterOpeningStock), "DELETE FROM am_c200_1483.inventory_input WHERE PRODUCT_CD = 'PINV1' AND STATE = '0'"); }
            finally { InProgram.Sql(ImportExportTests.CloseDecember); }
        }

        static void EnterOpeningStock(frmMain m, MenuManager menus)
        {
            Form f = Open(m, menus, "TSProduct_Transfer");
            GridView view = Dialogs.Field<GridView>(f, "grdView");
            // The list's PINV1 row is focused, so Modify opens its opening stock.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => view.GetRowCellValue(i, "PRODUCT_CD").ToString() == "PINV1");
            int seen = Dialogs.Log.Count;
            Answer = d =>
            {
                // frmInventoryManager gets store S01 through its SelectedValue and 7 units at
                // 110,000 typed as text, then OK is pressed.
                if (!(d is frmInventoryManager)) return false;
                ComboBox store = Dialogs.Field<ComboBox>(d, "cbStore");
                store.SelectedValue = "S01";
                Dialogs.Field<Control>(d, "txtQuantity").Text = "7";
                Dialogs.Field<Control>(d, "txtUnitPriceCC").Text = "110000";
                Dialogs.Press(d, "btnOK");
                return true;
            };
            Call(f, "ucGridNavBar1_NavBarModify");
            Assert.Empty(Messages(seen));
            // The list must read back 7 units and 7 x 110,000 = 770,000.
            DataRow basket = Rows(f).Select("PRODUCT_CD = 'PINV1'").Single();
            Assert.Equal(7.0, Convert.ToDouble(basket["QUANTITY"]));
            Assert.Equal(770000.0, Convert.ToDouble(basket["AMOUNT_CC"]));
            int year = DateTime.Today.Year;
            // The summary over the current calendar year, taken from DateTime.Today, must show the
            // same 7 units and 770,000 as its opening.
            DataRow stock = Rows(m, menus, "TSInventorySummary", s => Dialogs.Field<ucDate3>(s, "ucDate31").setEditValueDateTime(new DateTime(year, 1, 1),
                new DateTime(year, 12, 31))).Select("PRODUCT_CD = 'PINV1'").Single();
            Assert.Equal("7 770000", Convert.ToDouble(stock["OPEN_QUANTITY"]) + " " + Convert.ToDouble(stock["OPEN_AMOUNT"]));
        }
    }
}
