/*
 * Drives the VAT, invoice and e-banking screens of the running program with real WinForms calls
 * and reflection, one xUnit fact per behaviour, and checks the results in grids, printed pages,
 * exported files and database rows. InDemoCompany is the way into the UI: the callback it gives
 * Dialogs.Start sees each form as it appears, logs in, dismisses the popup, runs the job on the
 * main window and hands any other form to the test's own modal handler. Open, Rows, Call and
 * PrintedTexts turn private field and method names of the screens into actions and values.
 * Dialogs.Log is sampled before an action so that only the message boxes raised by that action are
 * compared. Tests that need known data first reset rows with InProgram.Sql, with {db} swapped for
 * the company schema, and most of them assert after the run on values the job and the handlers
 * captured in locals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraPrinting.Control;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The VAT, invoice and e-banking menu screens (AccountManager.dll, AMBelbevexHistory.dll,
    /// AMBelbevexTransfer.dll) on the demo company 1483 (db/company/40-bills.sql, 94-bills-data.sql):
    /// November 2026 holds the demo VAT vouchers (output VAT 1,200,000, input VAT 800,000), January
    /// 2026 the demo invoice release 0000001-0000050 with 0000001 used, 0000002 cancelled, 0000003 lost.
    /// </summary>
    public class BillScreensTests
    {
        /// <summary>
        /// Menu item names that the smoke test clicks in turn; each must be a name Dialogs.Click
        /// can find on the main window, so adding a screen to the smoke run only needs its name
        /// added here.
        /// </summary>
        static readonly string[] Menus =
        {
            "TSvat_statement", "Menu_VatAllocationTable", "TSPrintVATStatements",
            "TSvat_list", "TSChitBillRelease", "TSChitBillLoss", "TSReportUseInvoice",
            "TSInvoiceRelease", "TSInvoiceManagement", "TSInvoiceLoss", "TSInvoiceList", "TSReportUsingInvoice",
            "TSTransferMoneyHistory", "TSTransferInquiryHistory", "TSTransferListRequest",
            "TSTransferOnline_SignIn", "TSBeneficiaryAccountManagement",
        };

        /// <summary>
        /// Logs in to 1483 and hands the main window's menus to <paramref name="job"/>; the windows the
        /// job opens go to <paramref name="modal"/> (message boxes it leaves are answered OK/Yes).
        /// </summary>
        static void InDemoCompany(Action<frmMain, MenuManager> job, Func<Form, bool> modal = null)
        {
            // The callback returns true when it handled the form and false otherwise: the login is
            // answered with btnFreeWare, a frmpopup is closed unread, and the main window gets the
            // job and is then closed.
            Dialogs.Start("1483", "admin", "ENG", f =>
            {
                if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                if (f is frmpopup) { f.Close(); return true; }
                frmMain m = f as frmMain;
                // Any form that is not the main window goes to modal; with no modal given, every
                // such form reports false, so a test that expects a dialog has to pass a handler
                // for it.
                if (m == null) return modal != null && modal(f);
                // menuList is a field read by reflection, so renaming it in frmMain breaks every
                // test in this class at once.
                job(m, Dialogs.Field<MenuManager>(m, "menuList"));
                // Closing the main window ends the run once the job returns; an exception thrown
                // by the job skips this close.
                m.Close();
                return true;
            });
        }

        /// <summary>Opens a menu screen as the menu does, on the period given when the screen has one.</summary>
        static Form Open(frmMain m, MenuManager menus, string menu, DateTime? from = null, DateTime? to = null)
        {
            // CreateChildForm builds the screen from its menu name the same way the menu does, and
            // the form gets the main window as its MDI parent before Show, so it opens as a child
            // screen.
            Form f = menus.CreateChildForm(menu);
            f.MdiParent = m;
            f.Show();
            // DoEvents processes pending window messages, so the screen's load work runs before
            // any period is written below.
            Application.DoEvents();
            // The period is set only when from is given; to is then read with .Value, so callers
            // pass both dates or neither.
            if (from != null)
            {
                // ucDate11 is the screen's period control; it is typed as object because only its
                // two pickers are used, and each is reached through its own private field.
                object period = Dialogs.Field<object>(f, "ucDate11");
                Dialogs.Field<DateTimePicker>(period, "dateTimePicker1").Value = from.Value;
                Dialogs.Field<DateTimePicker>(period, "dateTimePicker2").Value = to.Value;
            }
            return f;
        }

        /// <summary>
        /// Returns the grid's rows as a DataTable whatever the screen bound: a DataView is copied
        /// with ToTable, which keeps only the rows that pass its filter and puts them in its sort
        /// order, and a DataTable is returned as it is; any other source type throws
        /// InvalidCastException.
        /// </summary>
        static DataTable Rows(Form f, string grid = "gridControl")
        {
            object source = Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, grid).DataSource;
            return source is DataView ? ((DataView)source).ToTable() : (DataTable)source;
        }

        static void Call(Form f, string method)
        {
            // Looks up a public instance method by name and invokes it; names ending in _Click are
            // treated as event handlers and get a null sender and null event args, and every other
            // name is called with no arguments. GetMethod without binding flags sees public
            // members only, and an overloaded name throws AmbiguousMatchException.
            f.GetType().GetMethod(method).Invoke(f, method.EndsWith("_Click") ? new object[] { null, null } : new object[0]);
        }

        /// <summary>
        /// The SQL in this class is written with {db} in place of the company schema, and this puts
        /// the demo company's schema name in its place.
        /// </summary>
        static string Company(string sql) { return sql.Replace("{db}", "am_c200_1483"); }

        /// <summary>The texts of the preview's pages; the preview is closed.</summary>
        static List<string> PrintedTexts(Form preview)
        {
            // find is declared before it is assigned so that the lambda can call itself; it
            // searches the control tree depth first and returns the first PrintControl it meets,
            // or null when there is none.
            Func<Control, PrintControl> find = null;
            find = c => c is PrintControl ? (PrintControl)c : c.Controls.Cast<Control>().Select(x => find(x)).FirstOrDefault(x => x != null);
            // Every brick on every page adds its text, with a null text kept as an empty string,
            // so the assertions compare whole brick texts exactly as the report formatted them.
            List<string> texts = find(preview).PrintingSystem.Pages.Cast<DevExpress.XtraPrinting.Page>()
                .SelectMany(p => p.Bricks.Select(b => b.Text ?? "")).ToList();
            // The texts are copied into a list before the preview is closed, and closing it here
            // lets the modal handler report the form as handled.
            preview.Close();
            return texts;
        }

        [Fact]
        public void EveryVatInvoiceAndEBankingScreenOpensWithoutAnError()
        {
            // Failures are collected rather than asserted menu by menu, so one broken screen does
            // not hide the screens after it in the list.
            InProgram.Run(() =>
            {
                List<string> failures = new List<string>();
                InDemoCompany((m, menus) =>
                {
                    foreach (string name in Menus)
                    {
                        // The log length before the click marks where this menu's messages begin.
                        int seen = Dialogs.Log.Count;
                        try
                        {
                            Dialogs.Click(m, name);                  // as the menu opens it
                            // Each screen is closed before the next menu is clicked, so every menu
                            // opens with no child screen left from the one before.
                            foreach (Form child in m.MdiChildren) child.Close();
                        }
                        catch (Exception ex) { failures.Add(name + ": " + ex.GetType().Name + " " + ex.Message + " @ " + ex.StackTrace.Split('\n')[0]); }
                        // Any Ne_MessageBox logged after the click counts as a failure even when
                        // no exception was thrown, because a screen that opens correctly shows no
                        // message box.
                        failures.AddRange(Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).Select(l => name + ": " + l));
                    }
                });
                // All failures are joined into the assertion message, so a single run lists every
                // screen that broke.
                Assert.True(failures.Count == 0, string.Join("\n", failures));
            });
        }

        [Fact]
        public void TheVatReturnPaysTheOutputVatLessTheDeductibleInputVatAndPrintsIt()
        {
            // The saved allocation and statement rows are deleted first, so nothing saved by an
            // earlier run is in those tables when the screen searches.
            InProgram.Sql(Company("DELETE FROM {db}.vat_allocation_save; DELETE FROM {db}.Vat_Statement_Save"));
            InProgram.Run(() =>
            {
                // Both locals are filled inside the job and the modal handler and are asserted
                // only after the run has ended.
                Dictionary<string, object> vat = null;
                List<string> printed = null;
                InDemoCompany((m, menus) =>
                {
                    // The period is the whole month that holds the demo VAT vouchers.
                    Form f = Open(m, menus, "TSvat_statement", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                    Call(f, "simpleButton_Search_Click");
                    // Rows with an empty NO2 are skipped and the rest are keyed by their NO2 text;
                    // a repeated NO2 would make ToDictionary throw.
                    vat = Rows(f).Rows.Cast<DataRow>().Where(r => r["NO2"].ToString() != "").ToDictionary(r => r["NO2"].ToString(), r => r["VAT_GTGT"]);
                    ((frmVatStatement)f).ucGridNavBar1_NavBarPrint("ENG");
                }, f => { if (f.GetType().Name != "frmReportPreview") return false; printed = PrintedTexts(f); return true; });
                // Worked: the output VAT of 1,200,000 less the deductible input VAT of 800,000
                // leaves 400,000 payable in row [36].
                Assert.Equal(1200000d, Convert.ToDouble(vat["[35]"]));     // output VAT
                Assert.Equal(800000d, Convert.ToDouble(vat["[25]"]));      // deductible input VAT
                Assert.Equal(400000d, Convert.ToDouble(vat["[36]"]));      // payable
                // The printed amount is matched as a whole brick text with comma grouping, so the
                // English print has to format 400000 as 400,000.
                Assert.Contains("400,000", printed);
            });
        }

        [Fact]
        public void SavingTheVatReturnAfterItsPeriodWasRefusedSavesNothingAndKeepsTheScreenOpen()
        {
            // With saved statements deleted, the final row count shows directly whether Save wrote
            // anything.
            InProgram.Sql(Company("DELETE FROM {db}.Vat_Statement_Save"));
            InProgram.Run(() =>
            {
                string messages = null;
                bool open = false;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSvat_statement", new DateTime(2025, 12, 1), new DateTime(2026, 1, 31));
                    // Messages are counted from here on, so those raised while the screen opened
                    // are left out.
                    int seen = Dialogs.Log.Count;
                    Call(f, "simpleButton_Search_Click");             // across the year end: refused
                    messages = string.Join(" | ", Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")));
                    Dialogs.Field<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton_Save").PerformClick();   // the screen's Save (its nav bar hides one of that name)
                    // IsDisposed still false after Save means the screen did not close itself.
                    open = !f.IsDisposed;
                });
                // Only the messages of the search are compared, since the string was built before
                // Save; a second message from the search would add a " | " part and fail the
                // equality.
                Assert.Equal("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("CheckSearchMonth"), messages);
                Assert.True(open);
                // Zero rows shows that Save wrote no statement for the refused period.
                Assert.Equal(0, InProgram.Sql(Company("SELECT * FROM {db}.Vat_Statement_Save")).Rows.Count);
            });
        }

        [Fact]
        public void TheVatListOfTheMonthListsItsOutputAndInputVatInvoices()
        {
            InProgram.Run(() =>
            {
                // One table per list type, filled inside the job and checked after the run has
                // ended.
                Dictionary<string, DataTable> lists = new Dictionary<string, DataTable>();
                InDemoCompany((m, menus) =>
                {
                    // as the VAT statements printout fills its sheets (the list's own grid is the
                    // grouped grid of the DevExpress stand-in)
                    foreach (string type in new[] { "SELL", "BUY" })
                    {
                        // A new grid for each type receives the data the way the printout's export
                        // fills it; the list screen itself is never shown.
                        HideableGroupRowFooters.MyGridControl grid = new HideableGroupRowFooters.MyGridControl();
                        // frmVatList is built directly from the period and the type, and
                        // getDataToExportExcel sets the grid's DataSource, which is read back as a
                        // DataView and copied.
                        new frmVatList(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), type).getDataToExportExcel(grid);
                        lists[type] = ((DataView)grid.DataSource).ToTable();
                    }
                });
                // Sums VAT_NUM over one list and counts DBNull as zero, so rows that carry no VAT
                // amount do not break the sum.
                Func<string, double> vat = t => lists[t].Rows.Cast<DataRow>().Sum(r => r["VAT_NUM"] is DBNull ? 0 : Convert.ToDouble(r["VAT_NUM"]));
                // The sums must match the voucher totals of the month: 1,200,000 sold and 800,000
                // bought.
                Assert.Equal(1200000d, vat("SELL"));
                Assert.Equal(800000d, vat("BUY"));
                // Each sold row becomes its number, a space and its rate, so a row with an empty
                // rate ends in a trailing space.
                string[] sold = lists["SELL"].Rows.Cast<DataRow>().Select(r => r["VAT_NO"] + " " + r["DUTY_RATE"]).ToArray();
                Assert.Contains("0000001 10", sold);
                Assert.Contains("0000004 X", sold);                   // free of VAT
                Assert.Contains("0000003 ", sold);                    // the cancelled invoice number
                // Purchase rows with an empty VAT_NO are dropped, and the numbers left must come
                // in exactly this order.
                Assert.Equal(new[] { "0000123", "0000187" }, lists["BUY"].Rows.Cast<DataRow>().Select(r => r["VAT_NO"].ToString()).Where(n => n != "").ToArray());
            });
        }

        [Fact]
        public void AVatLineFreeOfVatStaysFreeOfVatWhenItsVatDialogIsSaved()
        {
            InProgram.Run(() =>
            {
                // Stays null if the entry dialog never opens, which then fails the final
                // assertion.
                string free = null;
                InDemoCompany((m, menus) =>
                {
                    // lblChit opens the voucher list; it is opened without a period because it has
                    // its own begin and end pickers.
                    FormCHIT list = (FormCHIT)Open(m, menus, "lblChit");
                    // Voucher type 3 and a range of one day narrow the list before the search.
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "3";
                    Dialogs.Field<DateTimePicker>(list, "dateTimePickerBegin").Value = new DateTime(2026, 11, 25);
                    Dialogs.Field<DateTimePicker>(list, "dateTimePickerEnd").Value = new DateTime(2026, 11, 25);
                    list.buttonSearch_Click(null, EventArgs.Empty);
                    DevExpress.XtraGrid.Views.Grid.GridView grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdView");
                    // First throws if VAT-000005 is not listed, so the test stops before any
                    // dialog opens.
                    int row = Enumerable.Range(0, grid.RowCount).First(h => grid.GetRowCellValue(h, "CHIT_NO").ToString() == "VAT-000005");
                    // The row is focused and made the only selection before the double-click, as a
                    // user's click on it would leave it.
                    grid.FocusedColumn = grid.Columns["CHIT_NO"];
                    grid.FocusedRowHandle = row;
                    grid.ClearSelection();
                    grid.SelectRow(row);
                    // grdView_DoubleClick is private, so it is invoked through reflection with
                    // instance and non-public flags; the entry form it opens reaches the modal
                    // handler below.
                    list.GetType().GetMethod("grdView_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { grid, EventArgs.Empty });
                    list.Close();
                }, f =>
                {
                    // The VAT dialog is saved as it was loaded; if it is still visible after Save
                    // it is closed, so the run can go on.
                    if (f is frmNewVAT) { Dialogs.Press(f, "buttonSave"); if (f.Visible) f.Close(); return true; }
                    FormCHIT_INPUT entry = f as FormCHIT_INPUT;
                    if (entry == null) return false;
                    // Modify is pressed before any line is touched, as a user has to do before
                    // editing a saved voucher.
                    Dialogs.Press(entry, "buttonModify");
                    DevExpress.XtraGrid.Views.Grid.GridView lines = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(entry, "grdView");
                    // Focusing line VAT-S3-2 makes the VAT button act on that line; First throws
                    // if the voucher has no such line.
                    lines.FocusedRowHandle = Enumerable.Range(0, lines.RowCount).First(h => lines.GetRowCellValue(h, "CHITDETAIL_CD").ToString() == "VAT-S3-2");
                    entry.buttonVAT_ButtonClick(new DevExpress.XtraEditors.ButtonEdit(), null);   // the textbooks' VAT line, saved unchanged
                    // Read after the VAT dialog has closed, as text; a null cell gives an empty
                    // string.
                    free = lines.GetFocusedRowCellValue("VAT_ISFREE") + "";
                    entry.Close();
                    return true;
                });
                // "1" means the line is still marked free of VAT after the unchanged save.
                Assert.Equal("1", free);
            });
        }

        [Fact]
        public void PrintingTheVatStatementsWritesTheReturnAsAnExcelFileInTheChosenFolder()
        {
            // A folder with a fresh GUID in its name, so files from other runs cannot change the
            // count of exported files.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vat-statements-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("VAT_STATEMENTS_FOLDER", folder);     // the body captures nothing
            InProgram.Run(() =>
            {
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSPrintVATStatements", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                    Dialogs.Field<Control>(f, "txtFolderpath").Text = Environment.GetEnvironmentVariable("VAT_STATEMENTS_FOLDER");
                    DevExpress.XtraEditors.CheckedListBoxControl list = Dialogs.Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl_MenuAccess");
                    // Item 0 stays checked and every later item is unchecked.
                    for (int i = 1; i < list.Items.Count; i++) list.Items[i].CheckState = CheckState.Unchecked;   // the return alone
                    Dialogs.Press(f, "simpleButtonExportXLSX");
                });
            });
            // The exported file names end in _1483.xlsx, after the company code; Single fails on
            // zero matches and on several.
            string[] files = System.IO.Directory.GetFiles(folder, "*_1483.xlsx");
            Assert.Single(files);
            // Only that the file is not empty is checked, not what it contains.
            Assert.True(new System.IO.FileInfo(files[0]).Length > 0);
            System.IO.Directory.Delete(folder, true);
        }

        [Fact]
        public void TheVatStatementsExportedToOneFileKeepTheReturnInItsOwnFileAndInTheMergedOne()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vat-statements-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("VAT_STATEMENTS_FOLDER", folder);
            // The whole UI part runs as one expression, and the messages ExportToOneFile returns
            // are not used here.
            InProgram.Run(() => InDemoCompany((m, menus) => ExportToOneFile(m, menus, Environment.GetEnvironmentVariable("VAT_STATEMENTS_FOLDER"))));
            try
            {
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(folder, "Print VAT statements_1483.xlsx")));     // the return, ticked
                // An .xlsx file is a zip package whose xl/workbook.xml lists the sheet names, so
                // the merged book has to hold a sheet named after the return's own file.
                using (var xlsx = System.IO.Compression.ZipFile.OpenRead(System.IO.Path.Combine(folder, "Export to one file_1483.xlsx")))
                using (var book = new System.IO.StreamReader(xlsx.GetEntry("xl/workbook.xml").Open()))
                    Assert.Contains("name=\"Print VAT statements_1483\"", book.ReadToEnd());
            }
            finally { System.IO.Directory.Delete(folder, true); }
        }

        [Fact]
        public void AMergedVatWorkbookThatCannotBeSavedIsReportedAsAnError()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vat-statements-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(folder, "Export to one file_1483.xlsx"));   // a folder in the way of the merged workbook
            Environment.SetEnvironmentVariable("VAT_STATEMENTS_FOLDER", folder);
            try
            {
                // The assertion runs inside the job on the messages of the export: one of them has
                // to name the merged workbook that could not be written, and a failure here throws
                // inside the job.
                InProgram.Run(() => InDemoCompany((m, menus) =>
                    Assert.Contains(ExportToOneFile(m, menus, Environment.GetEnvironmentVariable("VAT_STATEMENTS_FOLDER")), l => l.Contains("Export to one file_1483.xlsx"))));
            }
            finally { System.IO.Directory.Delete(folder, true); }
        }

        /// <summary>Exports every VAT statement of November 2026 into the folder and into one workbook; the messages shown.</summary>
        static string[] ExportToOneFile(frmMain m, MenuManager menus, string folder)
        {
            // The printout screen is opened on the same month each time, so both callers export
            // the same data.
            Form f = Open(m, menus, "TSPrintVATStatements", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
            Dialogs.Field<Control>(f, "txtFolderpath").Text = folder;
            DevExpress.XtraEditors.CheckedListBoxControl list = Dialogs.Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl_MenuAccess");
            // Only the last item is set; the items before it keep the checked state they had when
            // the screen opened.
            list.Items[list.Items.Count - 1].CheckState = CheckState.Checked;                                // all, also merged into one workbook
            // Messages are counted from here, so only those raised by the export are returned.
            int seen = Dialogs.Log.Count;
            // The merge ends by looking Excel's process up through user32, which Mono does not have.
            try { Dialogs.Press(f, "simpleButtonExportXLSX"); } catch (EntryPointNotFoundException) { }
            // The empty catch lets the messages logged before that exception still be returned to
            // the caller.
            return Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).ToArray();
        }

        [Fact]
        public void TheVatAllocationTableKeepsTheTaxableShareOfTheSavedCommonVat()
        {
            // Saved allocations are cleared so the first search starts with nothing saved.
            InProgram.Sql(Company("DELETE FROM {db}.vat_allocation_save"));
            InProgram.Run(() =>
            {
                double[] amounts = null;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "Menu_VatAllocationTable", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                    Call(f, "simpleButton_Search_Click");
                    // The bound DataView's Table is the table itself and not a copy, so the value
                    // typed into it is what Save reads.
                    DataTable table = ((DataView)Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource).Table;
                    table.Rows[1]["AMOUNT"] = 300000d;                   // [2] common input VAT, as typed
                    Call(f, "simpleButton_Save_Click");
                    // The screen is closed and opened again, so the second search has to read the
                    // saved amount back from the database.
                    f.Close();
                    f = Open(m, menus, "Menu_VatAllocationTable", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                    Call(f, "simpleButton_Search_Click");
                    // AMOUNT of every row in grid order; the five rows are compared in this order
                    // below.
                    amounts = Rows(f).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["AMOUNT"])).ToArray();
                });
                // 800,000 input VAT; sales 20,000,000 of which 14,000,000 taxable (70%):
                // 800,000 - (300,000 - 300,000 x 0.70) = 710,000 deductible.
                Assert.Equal(new[] { 800000d, 300000d, 20000000d, 14000000d, 710000d }, amounts);
            });
        }

        [Fact]
        public void ANewInvoiceReleaseIsSavedAndListed()
        {
            // Deleting the RT/26P series lets the insert run again on each run without meeting a
            // duplicate.
            InProgram.Sql(Company("DELETE FROM {db}.bill_release WHERE BILL_SYMBOL = 'RT/26P'"));
            InProgram.Run(() =>
            {
                string[] listed = null;
                bool used = false;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSInvoiceRelease");
                    ((frmBillRelease)f).ucGridNavBar1_NavBarInsert();   // new entry
                    // Kind, form symbol, series, count and range are filled as a user types them,
                    // with the numbers typed unpadded.
                    Dialogs.Field<DevExpress.XtraEditors.BaseEdit>(f, "cbxBillKind").EditValue = "01";
                    Dialogs.Field<Control>(f, "txtBillFormSymbol").Text = "01GTKT3/009";
                    Dialogs.Field<Control>(f, "txtBillSymbol").Text = "RT/26P";
                    Dialogs.Field<Control>(f, "txtBillReleaseCount").Text = "100";
                    Dialogs.Field<Control>(f, "txtFromNumber").Text = "1";
                    Dialogs.Field<Control>(f, "txtToNumber").Text = "100";
                    Dialogs.Field<DateTimePicker>(f, "dtpReleaseDate").Value = new DateTime(2026, 3, 1);
                    Dialogs.Field<DateTimePicker>(f, "dtpUseDate").Value = new DateTime(2026, 3, 5);
                    ((frmBillRelease)f).ucGridNavBar1_NavBarInsert();   // save
                    // Each row becomes form symbol, slash, series, then the range; the numbers
                    // come back padded to seven digits, as the assertions show.
                    listed = Rows(f).Rows.Cast<DataRow>().Select(r => r["FORM_SYMBOL"] + "/" + r["BILL_SYMBOL"] + " " + r["FROM_NUM"] + "-" + r["TO_NUM"]).ToArray();
                    // type_DB is saved and written back after the check, so the rest of the job
                    // reaches the company database again.
                    string db = DBConnectManager.Instance.type_DB;
                    DBConnectManager.Instance.type_DB = "c999_";         // the company DB cannot be reached
                    // IsUsedBillRelease is asked about the demo release while the connection
                    // prefix points to a database it cannot reach.
                    used = ((frmBillRelease)f).IsUsedBillRelease("0000000001");
                    DBConnectManager.Instance.type_DB = db;
                });
                // The release already in the demo data stays listed next to the new one.
                Assert.Contains("01GTKT3/001/AA/17P 0000001-0000050", listed);
                Assert.Contains("01GTKT3/009/RT/26P 0000001-0000100", listed);
                Assert.True(used);                                  // a release whose use cannot be checked counts as used
            });
        }

        /// <summary>Fills frmBillInfo_Input as a user issuing invoice <paramref name="number"/> of the demo release does, and saves.</summary>
        static void IssueInvoice(Form input, string number, string buyer)
        {
            // The demo release code; the invoice number is typed unpadded.
            Dialogs.Field<Control>(input, "txtBillReleaseCD").Text = "0000000001";
            Dialogs.Field<Control>(input, "txtBillNo").Text = number;
            Dialogs.Field<DateTimePicker>(input, "dateTimePicker").Value = new DateTime(2026, 1, 20);
            Dialogs.Field<Control>(input, "txtBuyerName").Text = buyer;
            // An empty buyer also clears the company name, which gives the case with neither
            // filled.
            Dialogs.Field<Control>(input, "txtCompanyName").Text = buyer == "" ? "" : "Minh An Co.";
            Dialogs.Field<DevExpress.XtraEditors.BaseEdit>(input, "cbxPaymentForm").EditValue = "TM";
            // Fills the first line of whichever source the grid has bound, with consistent
            // amounts: 2 x 1,500,000 = 3,000,000, 10% VAT = 300,000, total 3,300,000.
            object lines = Dialogs.Field<DevExpress.XtraGrid.GridControl>(input, "gridControl").DataSource;
            DataRow line = (lines is DataView ? ((DataView)lines).Table : (DataTable)lines).Rows[0];
            line["PRODUCT_NM"] = "Consulting";
            line["QUANTITY"] = 2;
            line["UNIT_PRICE"] = 1500000;
            line["BILL_AMOUNT"] = 3000000;
            line["VAT"] = 10;
            line["VAT_AMOUNT"] = 300000;
            line["PAYMENT_AMOUNT"] = 3300000;
            Dialogs.Press(input, "buttonSave");
            // A refused save leaves the dialog open without an OK result, so it is closed here to
            // let the modal call return.
            if (input.DialogResult != DialogResult.OK) input.Close();
        }

        [Fact]
        public void AnInvoiceNumberInTheReleasedRangeIsIssuedAndOneOutsideItOrWithoutBuyerGetsTheCodesMessage()
        {
            // Removes invoices 5, 6 and 77 left by earlier runs, then detail rows that no longer
            // belong to any invoice.
            InProgram.Sql(Company("DELETE FROM {db}.bill_info WHERE BILL_NO IN ('0000005', '0000006', '0000077'); DELETE FROM {db}.billdetail_info WHERE BILL_CD NOT IN (SELECT BILL_CD FROM {db}.bill_info)"));
            InProgram.Run(() =>
            {
                // One entry per insert, taken in order by the handler: a number in range with a
                // buyer, a number outside the range, and no buyer at all.
                Queue<string[]> invoices = new Queue<string[]>(new[] { new[] { "5", "Tran Thi B" }, new[] { "77", "Tran Thi B" }, new[] { "6", "" } });
                List<string> messages = new List<string>();
                InDemoCompany((m, menus) =>
                {
                    frmBillInfo f = (frmBillInfo)Open(m, menus, "TSInvoiceManagement");
                    // Three inserts, one for each queued invoice.
                    for (int i = 0; i < 3; i++)
                    {
                        int seen = Dialogs.Log.Count;
                        f.ucGridNavBar1_NavBarInsert();               // frmBillInfo_Input, modal
                        // The messages of each insert are kept apart, joined with " | " when one
                        // insert raises several.
                        messages.Add(string.Join(" | ", Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox"))));
                    }
                }, f =>
                {
                    if (!(f is frmBillInfo_Input)) return false;
                    string[] invoice = invoices.Dequeue();
                    IssueInvoice(f, invoice[0], invoice[1]);
                    return true;
                });
                // Only rows with ISDEL '0' count, so an invoice marked deleted is not taken as
                // saved.
                DataTable saved = InProgram.Sql(Company("SELECT BILL_NO, BUYER_NM, AMOUNT, VAT_AMOUNT, PAYMENT_AMOUNT FROM {db}.bill_info WHERE BILL_NO IN ('0000005', '0000006', '0000077') AND ISDEL = '0'"));
                Assert.Equal(1, saved.Rows.Count);
                // The number is stored padded to seven digits and the amounts are those
                // IssueInvoice filled in.
                Assert.Equal("0000005 Tran Thi B 3000000 300000 3300000", string.Join(" ", saved.Rows[0].ItemArray));
                // The invoice in range with a buyer raised no message.
                Assert.Equal("", messages[0]);
                // the number outside 0000001-0000050 and the empty buyer: the code's own messages
                Assert.Equal("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("lblVAT_NO", true) + " " + LanguageManager.Instance.getLanguage("IMENU_MSG32", true), messages[1]);
                // Only the start of the message is fixed; what follows " or " is left unchecked.
                Assert.StartsWith("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("BUYER_NM", true) + " or ", messages[2]);
            });
        }
        [Fact]
        public void AnIssuedInvoiceIsModifiedAndCancelled()
        {
            // T-MOD and its one line are recreated on each run, so the test always starts from an
            // invoice that is neither modified nor cancelled.
            InProgram.Sql(Company("DELETE FROM {db}.bill_info WHERE BILL_CD = 'T-MOD'; DELETE FROM {db}.billdetail_info WHERE BILL_CD = 'T-MOD'; "
                + "INSERT INTO {db}.bill_info (BILL_CD, BILL_RELEASE_CD, BILL_NO, BILL_YMD, BUYER_NM, VAT_COMPANY_ISSUE, PAYMENT_CD, AMOUNT, ISDEL) "
                + "VALUES ('T-MOD', '0000000001', '0000009', '20260121', 'Le Van C', 'Minh An Co.', 'TM', 500000, '0'); "
                + "INSERT INTO {db}.billdetail_info (BILLDETAIL_CD, BILL_CD, PRODUCT_NM, BILL_AMOUNT, VAT, VAT_AMOUNT, PAYMENT_AMOUNT, ISDEL) "
                + "VALUES ('T-MOD-1', 'T-MOD', 'Paper', 500000, 10, 50000, 550000, '0')"));
            InProgram.Run(() =>
            {
                string modified = null;
                InDemoCompany((m, menus) =>
                {
                    frmBillInfo f = (frmBillInfo)Open(m, menus, "TSInvoiceManagement");
                    // The search range covers the inserted invoice's date.
                    Dialogs.Field<DateTimePicker>(f, "dateTimePickerBegin").Value = new DateTime(2026, 1, 1);
                    Dialogs.Field<DateTimePicker>(f, "dateTimePickerEnd").Value = new DateTime(2026, 1, 31);
                    f.buttonSearch_Click(null, null);
                    DevExpress.XtraGrid.Views.Grid.GridView view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    // The row is looked up again each time it is needed, since the grid may be
                    // reloaded after the modify.
                    Func<int> row = () => Enumerable.Range(0, view.RowCount).First(i => view.GetRowCellValue(i, "BILL_CD").ToString() == "T-MOD");
                    view.FocusedRowHandle = row();
                    view.FocusedColumn = view.Columns["BILL_NO"];
                    f.selectData();                                   // frmBillInfo_Input on the invoice, modal
                    // Read as soon as the modal dialog returns, before the invoice is cancelled.
                    modified = string.Join(" ", InProgram.Sql(Company("SELECT BUYER_NM, ISDEL FROM {db}.bill_info WHERE BILL_CD = 'T-MOD'")).Rows[0].ItemArray);
                    // The cancel acts on the selection, so the row is found again, focused and
                    // made the only selected row.
                    view.ClearSelection();
                    view.FocusedRowHandle = row();
                    view.SelectRow(row());
                    view.FocusedColumn = view.Columns["BILL_NO"];
                    f.ucGridNavBar1_NavBarDelete();                   // cancel: confirmed with Yes
                }, f =>
                {
                    if (!(f is frmBillInfo_Input)) return false;
                    Dialogs.Press(f, "buttonModify");
                    Dialogs.Field<Control>(f, "txtBuyerName").Text = "Le Van D";
                    Dialogs.Press(f, "buttonSave");
                    return true;
                });
                // The buyer changed and ISDEL is still '0', so modifying did not cancel the
                // invoice.
                Assert.Equal("Le Van D 0", modified);
                // The cancelled invoice keeps its row with ISDEL '1' rather than being deleted.
                Assert.Equal("1", InProgram.Sql(Company("SELECT ISDEL FROM {db}.bill_info WHERE BILL_CD = 'T-MOD'")).Rows[0][0].ToString());
            });
        }

        [Fact]
        public void ALostInvoiceNumberIsRecordedAgainstItsRelease()
        {
            // Removes the record for number 40 left by an earlier run.
            InProgram.Sql(Company("DELETE FROM {db}.bill_loss WHERE BILL_NUM = '0000040'"));
            InProgram.Run(() =>
            {
                string[] listed = null;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSInvoiceLoss");
                    Call(f, "ucGridNavBar1_NavBarInsert");            // new entry
                    Dialogs.Field<Control>(f, "txtBillReleaseCD").Text = "0000000001";
                    // Typed unpadded here; the list shows it padded to seven digits.
                    Dialogs.Field<Control>(f, "txtBillNumber").Text = "40";
                    Dialogs.Field<Control>(f, "txtReason").Text = "Torn";
                    // With ckLoss checked the entry is listed with loss type 1.
                    Dialogs.Field<DevExpress.XtraEditors.CheckEdit>(f, "ckLoss").Checked = true;
                    Dialogs.Field<DateTimePicker>(f, "dtClosedate").Value = new DateTime(2026, 1, 25);
                    Call(f, "ucGridNavBar1_NavBarInsert");            // save
                    // Each row becomes series, number, loss type and reason joined by spaces.
                    listed = Rows(f).Rows.Cast<DataRow>().Select(r => r["BILL_SYMBOL"] + " " + r["BILL_NUM"] + " " + r["BILL_LOSS_TYPE"] + " " + r["REASON"]).ToArray();
                });
                Assert.Contains("AA/17P 0000040 1 Torn", listed);
            });
        }

        [Fact]
        public void ANumberTypedInTheLostInvoicesFilterRowKeepsItsRowWhichThenOpensInTheEditors()
        {
            InProgram.Run(() =>
            {
                string[] kept = null;
                string loaded = null;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSInvoiceLoss");
                    DevExpress.XtraGrid.Views.Grid.GridView grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    grid.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;     // a click into the filter row
                    // Writing a value into the filter row filters the grid on BILL_NUM.
                    grid.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "BILL_NUM", "0000003");
                    // DataRowCount counts only the rows that pass the filter.
                    kept = Enumerable.Range(0, grid.DataRowCount).Select(h => grid.GetRowCellValue(h, "BILL_NUM").ToString()).ToArray();
                    grid.FocusedRowHandle = 0;                                                          // then a click on the row kept
                    // Read after focus moves to the kept row, so the editors show that row.
                    loaded = Dialogs.Field<Control>(f, "txtBillNumber").Text;
                    f.Close();
                });
                // Exactly one row is left by the filter.
                Assert.Equal(new[] { "0000003" }, kept);
                Assert.Equal("0000003", loaded);
            });
        }

        [Fact]
        public void TheInvoiceListShowsTheInvoicesOfThePeriod()
        {
            InProgram.Run(() =>
            {
                string[] listed = null;
                List<string> printed = null;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSInvoiceList", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
                    // The search fills the grid for the month the pickers were given.
                    Call(f, "buttonSearch_Click");
                    listed = Rows(f).Rows.Cast<DataRow>().Select(r => r["BILL_NO"] + " " + r["VAT_COMPANY_ISSUE"] + " " + r["AMOUNT"]).ToArray();
                    ((frmBillList)f).ucGridNavBar1_NavBarPrint("VIET");            // printed in Vietnamese from the English screen
                    f.Dispose();
                }, f => { if (f.GetType().Name != "frmReportPreview") return false; printed = PrintedTexts(f); return true; });
                // Number, issuing company and amount joined by spaces, as the list shows them.
                Assert.Contains("0000001 Saigon Trading Co., Ltd 10000000", listed);
                Assert.Contains(printed, t => t.StartsWith("12/01/2026"));           // the invoice's date as Vietnamese dates read (day first)
            });
        }

        [Fact]
        public void TheInvoiceUsageReportAddsUpToTheReleasedRange()
        {
            // Marks every other invoice of the demo release and every loss but two as deleted, so
            // only the demo's own used, cancelled and lost numbers count.
            InProgram.Sql(Company("UPDATE {db}.bill_info SET ISDEL = '1' WHERE BILL_CD <> '0000000001' AND BILL_RELEASE_CD = '0000000001'; "
                + "UPDATE {db}.bill_loss SET ISDEL = '1' WHERE BILL_LOSS_CD NOT IN ('0000000001', '0000000002')"));
            InProgram.Run(() =>
            {
                DataRow usage = null;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSReportUsingInvoice", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
                    Call(f, "buttonSearch_Click");
                    usage = Rows(f).Rows.Cast<DataRow>().Single(r => r["BILL_SYMBOL"].ToString() == "AA/17P");
                });
                // A null count reads as zero.
                Func<string, int> n = c => usage[c] is DBNull ? 0 : Convert.ToInt32(usage[c]);
                Assert.Equal(50, n("OP_TOTAL"));                      // released 0000001-0000050 in January
                // Worked: 50 released less 1 used, 1 cancelled and 1 lost leaves 47, the numbers
                // 0000004 to 0000050.
                Assert.Equal(new[] { 1, 1, 1, 47 }, new[] { n("USED_TOTAL"), n("CANCEL_TOTAL"), n("LOSS_TOTAL"), n("CLOSING_TOTAL") });
                Assert.Equal("0000004-0000050", usage["CLOSING_FROM_NUM"] + "-" + usage["CLOSING_TO_NUM"]);
            });
        }

        [Fact]
        public void AChitInvoiceReleaseIsSavedAndListed()
        {
            // Deleting the RT/26E series lets the insert run again on each run.
            InProgram.Sql(Company("DELETE FROM {db}.chit_bill_release WHERE BILL_SYMBOL = 'RT/26E'"));
            InProgram.Run(() =>
            {
                string[] listed = null;
                bool used = false;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSChitBillRelease");
                    Call(f, "ucGridNavBar1_NavBarInsert");            // new entry
                    Dialogs.Field<DevExpress.XtraEditors.BaseEdit>(f, "cbxBillKind").EditValue = "01";
                    Dialogs.Field<Control>(f, "txtBillFormSymbol").Text = "01GTKT0/009";
                    Dialogs.Field<Control>(f, "txtBillSymbol").Text = "RT/26E";
                    Dialogs.Field<Control>(f, "txtFromNumber").Text = "1";
                    Dialogs.Field<Control>(f, "txtToNumber").Text = "200";
                    Dialogs.Field<DateTimePicker>(f, "dtpReleaseDate").Value = new DateTime(2026, 3, 1);
                    Dialogs.Field<DateTimePicker>(f, "dtpUseDate").Value = new DateTime(2026, 3, 5);
                    Call(f, "ucGridNavBar1_NavBarInsert");            // save
                    // Each row becomes series, release count and range.
                    listed = Rows(f).Rows.Cast<DataRow>().Select(r => r["BILL_SYMBOL"] + " " + r["RELEASE_COUNT"] + " " + r["FROM_NUM"] + "-" + r["TO_NUM"]).ToArray();
                    // type_DB is saved and written back after the check, so the rest of the job
                    // reaches the company database again.
                    string db = DBConnectManager.Instance.type_DB;
                    DBConnectManager.Instance.type_DB = "c999_";         // the company DB cannot be reached
                    used = ((frmChitBillRelease)f).IsUsedBillRelease("0000000001");
                    DBConnectManager.Instance.type_DB = db;
                });
                // The count of 200 was never typed on this screen; the range comes back padded to
                // seven digits.
                Assert.Contains("RT/26E 200 0000001-0000200", listed);
                Assert.True(used);                                  // a release whose use cannot be checked counts as used
            });
        }

        [Fact]
        public void AChitInvoiceReleaseWithoutItsStartNumberIsAskedForItAndNotSaved()
        {
            // Removes any RT/27E series so the final count shows only what this save wrote.
            InProgram.Sql(Company("DELETE FROM {db}.chit_bill_release WHERE BILL_SYMBOL = 'RT/27E'"));
            InProgram.Run(() =>
            {
                string messages = null;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSChitBillRelease");
                    Call(f, "ucGridNavBar1_NavBarInsert");            // new entry
                    Dialogs.Field<DevExpress.XtraEditors.BaseEdit>(f, "cbxBillKind").EditValue = "01";
                    Dialogs.Field<Control>(f, "txtBillFormSymbol").Text = "01GTKT0/009";
                    Dialogs.Field<Control>(f, "txtBillSymbol").Text = "RT/27E";
                    Dialogs.Field<Control>(f, "txtToNumber").Text = "200";     // the start number left empty
                    Dialogs.Field<DateTimePicker>(f, "dtpReleaseDate").Value = new DateTime(2026, 3, 1);
                    Dialogs.Field<DateTimePicker>(f, "dtpUseDate").Value = new DateTime(2026, 3, 5);
                    // Messages are counted from here, so only the save's are compared.
                    int seen = Dialogs.Log.Count;
                    Call(f, "ucGridNavBar1_NavBarInsert");            // save
                    messages = string.Join(" | ", Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")));
                });
                // No RT/27E row means the save was refused.
                Assert.Equal(0, InProgram.Sql(Company("SELECT * FROM {db}.chit_bill_release WHERE BILL_SYMBOL = 'RT/27E'")).Rows.Count);
                // Exactly one message: the two texts joined by a space, each in the current
                // language.
                Assert.Equal("Ne_MessageBox: " + LanguageManager.Instance.getLanguage("IMENU_MSG16", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true), messages);
            });
        }

        [Fact]
        public void AChitInvoiceReleaseSavedInUseGivesANewSalesVatLineItsNextNumber()
        {
            // Sets STATE of CB/26E back to '0', so the save below has to change it.
            InProgram.Sql(Company("UPDATE {db}.chit_bill_release SET STATE = '0' WHERE BILL_SYMBOL = 'CB/26E'"));
            InProgram.Run(() =>
            {
                int reopened = -1;
                string suggested = null;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSChitBillRelease");
                    var view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    var use = Dialogs.Field<DevExpress.XtraEditors.RadioGroup>(f, "radioGroup1");
                    int cb = Enumerable.Range(0, view.RowCount).Single(h => view.GetRowCellValue(h, "BILL_SYMBOL").ToString() == "CB/26E");
                    // Focus moves off the row and back, so the screen loads that release into its
                    // editors.
                    view.FocusedRowHandle = -1;                       // the release's row chosen
                    view.FocusedRowHandle = cb;
                    use.SelectedIndex = 1;                            // Use
                    Call(f, "ucGridNavBar1_NavBarModify");            // save
                    // Moving off and back again reloads the row, which shows whether the saved
                    // state comes back as Use.
                    view.FocusedRowHandle = -1;                       // opened again
                    view.FocusedRowHandle = cb;
                    reopened = use.SelectedIndex;
                    f.Close();
                    FormCHIT list = (FormCHIT)Open(m, menus, "lblChit");
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "1";
                    list.ucGridNavBar1_NavBarInsert();                // a new receipt, after the demo's invoices of November
                    list.Close();
                }, f =>
                {
                    // The number the VAT dialog suggests is read, and the dialog is closed without
                    // saving.
                    if (f is frmNewVAT) { suggested = Dialogs.Field<Control>(f, "textBoxChitNo").Text; f.Close(); return true; }
                    FormCHIT_INPUT entry = f as FormCHIT_INPUT;
                    if (entry == null) return false;
                    // TypeLine from the voucher tests enters a 1111 to 3331 line of 100,000 before
                    // the VAT dialog opens.
                    VoucherScreensTests.TypeLine(entry, "1111", "3331", 100000);
                    entry.buttonVAT_ButtonClick(new DevExpress.XtraEditors.ButtonEdit(), null);
                    entry.Close();
                    return true;
                });
                Assert.Equal(1, reopened);
                // The suggested number follows those the demo vouchers already took from the
                // release.
                Assert.Equal("0000005", suggested);
            });
        }

        [Fact]
        public void TheChitInvoiceReleaseHighlightedAfterTheSortIsTheOneInTheEditorAndSavesUnchanged()
        {
            // An own release of December: listed after the demo's CB/26E of October, sorted before it by its symbol.
            InProgram.Sql(Company("REPLACE INTO {db}.chit_bill_release (BILL_RELEASE_CD, BILL_KIND_CD, RELEASE_COUNT, FROM_NUM, TO_NUM, FORM_SYMBOL, BILL_SYMBOL, RELEASE_YMD, USE_YMD)"
                + " VALUES ('0000000090', '01', 50, '0000001', '0000050', '01GTKT0/001', 'AK/26E', '20261201', '20261205')"));
            try
            {
                InProgram.Run(() =>
                {
                    string highlighted = null, shown = null, messages = null;
                    InDemoCompany((m, menus) =>
                    {
                        Form f = Open(m, menus, "TSChitBillRelease");
                        // The focused row's series, read straight after the screen opens.
                        highlighted = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView").GetFocusedRowCellValue("BILL_SYMBOL").ToString();
                        // The editor's series must belong to that same row.
                        shown = Dialogs.Field<Control>(f, "txtBillSymbol").Text;
                        int seen = Dialogs.Log.Count;
                        Call(f, "ucGridNavBar1_NavBarModify");            // save, unchanged
                        messages = string.Join(" | ", Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")));
                    });
                    Assert.Equal(highlighted, shown);
                    // Saving the row unchanged raises no message.
                    Assert.Equal("", messages);
                });
            }
            finally { InProgram.Sql(Company("DELETE FROM {db}.chit_bill_release WHERE BILL_SYMBOL = 'AK/26E'")); }
        }

        [Fact]
        public void ACancelledChitInvoiceNumberIsRecordedAgainstItsRelease()
        {
            // Removes the record for number 30 left by an earlier run.
            InProgram.Sql(Company("DELETE FROM {db}.chit_bill_loss WHERE BILL_NUM = '0000030'"));
            InProgram.Run(() =>
            {
                string[] listed = null;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSChitBillLoss");
                    Call(f, "ucGridNavBar1_NavBarInsert");            // new entry
                    Dialogs.Field<Control>(f, "txtBillReleaseCD").Text = "0000000001";
                    Dialogs.Field<Control>(f, "txtBillNumber").Text = "30";
                    Dialogs.Field<Control>(f, "txtReason").Text = "Wrong amount";
                    // Find searches child controls too, so every picker named dtClosedate in the
                    // form gets the date.
                    foreach (DateTimePicker date in f.Controls.Find("dtClosedate", true).OfType<DateTimePicker>()) date.Value = new DateTime(2026, 11, 26);
                    Call(f, "ucGridNavBar1_NavBarInsert");            // save
                    listed = Rows(f).Rows.Cast<DataRow>().Select(r => r["BILL_SYMBOL"] + " " + r["BILL_NUM"] + " " + r["REASON"]).ToArray();
                });
                // Series, padded number and reason of the new record.
                Assert.Contains("CB/26E 0000030 Wrong amount", listed);
            });
        }

        [Fact]
        public void TheChitInvoiceUsageReportAddsUpToTheReleasedRange()
        {
            // Leaves only the first cancellation of the release active.
            InProgram.Sql(Company("UPDATE {db}.chit_bill_loss SET ISDEL = '1' WHERE BILL_LOSS_CD <> '0000000001' AND BILL_RELEASE_CD = '0000000001'"));
            InProgram.Run(() =>
            {
                DataRow usage = null;
                InDemoCompany((m, menus) =>
                {
                    Form f = Open(m, menus, "TSReportUseInvoice", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                    Call(f, "buttonSearch_Click");
                    usage = Rows(f).Rows.Cast<DataRow>().Single(r => r["BILL_SYMBOL"].ToString() == "CB/26E");
                    // The number grid lists each invoice number with its date as short-date text
                    // in the current culture.
                    Assert.Equal(new DateTime(2026, 11, 5).ToShortDateString(), Rows(f, "gridControlNumber").Select("ITEM_BILL_NUMBER = '0000001'").Single()["ITEM_BILL_YMD"]);
                });
                Func<string, int> n = c => usage[c] is DBNull ? 0 : Convert.ToInt32(usage[c]);
                Assert.Equal(50, n("OP_TOTAL"));                      // released before November, none used before
                // Worked: 50 released less 3 used, 1 cancelled and 0 lost leaves 46.
                Assert.Equal(new[] { 3, 1, 0, 46 }, new[] { n("USED_TOTAL"), n("CANCEL_TOTAL"), n("LOSS_TOTAL"), n("CLOSING_TOTAL") });
            });
        }

        [Fact]
        public void AnInvoicePrintsOnTheA5FormWithItsBuyerLinesAndTotals()
        {
            InProgram.Run(() =>
            {
                List<string> printed = null;
                InDemoCompany((m, menus) =>
                {
                    frmBillInfo f = (frmBillInfo)Open(m, menus, "TSInvoiceManagement");
                    Dialogs.Field<DateTimePicker>(f, "dateTimePickerBegin").Value = new DateTime(2026, 1, 1);
                    Dialogs.Field<DateTimePicker>(f, "dateTimePickerEnd").Value = new DateTime(2026, 1, 31);
                    f.buttonSearch_Click(null, null);
                    DevExpress.XtraGrid.Views.Grid.GridView view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    // BILL_CD 0000000001 is the demo's first invoice.
                    int row = Enumerable.Range(0, view.RowCount).First(i => view.GetRowCellValue(i, "BILL_CD").ToString() == "0000000001");
                    view.ClearSelection();
                    view.FocusedRowHandle = row;
                    view.SelectRow(row);
                    f.ucGridNavBar1_NavBarPrint("ENG");
                }, f =>
                {
                    // The print type picker is answered with the A5 form.
                    if (f.GetType().Name == "frmPreviewTypeSelect")
                    {
                        ((RadioButton)f.Controls.Find("rbt_A5", true)[0]).Checked = true;
                        Dialogs.Press(f, "btn_Apply");
                        return true;
                    }
                    if (f.Name == "Ne_MessageBox" && f.Controls.Find("btnNo", true).Length > 0) return Dialogs.Answer(f, "btnNo");   // no layout change
                    if (f.GetType().Name != "frmReportPreview") return false;
                    printed = PrintedTexts(f);
                    return true;
                });
                // The buyer's company, the product and the total each appear as a whole brick
                // text; the total is printed with dot grouping.
                Assert.Contains("Saigon Trading Co., Ltd", printed);
                Assert.Contains("Accounting software licence", printed);
                Assert.Contains("11.000.000", printed);
            });
        }

        [Fact]
        public void TheInvoiceLayoutDesignerSavesWhereAFieldStands()
        {
            // The stored X of xrTAX on layout type 5 is reset to 45, so a saved 99 is always a
            // change.
            InProgram.Sql(Company("UPDATE {db}.billreport_info SET X = 45 WHERE NAME_CD = 'xrTAX' AND TYPE = '5'"));
            InProgram.Run(() =>
            {
                InDemoCompany((m, menus) =>
                {
                    frmBillInfo f = (frmBillInfo)Open(m, menus, "TSInvoiceManagement");
                    Dialogs.Field<DateTimePicker>(f, "dateTimePickerBegin").Value = new DateTime(2026, 1, 1);
                    Dialogs.Field<DateTimePicker>(f, "dateTimePickerEnd").Value = new DateTime(2026, 1, 31);
                    f.buttonSearch_Click(null, null);
                    DevExpress.XtraGrid.Views.Grid.GridView view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    // The first listed invoice is printed.
                    view.FocusedRowHandle = 0;
                    view.SelectRow(0);
                    f.ucGridNavBar1_NavBarPrint("ENG");
                }, f =>
                {
                    if (f.GetType().Name == "frmPreviewTypeSelect")
                    {
                        ((RadioButton)f.Controls.Find("rbt_A5", true)[0]).Checked = true;
                        Dialogs.Press(f, "btn_Apply");
                        return true;
                    }
                    if (f.Name == "Ne_MessageBox" && f.Controls.Find("btnYes", true).Length > 0) return Dialogs.Answer(f, "btnYes");  // change the layout
                    if (f is AccountManager.BillsReport.frmDesignA5)
                    {
                        f.Controls.Find("xrTAX", true)[0].Left = 99;   // the tax code moved
                        // Save writes the moved position of the field to billreport_info.
                        Dialogs.Press(f, "btnSave");
                        return true;
                    }
                    if (f.GetType().Name != "frmReportPreview") return false;
                    // The preview is closed unread; only the saved layout is checked.
                    f.Close();
                    return true;
                });
                // X stored as 99 shows that the field's new Left was saved as its X.
                Assert.Equal("99", InProgram.Sql(Company("SELECT X FROM {db}.billreport_info WHERE NAME_CD = 'xrTAX' AND TYPE = '5'")).Rows[0][0].ToString());
            });
        }
    }
}
