using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraGrid.Views.Grid;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The fixed asset (menu [F]) and inventory (menu [G]) screens (AccountManager.dll) on the demo company
    /// 1483 (db/company/30-inventory.sql, 93-inventory-data.sql).
    /// </summary>
    public class InventoryScreensTests
    {
        static readonly string[] Menus =
        {
            "TSFixedAssets", "TSFixedAssetsBook", "TSFixedAssetsSpec", "TSProduct_Transfer", "TSProductionCost",
            "TSInventoryLedger_Product", "TSInventoryLedger_Department", "TSInventoryLedger_ACC", "TSInventoryLedger_Store",
            "TSInventorySummary", "Menu_InventoryAssetJournal", "TSCalculatingPriceOutward", "TSCalculatingProductPrice", "TSCalculatingPriceInward",
            "TSProductionCost_MNG", "TSInventoryChangeStore", "TSPrintInventory",
        };

        /// <summary>Logs in to 1483 and hands the main window's menus to <paramref name="job"/>.</summary>
        internal static void InDemoCompany(Action<frmMain, MenuManager> job)
        {
            Dialogs.Start("1483", "admin", "ENG", f =>
            {
                if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                if (f is frmpopup) { f.Close(); return true; }
                frmMain m = f as frmMain;
                if (m == null) return false;
                job(m, Dialogs.Field<MenuManager>(m, "menuList"));
                m.Close();
                return true;
            });
        }

        /// <summary>
        /// Opens a screen as the menu does (and searches again once <paramref name="choose"/> has set its
        /// search controls) and hands back its grid's rows.
        /// </summary>
        internal static DataTable Rows(frmMain m, MenuManager menus, string menu, Action<Form> choose = null)
        {
            Form f = menus.CreateChildForm(menu);
            f.MdiParent = m;
            f.Show();
            Application.DoEvents();
            if (choose != null)
            {
                choose(f);
                f.GetType().GetMethod("simpleButton_Search_Click").Invoke(f, new object[] { f, EventArgs.Empty });
            }
            object source = Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource;
            f.Close();
            return source is DataView ? ((DataView)source).ToTable() : (DataTable)source;
        }

        [Fact]
        public void EveryFixedAssetAndInventoryScreenOpensWithoutAnError()
        {
            InProgram.Run(() =>
            {
                List<string> failures = new List<string>();
                InDemoCompany((m, menus) =>
                {
                    foreach (string name in Menus)
                    {
                        int seen = Dialogs.Log.Count;
                        try
                        {
                            Dialogs.Click(m, name);                  // as the menu opens it
                            Application.DoEvents();
                            foreach (Form child in m.MdiChildren) child.Close();
                        }
                        catch (Exception ex) { failures.Add(name + ": " + ex.GetType().Name + " " + ex.Message + " @ " + ex.StackTrace.Split('\n')[0]); }
                        failures.AddRange(Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).Select(l => name + ": " + l));
                    }
                });
                Assert.True(failures.Count == 0, string.Join("\n", failures));
            });
        }

        /// <summary>
        /// Enters one line in product entry as voucher entry opens it (a cash payment receives stock, a cash
        /// receipt issues it) and stores what it hands back as the voucher's save does.
        /// </summary>
        internal static void Enter(AM_Enums.전표종류 chitType, string chitDetailCD, string product, double quantity, double price, DateTime? day = null)
        {
            DateTime date = day ?? new DateTime(2026, 12, 20, 10, 0, 0);
            InventoryData saved = null;
            frmProdutInput f = new frmProdutInput(AM_Enums.입력상태.입력, chitType, null, chitDetailCD, "1561", "1111", quantity * price,
                "INV-T", date, new Hashtable(), "D02", "Demo customer", "1 Demo Street", AM_Enums.전표종류.대체전표, "", "VND");
            f.WorkFinished += (cd, data) => saved = data;
            f.Show();
            Application.DoEvents();
            GridView view = Dialogs.Field<GridView>(f, "grdViewProduct");
            view.FocusedRowHandle = 0;
            view.SetRowCellValue(0, "STORE_CD", "S01");
            view.SetRowCellValue(0, "PRODUCT_CD", product);
            view.FocusedColumn = view.Columns["QUANTITY"];
            view.SetRowCellValue(0, "QUANTITY", quantity);
            if (price > 0)
            {
                view.FocusedColumn = view.Columns["UNIT_PRICE_CC"];
                view.SetRowCellValue(0, "UNIT_PRICE_CC", price);
            }
            f.buttonSave_Click(f, EventArgs.Empty);
            Assert.NotNull(saved);
            if (saved.adjustType == AM_Enums.AdjustType.입고)
                Assert.True(CommonFunc.InputDataProcess<setInventory_Input>(AM_Enums.입력상태.입력, InventoryInput.InputDataProcess_Inventory_Input(saved, chitDetailCD, date.Date)));
            else
                Assert.True(CommonFunc.InputDataProcess<setInventory_Output>(AM_Enums.입력상태.입력, InventoryOutput.InputDataProcess_Inventory_Output(saved, chitDetailCD, date.Date)));
        }

        [Fact]
        public void AReceiptAndAnIssueEnteredInProductEntryMoveTheLedgerAndTheSummaryAtTheAveragePrice()
        {
            const string clean = "DELETE FROM am_c200_1483.inventory_input WHERE STATE_CD LIKE 'INVT-%';" +
                                 "DELETE FROM am_c200_1483.inventory_output WHERE STATE_CD LIKE 'INVT-%'";
            InProgram.Sql(clean);
            InProgram.Run(() =>
            {
                DataTable summary = null, ledger = null;
                InDemoCompany((m, menus) =>
                {
                    // Gift baskets: 10 at 120,000 in November; 5 at 130,000 now, then 4 issued.
                    Enter(AM_Enums.전표종류.출금전표, "INVT-IN", "PINV1", 5, 130000);
                    Enter(AM_Enums.전표종류.입금전표, "INVT-OUT", "PINV1", 4, 0);
                    // local and foreign amounts: the summary keeps moves without a currency type only then
                    summary = Rows(m, menus, "TSInventorySummary",
                        f => Dialogs.Field<ucFCType>(f, "ucFCType1").init(new stDisplayCurrency { DCWayCode = DisplayCurrencyWay.VND_FC }));
                    // the baskets' account, merchandise
                    ledger = Rows(m, menus, "TSInventoryLedger_Product", f => Dialogs.Field<ucType1>(f, "ucType12").setSelectValue("156"));
                });
                DataRow box = summary.Select("PRODUCT_CD = 'PINV1'").Single();
                Assert.Equal(10.0, Convert.ToDouble(box["OPEN_QUANTITY"]));
                Assert.Equal(5.0, Convert.ToDouble(box["INPUT_QUANTITY"]));
                Assert.Equal(4.0, Convert.ToDouble(box["OUTPUT_QUANTITY"]));
                Assert.Equal(11.0, Convert.ToDouble(box["STOCK_QUANTITY"]));
                // (1,200,000 + 650,000) / 15 a basket
                Assert.Equal(493333.33, Convert.ToDouble(box["OUTPUT_AMOUNT"]), 0);
                Assert.Equal(650000.0, Convert.ToDouble(ledger.Select("PRODUCT_CD = 'PINV1' AND INPUT_QUANTITY = 5").Single()["INPUT_AMOUNT"]));
                Assert.Single(ledger.Select("PRODUCT_CD = 'PINV1' AND OUTPUT_QUANTITY = 4"));
            });
            InProgram.Sql(clean);
        }

        [Fact]
        public void AnAssetRegisteredShowsInTheBookAndTheScheduleWithItsMonthlyDepreciation()
        {
            const string clean = "DELETE FROM am_c200_1483.fixedassets_info WHERE FA_CD = 'FA-INVT-1'";
            InProgram.Sql(clean);
            InProgram.Run(() =>
            {
                DataTable book = null, schedule = null;
                InDemoCompany((m, menus) =>
                {
                    // as the asset editor saves it: 24,000,000 over 24 months, in use from November
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_Setfixedassets_info, Net_DB.Net_DB_Company,
                        1, "FA-INVT-1", "211", "214", "642", "D01", "Máy in", "Printer", 0, 0, 24000000, "20261101", "20261101",
                        24, 0, 1, "VND", "USD", "S01", "", "", "", "", "1", "admin", 24000000, "", "", "", 24, "", "", "Cái", "");
                    book = Rows(m, menus, "TSFixedAssetsBook");
                    schedule = Rows(m, menus, "TSFixedAssetsSpec");
                });
                // 1,000,000 a month: 1/24 of its cost
                Assert.Equal(100.0 / 24, Convert.ToDouble(book.Select("FA_CD = 'FA-INVT-1'").First()["DEP_RATE"]), 6);
                Assert.Equal(1000000.0, Convert.ToDouble(schedule.Select("FA_CD = 'FA-INVT-1'").Single()["DEPMONTHMONEY"]));
            });
            InProgram.Sql(clean);
        }
        [Fact]
        public void InwardPricesReadFromAWorkbookRepriceThePeriodsReceipts()
        {
            const string clean = "DELETE FROM am_c200_1483.inventory_input WHERE STATE_CD = 'INVT-PRICE'";
            InProgram.Sql(clean + ";INSERT INTO am_c200_1483.inventory_input (INPUT_CD, PRODUCT_CD, STORE_CD, QUANTITY, STATE_CD, INVENTORY_YMD)" +
                " VALUES ('INVT-PRICE-1', 'PINV1', 'S01', 4, 'INVT-PRICE', '2026-09-10')");
            InProgram.Run(() =>
            {
                // the inward price template as its export lays it out: product code, unit price
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "inward-prices.xlsx");
                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook book = excel.Workbooks.Add();
                Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Sheets.get_Item(1);
                sheet.Cells[1, 1] = "Product code";
                sheet.Cells[1, 2] = "Unit price";
                sheet.Cells[2, 1] = "PINV1";
                sheet.Cells[2, 2] = "150";
                book.SaveAs(path);
                excel.Quit();
                InDemoCompany((m, menus) =>
                {
                    frmCalculatingPriceInward f = (frmCalculatingPriceInward)menus.CreateChildForm("TSCalculatingPriceInward");
                    Dialogs.Field<ucDate3>(f, "ucDate31").setEditValueDateTime(new DateTime(2026, 9, 1), new DateTime(2026, 9, 30));
                    Assert.Equal(1, f.importPrices(path));
                    f.Dispose();
                });
            });
            DataRow receipt = InProgram.Sql("SELECT UNIT_PRICE_CC, AMOUNT_CC FROM am_c200_1483.inventory_input WHERE INPUT_CD = 'INVT-PRICE-1'").Rows[0];
            InProgram.Sql(clean);
            Assert.Equal(150.0, receipt.Field<double>("UNIT_PRICE_CC"));
            Assert.Equal(600.0, receipt.Field<double>("AMOUNT_CC"));
        }
        [Fact]
        public void AStoreTransferSavedInItsEntryMovesTheStockBetweenTheStores()
        {
            const string clean = "DELETE i FROM am_c200_1483.inventory_input i JOIN am_c200_1483.change_store_detail_info d ON d.CHANGE_STORE_DETAIL_CD = i.STATE_CD WHERE d.PRODUCT_CD = 'PINV1';" +
                                 "DELETE o FROM am_c200_1483.inventory_output o JOIN am_c200_1483.change_store_detail_info d ON d.CHANGE_STORE_DETAIL_CD = o.STATE_CD WHERE d.PRODUCT_CD = 'PINV1';" +
                                 "DELETE c FROM am_c200_1483.change_store_info c JOIN am_c200_1483.change_store_detail_info d ON d.CHANGE_STORE_CD = c.CHANGE_STORE_CD WHERE d.PRODUCT_CD = 'PINV1';" +
                                 "DELETE FROM am_c200_1483.change_store_detail_info WHERE PRODUCT_CD = 'PINV1'";
            InProgram.Sql(clean);
            InProgram.Run(() => InDemoCompany((m, menus) =>
            {
                frmInventoryChangeStore_INPUT f = new frmInventoryChangeStore_INPUT(AM_Enums.Change_Stock.Change_Store, new DateTime(2026, 12, 18), true);
                f.Show();
                Application.DoEvents();
                GridView view = Dialogs.Field<GridView>(f, "grdView");
                view.FocusedRowHandle = 0;
                view.SetRowCellValue(0, "PRODUCT_CD", "PINV1");
                view.SetRowCellValue(0, "STORE_FROM_CD", "S01");
                view.SetRowCellValue(0, "STORE_TO_CD", "SINV1");
                view.FocusedColumn = view.Columns["QUANTITY"];
                view.SetRowCellValue(0, "QUANTITY", 2);
                view.SetRowCellValue(0, "UNIT_PRICE", 120000);
                view.SetRowCellValue(0, "AMOUNT", 240000);
                DataRow line = ((DataView)view.DataSource).Table.Rows[0];  // the figures the pickers fill: unchanged after the move
                foreach (string c in new[] { "UNIT_PRICE_AFTER", "AMOUNT_AFTER", "QUANTITY_AFTER" }) line[c] = line[c.Replace("_AFTER", "")];
                foreach (DataColumn c in line.Table.Columns) if (line.IsNull(c) && c.DataType == typeof(double)) line[c] = 0.0;
                f.buttonAutoInputChitNo_Click(f, EventArgs.Empty);       // numbered automatically
                f.buttonSave_Click(f, EventArgs.Empty);
                f.Close();
            }));
            DataTable moves = InProgram.Sql("SELECT 'IN' AS IO, i.STORE_CD, i.QUANTITY FROM am_c200_1483.inventory_input i JOIN am_c200_1483.change_store_detail_info d ON d.CHANGE_STORE_DETAIL_CD = i.STATE_CD WHERE d.PRODUCT_CD = 'PINV1'" +
                " UNION ALL SELECT 'OUT', o.STORE_CD, o.QUANTITY FROM am_c200_1483.inventory_output o JOIN am_c200_1483.change_store_detail_info d ON d.CHANGE_STORE_DETAIL_CD = o.STATE_CD WHERE d.PRODUCT_CD = 'PINV1'");
            InProgram.Sql(clean);
            Assert.Equal(2.0, moves.Select("IO = 'OUT' AND STORE_CD = 'S01'").Single().Field<double>("QUANTITY"));
            Assert.Equal(2.0, moves.Select("IO = 'IN' AND STORE_CD = 'SINV1'").Single().Field<double>("QUANTITY"));
        }
    }
}
