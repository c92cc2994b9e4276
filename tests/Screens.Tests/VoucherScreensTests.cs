/*
 * Drives the voucher and book screens of the accounting program through their own handlers and
 * private fields, then checks what they show, print, export or store in the demo company's
 * database. InDemoCompany logs in and routes each window that appears: login and popup windows are
 * answered, the voucher entry screen goes to the static entry handler, other windows to the static
 * dialog handler, and the main window to the test's job, which opens screens through the menu
 * manager. Because entry and dialog are static, each test assigns them before logging in, and they
 * stay in place for every window opened later in that run. Tests that save vouchers tag them with
 * a description, find them again by SQL on that description, and delete them by it before and
 * after.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The voucher and book screens (menu [C]) on the demo company 1483 (db/company/20-vouchers.sql,
    /// 92-vouchers-data.sql), each opened as the menu opens it.
    /// </summary>
    public class VoucherScreensTests
    {
        /// <summary>
        /// Menu names opened one by one by the smoke test near the end. Each must open at least one
        /// child window of the main window and log no message box, or its name is reported with the
        /// reason.
        /// </summary>
        static readonly string[] Menus =
        {
            "lblChit", "rptCASHBOOK", "rptBANKBOOK", "TSslipmng_trial", "TSslipmng_journal", "MgStatement", "TSslipmng_acc", "rptACCOUNTDETAILBOOK",
            "TSslipmng_customer", "TSCustomerDetailLedger", "TSTrialBalance", "DetailReportOfProfit", "GeneralReportOfProfit",
            "Menu_SaleDiaryDetail", "TS_PURCHASE_DAY", "TS_DETAIL_SALES_BOOK",
        };

        /// <summary>Fills and saves the voucher entry screen when the list opens it.</summary>
        static Action<FormCHIT_INPUT> entry;
        /// <summary>Answers the other windows the screens open (true when answered).</summary>
        static Func<Form, bool> dialog;

        /// <summary>Logs in to 1483 and hands the main window's menus to <paramref name="job"/>.</summary>
        static void InDemoCompany(Action<frmMain, MenuManager> job)
        {
            // The login is started for company 1483 as admin with ENG. The callback receives each
            // window that opens and returns true when it dealt with it and false when it did not,
            // so the order of the checks below decides which handler gets a window.
            Dialogs.Start("1483", "admin", "ENG", f =>
            {
                // The login window is answered by pressing its btnFreeWare button.
                if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                // A frmpopup window is closed without being read, so it does not hold up the run.
                if (f is frmpopup) { f.Close(); return true; }
                // The entry screen goes to the entry handler only when one is set. With entry null
                // it falls through to the dialog handler and then to the frmMain check, which
                // returns false for it.
                if (f is FormCHIT_INPUT && entry != null) { entry((FormCHIT_INPUT)f); return true; }
                // The test's dialog handler sees every other window before the main-window check.
                // It must return false for windows it does not recognise, or the main window would
                // never reach the job.
                if (dialog != null && dialog(f)) return true;
                // Anything that is neither handled above nor the main window is reported unhandled
                // by returning false.
                frmMain m = f as frmMain;
                if (m == null) return false;
                // The job gets the main window and its private menuList field, through which it
                // opens screens by menu name.
                job(m, Dialogs.Field<MenuManager>(m, "menuList"));
                // The main window is closed only after the job returns, so every screen the job
                // opened is still under it while the job runs.
                m.Close();
                return true;
            });
        }

        /// <summary>
        /// Creates a screen by menu name, makes it an MDI child of the main window and shows it.
        /// DoEvents processes the pending messages so the screen's load handlers have run before
        /// the caller reads or sets its fields.
        /// </summary>
        static Form Open(frmMain m, MenuManager menus, string name)
        {
            Form f = menus.CreateChildForm(name);
            f.MdiParent = m;
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Searches a book between two days as its search button does; the rows it shows.</summary>
        static DataRow[] Search(Form book, DateTime from, DateTime to)
        {
            // The date range lives in the book's private ucDate11 control, whose two pickers are
            // set directly as a user would pick them.
            object dates = Dialogs.Field<object>(book, "ucDate11");
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = from;
            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = to;
            // GetMethod without binding flags finds only public methods, so each book must expose
            // a public simpleButton_Search_Click; it is called with a null sender.
            book.GetType().GetMethod("simpleButton_Search_Click").Invoke(book, new object[] { null, EventArgs.Empty });
            // The grid's data source is read as a DataView, so rows come in the view's order and
            // with any filter the view carries. The cast throws if a book binds something other
            // than a DataView.
            DataView rows = (DataView)Dialogs.Field<DevExpress.XtraGrid.GridControl>(book, "gridControl").DataSource;
            return rows.Cast<DataRowView>().Select(r => r.Row).ToArray();
        }

        /// <summary>Deletes (as the program does) the vouchers a test saved with this description.</summary>
        static void Forget(string description)
        {
            // Each voucher code whose description matches is passed to the chit_Delete procedure
            // with an empty second argument. With no match nothing is deleted, so the helper can
            // run before a test as well as after it.
            foreach (DataRow r in InProgram.Sql("SELECT CHIT_CD FROM am_c200_1483.chitdescriptioninfo WHERE DESCRIPTION = @p0", description).Rows)
                InProgram.Sql("CALL am_c200_1483.chit_Delete(@p0, '')", r[0]);
        }

        static double Sum(IEnumerable<DataRow> rows, string column)
        {
            // DBNull cells count as zero so rows with empty amount columns do not break the sum.
            // Example: cells 1,234,000, DBNull and 500,000 sum to 1,734,000.
            return rows.Sum(r => Convert.ToDouble(r[column] is DBNull ? 0 : r[column]));
        }

        /// <summary>The voucher list searching receipts from <paramref name="day"/>.</summary>
        static FormCHIT List(frmMain m, MenuManager menus, DateTime day)
        {
            // The list is opened from its menu, the type lookup set to 1 and both ends of the date
            // range set to the same day before the public search runs.
            FormCHIT list = (FormCHIT)Open(m, menus, "lblChit");
            Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "1";
            Dialogs.Field<DateTimePicker>(list, "dateTimePickerBegin").Value = day;
            Dialogs.Field<DateTimePicker>(list, "dateTimePickerEnd").Value = day;
            list.buttonSearch_Click(null, EventArgs.Empty);
            return list;
        }

        /// <summary>
        /// Reads the rows as the list grid binds them, so it reflects the list's last refresh; a
        /// test that needs to see later saves runs buttonSearch_Click first.
        /// </summary>
        static DataRow[] Listed(FormCHIT list)
        {
            DataView rows = (DataView)Dialogs.Field<DevExpress.XtraGrid.GridControl>(list, "gridControl").DataSource;
            return rows.Cast<DataRowView>().Select(r => r.Row).ToArray();
        }

        /// <summary>Types one line of customer C0001 into the entry screen's first row.</summary>
        internal static void TypeLine(FormCHIT_INPUT f, string debit, string credit, double amount)
        {
            // Only row 0 is filled, and it is focused before its cells are set. The customer is
            // fixed to C0001 whatever accounts are passed.
            DevExpress.XtraGrid.Views.Grid.GridView lines = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
            lines.FocusedRowHandle = 0;
            lines.SetRowCellValue(0, "DEBIT", debit);
            lines.SetRowCellValue(0, "CREDIT", credit);
            lines.SetRowCellValue(0, "CUSTOMER_CD", "C0001");
            lines.SetRowCellValue(0, "AMOUNT", amount);
        }

        /// <summary>Types one line into the entry screen and presses its auto number and save buttons.</summary>
        static void EnterLine(FormCHIT_INPUT f, string debit, string credit, double amount, string description)
        {
            // The description is typed and the number generated before saving, so the saved
            // voucher can later be found by its description.
            TypeLine(f, debit, credit, amount);
            Dialogs.Field<Control>(f, "textBoxDescription").Text = description;
            Dialogs.Press(f, "buttonAutoInputChitNo");
            Dialogs.Press(f, "buttonSave");
            // When the save does not end with DialogResult OK, the screen is closed here, so a
            // refused voucher does not leave the entry screen open for the rest of the run.
            if (f.DialogResult != DialogResult.OK) f.Close();
        }

        /// <summary>The texts of the pages a report preview shows.</summary>
        static string[] Printed(Form preview)
        {
            // find is declared null first so the lambda can call itself. It returns the control if
            // it is a PrintControl, otherwise the first match found depth-first among its
            // children, or null when there is none.
            Func<Control, DevExpress.XtraPrinting.Control.PrintControl> find = null;
            find = c => c as DevExpress.XtraPrinting.Control.PrintControl ?? c.Controls.Cast<Control>().Select(find).FirstOrDefault(p => p != null);
            // Every page's bricks are flattened and only non-empty texts kept, so assertions can
            // look for exact strings such as a voucher number or a formatted amount like
            // 20,000,000. If no PrintControl is found, find returns null and this line throws.
            return find(preview).PrintingSystem.Pages.Cast<DevExpress.XtraPrinting.Page>().SelectMany(p => p.Bricks)
                .Where(b => !string.IsNullOrEmpty(b.Text)).Select(b => b.Text).ToArray();
        }

        /// <summary>Prints a book searched over the demo year (then readied by <paramref name="prepare"/>); what its preview shows.</summary>
        static string[] PrintBook(frmMain m, MenuManager menus, string menu, Action<Form> prepare)
        {
            // printed stays null unless a preview appears, which lets a caller tell whether the
            // preview opened at all.
            string[] printed = null;
            // This replaces any dialog handler the test had set, for the rest of the run.
            dialog = f =>
            {
                // The page-kind window is answered with btn_Apply so the print goes on to the
                // preview.
                if (f is ValvaVio.frmPageKindSelect) { Dialogs.Press(f, "btn_Apply"); return true; }
                if (!(f is ValvaVio.frmReportPreview)) return false;
                // The preview's texts are captured before it is closed, while its print control
                // still holds the pages.
                printed = Printed(f);
                f.Close();
                return true;
            };
            Form book = Open(m, menus, menu);
            // The search covers all of 2026, the demo year. prepare runs after it, so anything it
            // changes on the screen, such as the period, is not searched but is what the print
            // itself reads.
            Search(book, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            if (prepare != null) prepare(book);
            // The print handler is looked up with instance, public and non-public flags, so it is
            // found whatever its access, and it gets ENG as its only argument.
            book.GetType().GetMethod("ucGridNavBar1_NavBarPrint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                .Invoke(book, new object[] { "ENG" });
            // The book is closed after printing; its texts were taken by the dialog handler during
            // the call above.
            book.Close();
            return printed;
        }

        /// <summary>
        /// Prints the journal twice, the second time after ticking the first box of the navigation
        /// bar's private chk array, then prints the account detail ledger, all over 2026.
        /// </summary>
        [Fact]
        public void TheJournalInBothFormsAndTheAccountDetailLedgerArePrintedWithTheirVouchers()
        {
            InProgram.Run(() =>
            {
                // The three arrays are filled inside the run and asserted after InDemoCompany
                // returns, once the main window has closed.
                string[] grid = null, banded = null, ledger = null;
                InDemoCompany((m, menus) =>
                {
                    grid = PrintBook(m, menus, "TSslipmng_journal", null);
                    // chk is a private array on ucGridNavBar1; ticking its first box switches the
                    // journal's print to the banded form.
                    banded = PrintBook(m, menus, "TSslipmng_journal", b => Dialogs.Field<DevExpress.XtraEditors.CheckEdit[]>(Dialogs.Field<object>(b, "ucGridNavBar1"), "chk")[0].Checked = true);
                    ledger = PrintBook(m, menus, "rptACCOUNTDETAILBOOK", null);
                });
                // The January sale of the demo vouchers: 1311 / 511 20,000,000; the ledger's cash: its opening and January's receipt.
                foreach (string[] printed in new[] { grid, banded })
                    foreach (string text in new[] { "TF-1-3-D26011", "1311", "511", "20,000,000" }) Assert.Contains(text, printed);
                // The ledger's texts must include its title, both amounts and the January
                // receipt's number.
                foreach (string text in new[] { "Account detail ledger", "20,000,000", "IN-1-1-D26011", "12,000,000" }) Assert.Contains(text, ledger);
            });
        }

        /// <summary>
        /// A 2025 period has no demo vouchers. The test passes when the banded preview still opens
        /// and no message box is logged meanwhile.
        /// </summary>
        [Fact]
        public void TheJournalOfAYearWithoutVouchersOpensItsPreviewOnTheBandedForm()
        {
            InProgram.Run(() =>
            {
                string[] printed = null, shown = null;
                InDemoCompany((m, menus) =>
                {
                    // seen marks the log's length so only messages logged from here on are
                    // counted.
                    int seen = Dialogs.Log.Count;
                    // The banded form reads the journal again for the period on screen, here 2025 (the demo vouchers are all of 2026).
                    printed = PrintBook(m, menus, "TSslipmng_journal", b =>
                    {
                        Dialogs.Field<DevExpress.XtraEditors.CheckEdit[]>(Dialogs.Field<object>(b, "ucGridNavBar1"), "chk")[0].Checked = true;
                        object dates = Dialogs.Field<object>(b, "ucDate11");
                        Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = new DateTime(2025, 1, 1);
                        Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = new DateTime(2025, 12, 31);
                    });
                    // Log lines of message boxes start with Ne_MessageBox; any such line after the
                    // mark fails the test.
                    shown = Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).ToArray();
                });
                Assert.Empty(shown);
                Assert.NotNull(printed);                                                   // the preview opened
            });
        }

        /// <summary>Exports a book searched over the demo year to Excel from its preview (the preview's xlsx export with the
        /// file its save dialog would give); the workbook's texts.</summary>
        static string ExportBook(frmMain m, MenuManager menus, string menu, Action<Form> prepare)
        {
            // A temp path per call from the menu name and a GUID without dashes, such as
            // rptCASHBOOK-<32 hex digits>.xlsx, keeps two exports from writing the same file.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), menu + "-" + Guid.NewGuid().ToString("N") + ".xlsx");
            dialog = f =>
            {
                if (f is ValvaVio.frmPageKindSelect) { Dialogs.Press(f, "btn_Apply"); return true; }
                ValvaVio.frmReportPreview preview = f as ValvaVio.frmReportPreview;
                if (preview == null) return false;
                // The preview's private report data gets the temp path as its file path, so the
                // export writes there and the test knows where to read it.
                ValvaVio.ReportManager.ReportData data = Dialogs.Field<ValvaVio.ReportManager.ReportData>(preview, "_strReportData");
                data._sFilePath = path;
                // SelectExportClass is called with the report's menu info and false, then the
                // preview is closed.
                preview.SelectExportClass(data.menuInfo, false);
                preview.Close();
                return true;
            };
            Form book = Open(m, menus, menu);
            // Unlike PrintBook, prepare runs before the search here, so a choice it makes, such as
            // the bank book's account, is part of the searched data.
            if (prepare != null) prepare(book);
            Search(book, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            // This GetMethod has no binding flags, so it finds only a public
            // ucGridNavBar1_NavBarPrint on the book.
            book.GetType().GetMethod("ucGridNavBar1_NavBarPrint").Invoke(book, new object[] { "ENG" });
            book.Close();
            try
            {
                // An xlsx file is a zip archive whose xl/sharedStrings.xml part holds the
                // workbook's texts; it is returned as raw XML so tests look for substrings. If the
                // export wrote no file, OpenRead throws; the finally deletes the file either way.
                using (var xlsx = System.IO.Compression.ZipFile.OpenRead(path))
                using (var strings = new System.IO.StreamReader(xlsx.GetEntry("xl/sharedStrings.xml").Open()))
                    return strings.ReadToEnd();
            }
            finally { System.IO.File.Delete(path); }
        }

        /// <summary>
        /// Prints the detailed sales book over 2026 and looks for its title and the January credit
        /// sale in the preview.
        /// </summary>
        [Fact]
        public void TheDetailedSalesBookIsPrintedOnItsReportWithTheSalesOfThePeriod()
        {
            InProgram.Run(() =>
            {
                string[] printed = null;
                // Only PrintBook's dialog handler is used; no entry screen is expected to open.
                InDemoCompany((m, menus) => printed = PrintBook(m, menus, "TS_DETAIL_SALES_BOOK", null));
                // The report's own title and signature lines, and the January sale on credit: 1311 / 511 20,000,000.
                foreach (string text in new[] { "Detailed sales book", "TF-1-3-D26011", "1311", "20,000,000" }) Assert.Contains(text, printed);
            });
        }

        /// <summary>
        /// Exports the cash book, and the bank book for account 1121, to xlsx and looks for titles,
        /// descriptions and a voucher number in the workbooks' texts.
        /// </summary>
        [Fact]
        public void TheCashAndBankBooksAreExportedToExcelFromTheirScreensGrid()
        {
            InProgram.Run(() =>
            {
                string cash = null, bank = null;
                string[] shown = null;
                InDemoCompany((m, menus) =>
                {
                    // Messages are counted from here, across both exports.
                    int seen = Dialogs.Log.Count;
                    cash = ExportBook(m, menus, "rptCASHBOOK", null);
                    // The bank book's ucType11 control is set to 1121 before its search, which
                    // ExportBook runs after prepare.
                    bank = ExportBook(m, menus, "rptBANKBOOK", b => Dialogs.Field<ucType1>(b, "ucType11").setSelectValue("1121"));
                    shown = Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).ToArray();
                });
                Assert.Empty(shown);
                foreach (string text in new[] { "Cash book", "Customer pays in cash", "Prepared by" }) Assert.Contains(text, cash);
                foreach (string text in new[] { "Bank book", "Supplier paid by bank", "TF-1-3-D26031" }) Assert.Contains(text, bank);
            });
        }

        /// <summary>
        /// Creates the prefix PT and picks a numbering style from within the entry screen, saves a
        /// receipt under PT, and expects PT followed by year and month and a three-digit counter.
        /// </summary>
        [Fact]
        public void AVoucherNumberedInTheChosenStyleUnderANewPrefixIsSavedWithThatNumber()
        {
            InProgram.Run(() =>
            {
                // Vouchers left by an earlier run are removed first so the final query finds only
                // this one.
                Forget("Numbered in style");
                dialog = f =>
                {
                    if (f is AccountManager.Forms.frmChitInoManager)                      // the prefix PT
                    {
                        // The prefix manager gets PT typed, applied and then closed with its own
                        // close button.
                        Dialogs.Field<Control>(f, "textEdit_ChitNo").Text = "PT";
                        Dialogs.Press(f, "btn_Apply");
                        Dialogs.Press(f, "btn_Close");
                        return true;
                    }
                    if (!(f is frmSelectChitNoStyle)) return false;                       // year in 4 digits, counter in 3
                    // The year is shown in four digits and index 1 of cb_Number is chosen; the
                    // expected PT202611-001 shows what these give, a four-digit year with the
                    // month and a three-digit counter.
                    Dialogs.Field<CheckBox>(f, "chk_Year4number").Checked = true;
                    Dialogs.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cb_Number").SelectedIndex = 1;
                    Dialogs.Press(f, "btnSubmit");
                    return true;
                };
                entry = f =>
                {
                    // The two buttons open the prefix manager and then the style window, both
                    // answered by the dialog handler above.
                    Dialogs.Press(f, "btn_ChitNoManage");
                    Dialogs.Press(f, "btnSelect_ChitNo_Style");
                    // PT can be picked in cb_chitType only after the prefix manager added it,
                    // which is why the buttons above are pressed first.
                    Dialogs.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cb_chitType").SelectedItem = "PT";
                    DevExpress.XtraGrid.Views.Grid.GridView lines = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "DEBIT", "1111");
                    lines.SetRowCellValue(0, "CREDIT", "131");
                    lines.SetRowCellValue(0, "CUSTOMER_CD", "C0001");
                    lines.SetRowCellValue(0, "AMOUNT", 700000);
                    Dialogs.Field<Control>(f, "textBoxDescription").Text = "Numbered in style";
                    // The auto-number button is not pressed here; the number comes from the chosen
                    // style on save, as the assertion expects.
                    Dialogs.Press(f, "buttonSave");
                    if (f.DialogResult != DialogResult.OK) f.Close();
                };
                try
                {
                    InDemoCompany((m, menus) =>
                    {
                        // The list is opened on 24 November 2026 and a new voucher inserted from
                        // it; the entry handler fills and saves it.
                        FormCHIT list = List(m, menus, new DateTime(2026, 11, 24));
                        list.ucGridNavBar1_NavBarInsert();
                        list.Close();
                    });
                    // Vouchers marked deleted (ISDEL '1') are left out, so only live vouchers with
                    // the test's description are counted.
                    DataTable saved = InProgram.Sql("SELECT c.CHIT_NO FROM am_c200_1483.chitinfo c JOIN am_c200_1483.chitdescriptioninfo s" +
                        " ON s.CHIT_CD = c.CHIT_CD AND s.DESCRIPTION = 'Numbered in style' WHERE c.ISDEL <> '1'");
                    // For 24 November 2026 the style gives PT, then 2026 and 11 as 202611, then
                    // -001, and exactly one such voucher must exist.
                    Assert.Equal(new[] { "PT202611-001" }, saved.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                }
                finally
                {
                    Forget("Numbered in style");
                    // Clears the voucher, the PT prefix and the stored ChitNoStyle setting so
                    // later tests number with the setting they had before.
                    InProgram.Sql("DELETE FROM am_c200_1483.chitnomanager WHERE CHIT_NO = 'PT'; DELETE FROM am_c200_1483.user_setting_info WHERE KEY_NAME = 'ChitNoStyle'");
                }
            });
        }

        /// <summary>
        /// Picks the existing prefix PT in a new receipt and lets the auto-number button number it;
        /// the saved key and number must both carry PT.
        /// </summary>
        [Fact]
        public void AnAutomaticallyNumberedVoucherUnderAPrefixIsKeyedAndNumberedUnderIt()
        {
            // The prefix PT, picked in a new receipt whose number is left to the program.
            const string clear = "DELETE FROM am_c200_1483.chitnomanager WHERE CHIT_NO = 'PT'";
            Forget("Under its prefix");
            // Any PT row is removed before one is inserted, so the prefix exists exactly once when
            // the entry screen loads its prefixes. This setup runs before InProgram.Run.
            InProgram.Sql(clear + "; INSERT INTO am_c200_1483.chitnomanager (CHIT_NO) VALUES ('PT')");
            try
            {
                InProgram.Run(() =>
                {
                    entry = f =>
                    {
                        // Only the prefix is chosen; EnterLine's auto-number button then numbers
                        // the voucher.
                        Dialogs.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cb_chitType").SelectedItem = "PT";
                        EnterLine(f, "1111", "131", 700000, "Under its prefix");
                    };
                    InDemoCompany((m, menus) =>
                    {
                        FormCHIT list = List(m, menus, new DateTime(2026, 11, 24));
                        list.ucGridNavBar1_NavBarInsert();
                        list.Close();
                    });
                });
                // The key <user>-1-PT-<counter>, the number PT-<user>-1-<counter>.
                DataRow saved = InProgram.Sql("SELECT c.CHIT_CD, c.CHIT_NO FROM am_c200_1483.chitinfo c JOIN am_c200_1483.chitdescriptioninfo s" +
                    " ON s.CHIT_CD = c.CHIT_CD AND s.DESCRIPTION = 'Under its prefix' WHERE c.ISDEL <> '1'").Rows.Cast<DataRow>().Single();
                // The key is split on '-' into four parts, such as u-1-PT-7, and parts 1 and 2
                // must be 1 and PT.
                string[] key = saved["CHIT_CD"].ToString().Split('-');
                Assert.Equal(new[] { "1", "PT" }, key.Skip(1).Take(2).ToArray());
                // The number reuses the key's first and last parts: key u-1-PT-7 must give
                // PT-u-1-7.
                Assert.Equal(string.Format("PT-{0}-1-{1}", key[0], key[3]), saved["CHIT_NO"].ToString());
            }
            finally
            {
                Forget("Under its prefix");
                InProgram.Sql(clear);
            }
        }

        /// <summary>
        /// Selects two demo receipts in the list, replaces IN- by RC- in their numbers through the
        /// renumbering dialog, and checks the list, the highlight, the find box and the database.
        /// </summary>
        [Fact]
        public void SelectedVouchersAreRenumberedUnderAnotherPrefix()
        {
            InProgram.Run(() =>
            {
                dialog = f =>
                {
                    if (!(f is MultiUpdateChitNo)) return false;
                    // buttonCheck is pressed after the find text is typed; the replacement is
                    // typed next and then applied.
                    Dialogs.Field<Control>(f, "txtFindText").Text = "IN-";
                    Dialogs.Press(f, "buttonCheck");
                    Dialogs.Field<Control>(f, "txtReplaceText").Text = "RC-";
                    Dialogs.Press(f, "buttonMultiChangeNo");                               // its question answered OK
                    return true;
                };
                try
                {
                    InDemoCompany((m, menus) =>
                    {
                        // The demo receipts of January and October (IN-1-1-D26011, IN-ST-PR-6), selected in the list.
                        FormCHIT list = List(m, menus, new DateTime(2026, 1, 1));
                        // List set both ends to 1 January; the end is moved to 31 October and the
                        // search run again so both receipts are listed.
                        Dialogs.Field<DateTimePicker>(list, "dateTimePickerEnd").Value = new DateTime(2026, 10, 31);
                        list.buttonSearch_Click(null, EventArgs.Empty);
                        DevExpress.XtraGrid.Views.Grid.GridView grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdView");
                        // Rows 0 and 1 are selected by handle, which relies on the two receipts
                        // being the first rows of this search.
                        grid.SelectRow(0);
                        grid.SelectRow(1);
                        list.buttonMultiChange_Click(null, EventArgs.Empty);
                        // Numbers are sorted before comparing, so the order the list shows them in
                        // does not matter.
                        Assert.Equal(new[] { "RC-1-1-D26011", "RC-ST-PR-6" }, Listed(list).Select(r => r["CHIT_NO"].ToString()).OrderBy(n => n).ToArray());
                        // The renumbered rows are shown highlighted (RoyalBlue) on the display.
                        DevExpress.XtraGrid.GridControl shown = Dialogs.Field<DevExpress.XtraGrid.GridControl>(list, "gridControl");
                        // Ten rounds of DoEvents with 30 ms pauses, about 300 ms in all, let the
                        // grid paint before the screen is copied.
                        for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(30); }
                        // The grid's client area is copied from the screen, so the window must be
                        // visible and uncovered for the pixel check to see it.
                        System.Drawing.Rectangle at = shown.RectangleToScreen(shown.ClientRectangle);
                        using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(at.Width, at.Height))
                        {
                            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(shot)) g.CopyFromScreen(at.Location, System.Drawing.Point.Empty, at.Size);
                            // One column of pixels at a third of the width is scanned; more than
                            // 20 pixels exactly RoyalBlue count as highlighted rows.
                            Assert.True(Enumerable.Range(0, shot.Height).Count(y => shot.GetPixel(shot.Width / 3, y).ToArgb() == System.Drawing.Color.RoyalBlue.ToArgb()) > 20, "highlighted rows");
                        }
                        // The list's find box keeps the vouchers holding the typed text.
                        DevExpress.XtraEditors.MRUEdit find = shown.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().Single().FindEdit;
                        find.Text = "ST-PR";
                        find.SendKey(new KeyEventArgs(Keys.Enter));
                        // After filtering on ST-PR, the view's data rows must be exactly the one
                        // voucher RC-ST-PR-6.
                        Assert.Equal(new object[] { "RC-ST-PR-6" }, Enumerable.Range(0, grid.DataRowCount).Select(h => grid.GetRowCellValue(h, "CHIT_NO")).ToArray());
                        list.Close();
                    });
                    // Both new numbers must be stored, not only shown.
                    Assert.Equal(2, InProgram.Sql("SELECT * FROM am_c200_1483.chitinfo WHERE CHIT_NO IN ('RC-1-1-D26011', 'RC-ST-PR-6')").Rows.Count);
                }
                finally { InProgram.Sql("UPDATE am_c200_1483.chitinfo SET CHIT_NO = CONCAT('IN-', SUBSTRING(CHIT_NO, 4)) WHERE CHIT_NO IN ('RC-1-1-D26011', 'RC-ST-PR-6')"); }
            });
        }

        /// <summary>
        /// Two hand-numbered receipts of 26 November 2026 under PT are renumbered by the dialog's
        /// style options into a gapless sequence.
        /// </summary>
        [Fact]
        public void TheVouchersOfADayUnderAPrefixAreRenumberedInOrder()
        {
            // Two receipts of 26/11 numbered by hand under the prefix PT (this company's numbers carry the day).
            const string clear = "DELETE FROM am_c200_1483.chitinfo WHERE CHIT_CD IN ('T-ARR-1', 'T-ARR-2'); DELETE FROM am_c200_1483.chitnomanager WHERE CHIT_NO = 'PT'";
            // Both receipts are dated 26 November with type 1, the type the list searches, and
            // numbered -07 and -09.
            InProgram.Sql(clear + "; INSERT INTO am_c200_1483.chitnomanager (CHIT_NO) VALUES ('PT');" +
                " INSERT INTO am_c200_1483.chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE) VALUES ('T-ARR-1', 'PT20261126-07', '2026-11-26', 1), ('T-ARR-2', 'PT20261126-09', '2026-11-26', 1)");
            try
            {
                InProgram.Run(() =>
                {
                    dialog = f =>
                    {
                        if (!(f is MultiUpdateChitNo)) return false;
                        // The dialog is set to PT, year 2026, month 11, day 26, a four-digit year,
                        // the replace box ticked and a counter of width 3.
                        Dialogs.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cb_chitType").SelectedItem = "PT";
                        Dialogs.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cb_Year").SelectedItem = "2026";
                        Dialogs.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cb_Month").SelectedItem = "11";
                        Dialogs.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cb_Date").SelectedItem = "26";
                        Dialogs.Field<CheckBox>(f, "chk_Year4number").Checked = true;
                        Dialogs.Field<CheckBox>(f, "ck_replace4Number").Checked = true;
                        Dialogs.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cb_Number").SelectedItem = "3";
                        // btnView lists the day's vouchers before btnAction renumbers them; the
                        // dialog is closed afterwards.
                        Dialogs.Press(f, "btnView");
                        Dialogs.Press(f, "btnAction");                                      // its question answered OK
                        f.Close();
                        return true;
                    };
                    InDemoCompany((m, menus) =>
                    {
                        FormCHIT list = List(m, menus, new DateTime(2026, 11, 26));
                        list.buttonMultiChange_Click(null, EventArgs.Empty);
                        list.Close();
                    });
                });
                // Ordered by key, T-ARR-1 (was -07) becomes PT20261126-001 and T-ARR-2 (was -09)
                // becomes PT20261126-002, so the gap between the hand numbers is closed.
                Assert.Equal(new[] { "PT20261126-001", "PT20261126-002" }, InProgram.Sql("SELECT CHIT_NO FROM am_c200_1483.chitinfo WHERE CHIT_CD IN ('T-ARR-1', 'T-ARR-2') ORDER BY CHIT_CD")
                    .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            }
            finally { InProgram.Sql(clear); }
        }

        /// <summary>
        /// Saves a payment and a receipt, each allocated to part of an open line of the demo data,
        /// and checks the stored allocations.
        /// </summary>
        [Fact]
        public void APaymentAndAReceiptSettlingPartOfAPurchaseAndOfASaleAreSavedWithTheirAllocations()
        {
            InProgram.Run(() =>
            {
                // Index 0 is the payment's description and index 1 the receipt's; the entry
                // handler and the query use this order.
                string[] descriptions = { "Part of the February purchase", "Part of the January sale" };
                foreach (string d in descriptions) Forget(d);
                // The supplier's and the customer's open lines: 3,000,000 of the February purchase, 5,000,000 of the January sale.
                dialog = f =>
                {
                    // One handler serves both windows: pay tells the payment window from the
                    // collect window and picks the matching line filter, column, amount and
                    // button.
                    bool pay = f is frmCustomerVoucherPayment;
                    if (!pay && !(f is frmCustomerVoucherCollect)) return false;
                    // The open line is picked by its detail code with DataTable.Select; [0] throws
                    // if that line is not in the window's grid.
                    DataRow open = ((DataTable)Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource)
                        .Select(pay ? "DEBIT_CHITDETAIL_CD = '1-3-D26021-1'" : "RECEIVABLES_CHITDETAIL_CD = '1-3-D26011-1'")[0];
                    open["choice"] = true;
                    // The line is ticked and given a partial amount: 3,000,000 paid, or 5,000,000
                    // collected.
                    open[pay ? "PayAmount" : "CollectAmount"] = pay ? 3000000d : 5000000d;
                    Dialogs.Press(f, pay ? "simpleButton_PAY" : "simpleButton_COLLECT");
                    return true;
                };
                int saved = 0;
                entry = f =>
                {
                    // saved++ == 0 is true only for the first entry screen. The list inserts the
                    // payment (type 2) first and the receipt (type 1) second, so the inserts below
                    // must keep that order.
                    bool pay = saved++ == 0;
                    DevExpress.XtraGrid.Views.Grid.GridView lines = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    lines.FocusedRowHandle = 0;
                    // Payment: 331 / 1111 to C0002; receipt: 1111 / 131 from C0001. No amount is
                    // typed; the amount stored is the allocation made in the window opened next.
                    lines.SetRowCellValue(0, "DEBIT", pay ? "331" : "1111");
                    lines.SetRowCellValue(0, "CREDIT", pay ? "1111" : "131");
                    lines.SetRowCellValue(0, "CUSTOMER_CD", pay ? "C0002" : "C0001");
                    Dialogs.Press(f, pay ? "simpleButton_VoucherPayment" : "simpleButton_VoucherCollect");
                    Dialogs.Field<Control>(f, "textBoxDescription").Text = descriptions[pay ? 0 : 1];
                    Dialogs.Press(f, "buttonAutoInputChitNo");
                    Dialogs.Press(f, "buttonSave");
                    if (f.DialogResult != DialogResult.OK) f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    FormCHIT list = List(m, menus, new DateTime(2026, 11, 26));
                    // Type 2 is set before the first insert and type 1 before the second, matching
                    // the entry handler's counter.
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "2";
                    list.ucGridNavBar1_NavBarInsert();
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "1";
                    list.ucGridNavBar1_NavBarInsert();
                    list.Close();
                });
                // For each live detail line of the two vouchers, IFNULL takes the payment
                // allocation if there is one, else the collection, so one query covers both;
                // ordering by amount puts the payment of 3,000,000 first.
                DataTable settled = InProgram.Sql("SELECT d.AMOUNT, IFNULL(p.DEBIT_CHIT_CD, k.RECEIVABLES_CHIT_CD), IFNULL(p.PAYAMOUNT, k.COLLECTAMOUNT)" +
                    " FROM am_c200_1483.chitdetailinfo d JOIN am_c200_1483.chitdescriptioninfo s ON s.CHIT_CD = d.CHIT_CD AND s.DESCRIPTION IN (@p0, @p1)" +
                    " LEFT JOIN am_c200_1483.chitpayment p ON p.PAY_CHIT_CD = d.CHIT_CD AND p.ISDEL <> '1'" +
                    " LEFT JOIN am_c200_1483.chitcollect k ON k.COLLECT_CHIT_CD = d.CHIT_CD AND k.ISDEL <> '1' WHERE d.ISDEL <> '1' ORDER BY d.AMOUNT", descriptions[0], descriptions[1]);
                // The vouchers are removed before asserting, so a failed assertion does not leave
                // them behind.
                foreach (string d in descriptions) Forget(d);
                // Each row's values are joined with spaces, e.g. 3000000 1-3-D26021 3000000: the
                // line amount, the settled voucher and the allocated amount.
                Assert.Equal(new[] { "3000000 1-3-D26021 3000000", "5000000 1-3-D26011 5000000" }, settled.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
            });
        }

        /// <summary>Deletes (as the program does) the vouchers a test saved with this description, and their stock moves.</summary>
        static void ForgetWithStock(string description)
        {
            // Stock receipts are deleted first, while the detail lines and descriptions that lead
            // to them still exist; Forget then deletes the vouchers, after which the join would
            // find nothing.
            InProgram.Sql("DELETE i FROM am_c200_1483.inventory_input i JOIN am_c200_1483.chitdetailinfo d ON d.CHITDETAIL_CD = i.STATE_CD" +
                " JOIN am_c200_1483.chitdescriptioninfo s ON s.CHIT_CD = d.CHIT_CD AND s.DESCRIPTION = @p0", description);
            Forget(description);
        }

        /// <summary>
        /// A freight slip of 400,000 is saved first; a stock payment of 4 boxes at 50,000 then
        /// takes that slip as a cost shared onto its receipt.
        /// </summary>
        [Fact]
        public void AStockReceiptEnteredFromAPaymentLineTakesTheFreightSlipSharedOntoIt()
        {
            InProgram.Run(() =>
            {
                // Both descriptions are cleared first, the stock payment together with its stock
                // moves.
                ForgetWithStock("Gift boxes with freight");
                Forget("Freight of the gift boxes");
                dialog = f =>
                {
                    if (f is frmProdutInput)
                    {
                        // Store S01, product P0003, 4 at 50,000; the focused column is moved to
                        // each numeric cell before it is set.
                        DevExpress.XtraGrid.Views.Grid.GridView products = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdViewProduct");
                        products.FocusedRowHandle = 0;
                        products.SetRowCellValue(0, "STORE_CD", "S01");
                        products.SetRowCellValue(0, "PRODUCT_CD", "P0003");
                        products.FocusedColumn = products.Columns["QUANTITY"];
                        products.SetRowCellValue(0, "QUANTITY", 4d);
                        products.FocusedColumn = products.Columns["UNIT_PRICE_CC"];
                        products.SetRowCellValue(0, "UNIT_PRICE_CC", 50000d);
                        Dialogs.Press(f, "buttonAddChit");                                    // the costs to share
                        ((frmProdutInput)f).buttonSave_Click(f, EventArgs.Empty);
                        // The stock window is closed here only if its save left it visible.
                        if (f.Visible) f.Close();
                        return true;
                    }
                    // A modal FormCHIT is the slip picker opened by buttonAddChit; the list opened
                    // from the menu is shown as an MDI child, not modally, so this check passes it
                    // by.
                    if (f is FormCHIT && f.Modal)                                            // the service slips of the day: the freight
                    {
                        Dialogs.Field<DateTimePicker>(f, "dateTimePickerBegin").Value = new DateTime(2026, 11, 26);
                        Dialogs.Field<DateTimePicker>(f, "dateTimePickerEnd").Value = new DateTime(2026, 11, 26);
                        ((FormCHIT)f).buttonSearch_Click(null, EventArgs.Empty);
                        // CheckAll is private and gets the picker's grid view, ticking every slip
                        // found for 26 November before btnShare.
                        f.GetType().GetMethod("CheckAll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(f, new object[] { Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView") });    // its Select header
                        Dialogs.Press(f, "btnShare");
                        if (f.Visible) f.Close();
                        return true;
                    }
                    if (!(f is frmChoseTranfer)) return false;
                    Dialogs.Press(f, "btn_Apply");                                            // by amount
                    return true;
                };
                int saved = 0;
                entry = f =>
                {
                    // The first entry screen is the freight slip, 156 / 331 for 400,000 via
                    // EnterLine; the second is the stock payment typed below.
                    if (saved++ == 0) { EnterLine(f, "156", "331", 400000, "Freight of the gift boxes"); return; }   // a service slip
                    DevExpress.XtraGrid.Views.Grid.GridView lines = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "DEBIT", "156");
                    lines.SetRowCellValue(0, "CREDIT", "1111");
                    // 200,000 is the goods cost, 4 × 50,000, entered on the voucher line.
                    lines.SetRowCellValue(0, "AMOUNT", 200000);
                    // buttonInventory_Click gets a fresh ButtonEdit as sender and null args; the
                    // stock window it opens is answered by the dialog handler.
                    f.buttonInventory_Click(new DevExpress.XtraEditors.ButtonEdit(), null);
                    Dialogs.Field<Control>(f, "textBoxDescription").Text = "Gift boxes with freight";
                    Dialogs.Press(f, "buttonAutoInputChitNo");
                    Dialogs.Press(f, "buttonSave");
                    if (f.DialogResult != DialogResult.OK) f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    FormCHIT list = List(m, menus, new DateTime(2026, 11, 26));
                    // Type 4 is inserted first for the freight slip, then type 2 for the payment,
                    // so the entry handler's counter sees them in that order.
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "4";
                    list.ucGridNavBar1_NavBarInsert();
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "2";
                    list.ucGridNavBar1_NavBarInsert();
                    list.Close();
                });
                DataTable stock = InProgram.Sql("SELECT i.AMOUNT_CC, i.AMOUNT_SHARE, i.AMOUNT_TOTAL FROM am_c200_1483.inventory_input i" +
                    " JOIN am_c200_1483.chitdetailinfo d ON d.CHITDETAIL_CD = i.STATE_CD AND d.ISDEL <> '1'" +
                    " JOIN am_c200_1483.chitdescriptioninfo s ON s.CHIT_CD = d.CHIT_CD AND s.DESCRIPTION = 'Gift boxes with freight'");
                ForgetWithStock("Gift boxes with freight");
                Forget("Freight of the gift boxes");
                // Exactly one stock receipt must belong to the payment's line.
                Assert.Equal(1, stock.Rows.Count);
                // AMOUNT_CC 200,000 is the goods, AMOUNT_SHARE 400,000 the whole freight on the
                // one line, and AMOUNT_TOTAL 200,000 + 400,000 = 600,000.
                Assert.Equal(new object[] { 200000d, 400000d, 600000d }, stock.Rows[0].ItemArray);      // the freight on the 4 boxes
            });
        }

        /// <summary>
        /// Puts an entry with empty receipt and issue tables ahead of the line's real stock entry
        /// and checks that the real receipt is still saved.
        /// </summary>
        [Fact]
        public void AStockEntryLeftEmptyDoesNotStopTheStockOfTheEntriesAfterItBeingSaved()
        {
            InProgram.Run(() =>
            {
                ForgetWithStock("Gift boxes after an empty stock entry");
                dialog = f =>
                {
                    // Only the stock window is answered; it gets store S01, product P0003, 4 at
                    // 50,000, then its save.
                    if (!(f is frmProdutInput)) return false;
                    DevExpress.XtraGrid.Views.Grid.GridView products = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdViewProduct");
                    products.FocusedRowHandle = 0;
                    products.SetRowCellValue(0, "STORE_CD", "S01");
                    products.SetRowCellValue(0, "PRODUCT_CD", "P0003");
                    products.FocusedColumn = products.Columns["QUANTITY"];
                    products.SetRowCellValue(0, "QUANTITY", 4d);
                    products.FocusedColumn = products.Columns["UNIT_PRICE_CC"];
                    products.SetRowCellValue(0, "UNIT_PRICE_CC", 50000d);
                    ((frmProdutInput)f).buttonSave_Click(f, EventArgs.Empty);
                    if (f.Visible) f.Close();
                    return true;
                };
                entry = f =>
                {
                    // 156 / 1111 for 200,000, then the stock window is opened for that line.
                    TypeLine(f, "156", "1111", 200000);
                    f.buttonInventory_Click(new DevExpress.XtraEditors.ButtonEdit(), null);
                    // An entry without receipts or issues (a line whose stock window was emptied), held before the line's own.
                    System.Reflection.FieldInfo field = typeof(FormCHIT_INPUT).GetField("inventoryDataHashList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    InKeyOrder held = new InKeyOrder((System.Collections.Hashtable)field.GetValue(f));
                    // '!' sorts before digits and letters in ordinal order, so the empty entry
                    // comes ahead of the line's own entry.
                    held.Add("!empty", new InventoryData { inputList = new DataTable(), outputList = new DataTable() });
                    field.SetValue(f, held);
                    Dialogs.Field<Control>(f, "textBoxDescription").Text = "Gift boxes after an empty stock entry";
                    Dialogs.Press(f, "buttonAutoInputChitNo");
                    Dialogs.Press(f, "buttonSave");
                    if (f.DialogResult != DialogResult.OK) f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    FormCHIT list = List(m, menus, new DateTime(2026, 11, 26));
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "2";
                    list.ucGridNavBar1_NavBarInsert();
                    list.Close();
                });
                // Only live detail lines of this description are joined, so a deleted copy would
                // not count.
                DataTable stock = InProgram.Sql("SELECT i.AMOUNT_CC FROM am_c200_1483.inventory_input i JOIN am_c200_1483.chitdetailinfo d ON d.CHITDETAIL_CD = i.STATE_CD AND d.ISDEL <> '1'" +
                    " JOIN am_c200_1483.chitdescriptioninfo s ON s.CHIT_CD = d.CHIT_CD AND s.DESCRIPTION = 'Gift boxes after an empty stock entry'");
                ForgetWithStock("Gift boxes after an empty stock entry");
                // Exactly one receipt of 200,000 must be stored for the line.
                Assert.Equal(new object[] { 200000d }, stock.Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            });
        }

        /// <summary>A hashtable handing its entries out in the ordinal order of their keys.</summary>
        class InKeyOrder : System.Collections.Hashtable
        {
            /// <summary>
            /// Copies the given entries into a new Hashtable base.
            /// </summary>
            public InKeyOrder(System.Collections.IDictionary entries) : base(entries) { }
            /// <summary>
            /// Each call copies the entries into a SortedList with ordinal string comparison and
            /// enumerates that, so every key must be a string; lookups work as in Hashtable.
            /// </summary>
            public override System.Collections.IDictionaryEnumerator GetEnumerator() { return new System.Collections.SortedList(this, StringComparer.Ordinal).GetEnumerator(); }
        }

        /// <summary>
        /// Registers a fixed asset through the asset button of a payment line and checks that the
        /// asset row points back at the voucher that bought it.
        /// </summary>
        [Fact]
        public void AnAssetRegisteredFromAPaymentLineIsSavedWithTheVoucher()
        {
            InProgram.Run(() =>
            {
                Forget("Office printer");
                // Any asset with this name left from an earlier run is deleted along with the
                // voucher.
                InProgram.Sql("DELETE FROM am_c200_1483.fixedassets_info WHERE FA_NM = 'Office printer'");
                string[] shown = null;
                dialog = f =>
                {
                    // The asset editor, named after the voucher, filled as the fixed-asset tests fill it (InventoryScreensTests):
                    // a printer of 24,000,000 over 24 months in the main store.
                    Func<string, System.Reflection.MethodInfo> filler = n => typeof(InventoryScreensTests).GetMethod(n, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                    if ((bool)filler("AssetDialogs").Invoke(null, new object[] { f, "24" })) return true;
                    if (!(f is frmFixedAssetManager)) return false;
                    // FillAsset fills the asset manager as the inventory tests do, before
                    // bnt_saveAll.
                    filler("FillAsset").Invoke(null, new object[] { f });
                    Dialogs.Press(f, "bnt_saveAll");                                           // save and hand the list back
                    if (f.Visible) f.Close();
                    return true;
                };
                entry = f =>
                {
                    DevExpress.XtraGrid.Views.Grid.GridView lines = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "DEBIT", "211");
                    lines.SetRowCellValue(0, "CREDIT", "1111");
                    lines.SetRowCellValue(0, "AMOUNT", 24000000);
                    Dialogs.Field<Control>(f, "textBoxDescription").Text = "Office printer";
                    // The private asset button handler is invoked with a fresh ButtonEdit and null
                    // args, which opens the asset windows answered above.
                    f.GetType().GetMethod("buttonFixAsset_ButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(f, new object[] { new DevExpress.XtraEditors.ButtonEdit(), null });
                    Dialogs.Press(f, "buttonAutoInputChitNo");
                    Dialogs.Press(f, "buttonSave");
                    if (f.DialogResult != DialogResult.OK) f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    // Messages are counted from before the list opens until after it closes.
                    int seen = Dialogs.Log.Count;
                    FormCHIT list = List(m, menus, new DateTime(2026, 11, 26));
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "2";
                    list.ucGridNavBar1_NavBarInsert();
                    list.Close();
                    shown = Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).ToArray();
                });
                // a.CHIT_CD_OUT = d.CHIT_CD yields 1 when the asset names this voucher; only
                // assets not marked deleted are read.
                DataTable asset = InProgram.Sql("SELECT a.FA_NM, a.FA_ACC_CD, a.ACQ_MONEY, a.DEP_MONTH, a.CHIT_CD_OUT = d.CHIT_CD FROM am_c200_1483.fixedassets_info a JOIN am_c200_1483.chitdetailinfo d ON d.CHITDETAIL_CD = a.CHITDETAIL_CD AND d.ISDEL <> '1'" +
                    " JOIN am_c200_1483.chitdescriptioninfo s ON s.CHIT_CD = d.CHIT_CD AND s.DESCRIPTION = 'Office printer' WHERE a.ISDEL IS NULL OR a.ISDEL <> '1'");
                Forget("Office printer");
                InProgram.Sql("DELETE FROM am_c200_1483.fixedassets_info WHERE FA_NM = 'Office printer'");
                // No message box may have been shown while the voucher and its asset were saved.
                Assert.Empty(shown);
                Assert.Equal(1, asset.Rows.Count);
                Assert.Equal(new object[] { "Office printer", "211", 24000000d, 24d, 1 }, asset.Rows[0].ItemArray);  // bought by this voucher
            });
        }

        /// <summary>
        /// Double-clicks the January receipt in the cash book and checks the number and first line
        /// of the voucher the entry screen opens with.
        /// </summary>
        [Fact]
        public void ALineOfTheCashBookOpensItsVoucherInTheEntryScreen()
        {
            InProgram.Run(() =>
            {
                string[] opened = null;
                entry = f =>
                {
                    // The entry handler only reads the opened voucher and closes the screen;
                    // nothing is saved.
                    DataRow line = f.getChitDetailDataTable().Rows[0];
                    // Gives e.g. 1111/1311 12000000; the amount is converted to double so it
                    // prints without grouping or decimals.
                    opened = new[] { Dialogs.Field<Control>(f, "textBoxChitNo").Text, line["DEBIT"] + "/" + line["CREDIT"] + " " + Convert.ToDouble(line["AMOUNT"]) };
                    f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    Form cash = Open(m, menus, "rptCASHBOOK");
                    Search(cash, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                    DevExpress.XtraGrid.Views.Grid.GridView grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cash, "grdView");
                    // The date column is focused before the row; First throws if the receipt is
                    // not in the book.
                    grid.FocusedColumn = grid.Columns["CHIT_YMD"];
                    grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(h => grid.GetRowCellValue(h, "CHIT_NO").ToString() == "IN-1-1-D26011");
                    // The private double-click handler gets the grid as sender, as a double-click
                    // on the focused row would give it.
                    cash.GetType().GetMethod("grdView_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(cash, new object[] { grid, EventArgs.Empty });
                    cash.Close();
                });
                Assert.Equal(new[] { "IN-1-1-D26011", "1111/1311 12000000" }, opened);     // the customer's payment of January
            });
        }

        /// <summary>
        /// Inserts a cash sale dated today for C0002 and checks that the customer ledger at its
        /// default filters lists both counter accounts, grouped under the customer.
        /// </summary>
        [Fact]
        public void TheCustomerDetailLedgerListsTheCustomersLinesAtItsDefaultFilters()
        {
            // Today, a cash sale to C0002: 1111/511 and its output VAT 1111/3331.
            const string clear = "DELETE FROM am_c200_1483.chitdetailinfo WHERE CHIT_CD = 'T-CDL'; DELETE FROM am_c200_1483.chitinfo WHERE CHIT_CD = 'T-CDL'";
            // CURDATE dates the voucher today, inside the period the ledger shows by default; it
            // is inserted with ISDEL '0' and type 1.
            InProgram.Sql(clear + "; INSERT INTO am_c200_1483.chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT) VALUES ('T-CDL', 'IN-T-CDL', CURDATE(), 1, '0', 'admin', 1100000);" +
                " INSERT INTO am_c200_1483.chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, CUSTOMER_CD, FC_TYPE) VALUES" +
                " ('T-CDL-1', 'T-CDL', CURDATE(), 'A001', '1111', '511', 1000000, 'C0002', 'VND'), ('T-CDL-2', 'T-CDL', CURDATE(), 'A001', '1111', '3331', 100000, 'C0002', 'VND')");
            try
            {
                InProgram.Run(() =>
                {
                    string[] lines = null, shown = null;
                    InDemoCompany((m, menus) =>
                    {
                        Form ledger = Open(m, menus, "TSCustomerDetailLedger");
                        // Only the customer is chosen; the other filters stay at their defaults.
                        Dialogs.Field<AccountManager.Forms.Controls.ucSearchLookUpEditControl>(ledger, "ucSearchLookUpEditControl1").setSelectValue("C0002");
                        ledger.GetType().GetMethod("simpleButton_Search_Click").Invoke(ledger, new object[] { null, EventArgs.Empty });
                        // Rows with an empty CSD_ACC_CD are left out, leaving one text per line
                        // such as 511 1000000.
                        lines = ((DataView)Dialogs.Field<DevExpress.XtraGrid.GridControl>(ledger, "gridControl").DataSource).Cast<DataRowView>()
                            .Where(r => r["CSD_ACC_CD"].ToString() != "").Select(r => r["CSD_ACC_CD"] + " " + Convert.ToDouble(r["DEBIT_AMOUNT"])).ToArray();
                        // As the grid shows them: a line a row, cells joined by '|'.
                        shown = Dialogs.Field<DevExpress.XtraGrid.GridControl>(ledger, "gridControl").Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue).Trim()))).ToArray();
                        ledger.Close();
                    });
                    Assert.Equal(new[] { "511 1000000", "3331 100000" }, lines);     // the counter accounts: all of them
                    // grouped by customer: the group row names C0002 above its lines
                    Assert.InRange(Array.FindIndex(shown, l => l.StartsWith("Customer code: THANHCONG-Thanh Cong JSC")), 0, Array.FindIndex(shown, l => l.Contains("|IN-T-CDL|")) - 1);
                });
            }
            finally { InProgram.Sql(clear); }
        }

        /// <summary>
        /// Clicks each menu of Menus, collecting failures instead of stopping, so one run reports
        /// every screen that does not open cleanly.
        /// </summary>
        [Fact]
        public void EveryVoucherAndBookScreenOpensFromItsMenuWithoutAMessage()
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
                            // The click goes through the menu as a user's would, not through
                            // CreateChildForm.
                            Dialogs.Click(m, name);                  // as the menu opens it
                            Application.DoEvents();
                            // Nothing opened counts as a failure; whatever opened is closed before
                            // the next menu so MdiChildren shows only that menu's windows.
                            if (m.MdiChildren.Length == 0) failures.Add(name + ": nothing opened");
                            foreach (Form child in m.MdiChildren) child.Close();
                        }
                        catch (Exception ex) { failures.Add(name + ": " + ex.GetType().Name + " " + ex.Message + " @ " + ex.StackTrace.Split('\n')[0]); }
                        // Message boxes logged since this menu's click are charged to it.
                        failures.AddRange(Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).Select(l => name + ": " + l));
                    }
                });
                // All failures are joined in the message, one per line.
                Assert.True(failures.Count == 0, string.Join("\n", failures));
            });
        }

        /// <summary>
        /// Saves a receipt from the list and follows it through the cash book, the account ledger
        /// and the daily chart, then changes its amount and deletes it.
        /// </summary>
        [Fact]
        public void AVoucherEnteredFromTheListIsInTheBooksWithItsAmountAsChangedUntilItIsDeleted()
        {
            InProgram.Run(() =>
            {
                // The voucher is dated 24 November 2026; the books are searched over the whole
                // year and the daily chart on that day.
                DateTime day = new DateTime(2026, 11, 24), from = new DateTime(2026, 1, 1), to = new DateTime(2026, 12, 31);
                string[] failures = null;
                int opened = 0;
                entry = f =>
                {
                    // The first entry screen saves a receipt of 1,234,000; the next one comes from
                    // the double-click below and changes the amount to 1,500,000.
                    if (opened++ == 0) { EnterLine(f, "1111", "131", 1234000, "Customer pays"); return; }
                    Dialogs.Press(f, "buttonModify");                       // opened again from the list: 1,500,000
                    Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView").SetRowCellValue(0, "AMOUNT", 1500000);
                    Dialogs.Press(f, "buttonSave");
                    if (f.DialogResult != DialogResult.OK) f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    List<string> seen = new List<string>();
                    Form chart = Open(m, menus, "TSTrialBalance");          // the daily chart before
                    // cashDebits searches the chart on the voucher's day and sums DEBTOR_TOT of
                    // account 1111; taken before the insert, it is the baseline for each check
                    // below.
                    Func<double> cashDebits = () => Sum(Search(chart, day, day).Where(r => r["ACC_CD"].ToString() == "1111"), "DEBTOR_TOT");
                    double before = cashDebits();
                    FormCHIT list = List(m, menus, day);
                    list.ucGridNavBar1_NavBarInsert();                   // new: the entry screen saves it
                    // The voucher is found by description and amount, so an earlier voucher with
                    // the same description but another amount is not taken.
                    DataRow saved = Listed(list).FirstOrDefault(r => r["DESCRIPTION"].ToString() == "Customer pays" && Convert.ToDouble(r["AMOUNT"]) == 1234000);
                    Assert.NotNull(saved);
                    string chitNo = saved["CHIT_NO"].ToString();
                    Assert.StartsWith("IN-", chitNo);

                    // The cash book: the opening row, then the lines; opening + debit - credit = closing.
                    Form cash = Open(m, menus, "rptCASHBOOK");
                    DataRow[] book = Search(cash, from, to);
                    DataRow line = book.FirstOrDefault(r => r["CHIT_NO"].ToString() == chitNo);
                    // Failures are collected in seen instead of asserted, so the later steps,
                    // including the delete, still run.
                    if (line == null || Convert.ToDouble(line["DEBIT_AMOUNT"]) != 1234000) seen.Add("cash book: " + chitNo + " missing");
                    // The first row is the opening and the rest are lines. With an opening of
                    // 20,000,000 and this line only, 20,000,000 + 1,234,000 - 0 = 21,234,000 must
                    // equal the last row's balance.
                    DataRow[] lines = book.Skip(1).ToArray();
                    double closing = Convert.ToDouble(book[0]["BALANCE"]) + Sum(lines, "DEBIT_AMOUNT") - Sum(lines, "CREDIT_AMOUNT");
                    if (closing != Convert.ToDouble(book.Last()["BALANCE"])) seen.Add("cash book: closing " + book.Last()["BALANCE"] + " <> " + closing);

                    // The account ledger of 111: the voucher, and its closing row.
                    Form ledger = Open(m, menus, "TSslipmng_acc");
                    // 111 is selected in the account combo before the search, so the ledger covers
                    // account 111.
                    Dialogs.Field<ucCheckedCombobox>(ledger, "ucCheckedCombobox1").setSelectValue("111");
                    DataRow[] acc = Search(ledger, from, to);
                    if (!acc.Any(r => r["CHIT_NO"].ToString() == chitNo)) seen.Add("account ledger: " + chitNo + " missing");

                    // The daily chart of the day: cash debited by the amount, debits = credits.
                    if (cashDebits() != before + 1234000) seen.Add("daily chart: 1111 not debited 1,234,000");
                    DataRow[] trial = Search(chart, day, day);
                    // Over the day's chart, total debits must equal total credits.
                    if (Sum(trial, "DEBTOR_TOT") != Sum(trial, "CREDIT_TOT")) seen.Add("daily chart: debits <> credits");

                    // Opened from the list and modified, it shows its new amount.
                    DevExpress.XtraGrid.Views.Grid.GridView grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdView");
                    // focus finds the voucher by number, focuses its number cell and makes it the
                    // only selected row; it runs again before the delete so the delete acts on
                    // this voucher.
                    Action focus = () =>
                    {
                        int handle = Enumerable.Range(0, grid.RowCount).First(h => grid.GetRowCellValue(h, "CHIT_NO").ToString() == chitNo);
                        grid.FocusedColumn = grid.Columns["CHIT_NO"];
                        grid.FocusedRowHandle = handle;
                        grid.ClearSelection();
                        grid.SelectRow(handle);
                    };
                    focus();
                    // The private double-click handler opens the entry screen, where the entry
                    // handler modifies the amount and saves.
                    list.GetType().GetMethod("grdView_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { grid, EventArgs.Empty });
                    if (cashDebits() != before + 1500000) seen.Add("daily chart: 1111 not debited 1,500,000 after the change");

                    // Deleted from the list (its question answered OK), it leaves the books.
                    focus();
                    // After the delete, the list, the cash book searched again and the chart must
                    // all be without the voucher.
                    list.ucGridNavBar1_NavBarDelete();
                    if (Listed(list).Any(r => r["CHIT_NO"].ToString() == chitNo)) seen.Add("list: still there");
                    if (Search(cash, from, to).Any(r => r["CHIT_NO"].ToString() == chitNo)) seen.Add("cash book: still there");
                    if (cashDebits() != before) seen.Add("daily chart: still there");
                    failures = seen.ToArray();
                    // Every child window is closed before InDemoCompany closes the main window.
                    foreach (Form child in m.MdiChildren) child.Close();
                });
                Assert.Empty(failures);
            });
        }

        /// <summary>
        /// Tries two vouchers the entry screen must refuse, one with a debit account only and one
        /// with no account, and checks the messages and that nothing was saved.
        /// </summary>
        [Fact]
        public void AnUnbalancedVoucherOrALineWithoutAccountIsRefusedWithTheEntryScreensMessage()
        {
            InProgram.Run(() =>
            {
                string[] shown = null, expected = null;
                int before = 0, after = 0;
                entry = f =>
                {
                    // shown stays null until after the first insert, which is how the handler
                    // tells the first entry screen from the second.
                    if (shown == null) EnterLine(f, "1111", "", 500000, "Half a voucher");   // debit only: debits <> credits
                    else EnterLine(f, "", "", 500000, "No account");                       // neither side
                };
                InDemoCompany((m, menus) =>
                {
                    FormCHIT list = List(m, menus, new DateTime(2026, 11, 25));
                    before = Listed(list).Length;
                    int seen = Dialogs.Log.Count;
                    list.ucGridNavBar1_NavBarInsert();
                    // Setting shown to an empty array switches the handler to the second case
                    // before the second insert.
                    shown = new string[0];
                    list.ucGridNavBar1_NavBarInsert();
                    // The search runs again so the count after both attempts reflects what is
                    // stored; it must equal the count before.
                    list.buttonSearch_Click(null, EventArgs.Empty);
                    after = Listed(list).Length;
                    shown = Dialogs.Log.Skip(seen).Where(l => l.StartsWith("Ne_MessageBox")).ToArray();
                    // The expected texts are the language manager's strings for the two keys,
                    // prefixed as the log writes them, in the order the two saves are tried.
                    expected = new[] { "MSG_COMPARE_ACC1", "InputAccountCode" }.Select(k => "Ne_MessageBox: " + LanguageManager.Instance.getLanguage(k, true)).ToArray();
                    list.Close();
                });
                Assert.Equal(before, after);
                Assert.Equal(expected, shown);
            });
        }

        /// <summary>
        /// Compares the cash and bank books and the trial balance over 2026 with the opening
        /// balances and with what the live lines of 2026 move.
        /// </summary>
        [Fact]
        public void TheBooksOfTheDemoYearAddUpFromTheOpeningBalances()
        {
            InProgram.Run(() =>
            {
                // What the live voucher lines of 2026 move on an account (the demo vouchers, and any a test left).
                Func<string, double[]> moved = acc => InProgram.Sql("SELECT IFNULL(SUM(IF(d.DEBIT = @p0, d.AMOUNT, 0)), 0), IFNULL(SUM(IF(d.CREDIT = @p0, d.AMOUNT, 0)), 0)" +
                    " FROM am_c200_1483.chitdetailinfo d JOIN am_c200_1483.chitinfo c USING (CHIT_CD) WHERE d.ISDEL <> '1' AND c.ISDEL <> '1' AND YEAR(d.CHIT_YMD) = 2026", acc)
                    .Rows[0].ItemArray.Select(Convert.ToDouble).ToArray();
                // cashMoved and bankMoved are [debits, credits] of 1111 and 1121 over 2026. With
                // debits of 12,000,000 and no credits, the cash book must close at 20,000,000 +
                // 12,000,000 - 0 = 32,000,000.
                double[] cashMoved = moved("1111"), bankMoved = moved("1121");
                DateTime from = new DateTime(2026, 1, 1), to = new DateTime(2026, 12, 31);
                double[] cash = null, bank = null, trial = null;
                InDemoCompany((m, menus) =>
                {
                    DataRow[] book = Search(Open(m, menus, "rptCASHBOOK"), from, to);
                    // Each book gives four numbers: the opening from row 0, the debits and credits
                    // of the other rows, and the last row's balance.
                    cash = new[] { Convert.ToDouble(book[0]["BALANCE"]), Sum(book.Skip(1), "DEBIT_AMOUNT"), Sum(book.Skip(1), "CREDIT_AMOUNT"), Convert.ToDouble(book.Last()["BALANCE"]) };

                    Form bankBook = Open(m, menus, "rptBANKBOOK");
                    // The bank book is set to 1121 before its search.
                    Dialogs.Field<ucType1>(bankBook, "ucType11").setSelectValue("1121");
                    book = Search(bankBook, from, to);
                    bank = new[] { Convert.ToDouble(book[0]["BALANCE"]), Sum(book.Skip(1), "DEBIT_AMOUNT"), Sum(book.Skip(1), "CREDIT_AMOUNT"), Convert.ToDouble(book.Last()["BALANCE"]) };

                    // The trial balance: the top accounts' end balances, debit and credit.
                    DataRow[] t = Search(Open(m, menus, "TSslipmng_trial"), from, to);
                    // Codes of three characters are the top accounts; their end debits and end
                    // credits must be equal, and 411's end credit must be the capital opening.
                    DataRow[] top = t.Where(r => r["ACC_CD"].ToString().Length == 3).ToArray();
                    trial = new[] { Sum(top, "endDeb"), Sum(top, "endCdt"), Sum(t.Where(r => r["ACC_CD"].ToString() == "411"), "endCdt") };
                    foreach (Form child in m.MdiChildren) child.Close();
                });
                // Openings of 92-vouchers-data.sql: cash 20,000,000, bank 80,000,000, capital 125,000,000.
                Assert.Equal(new[] { 20000000, cashMoved[0], cashMoved[1], 20000000 + cashMoved[0] - cashMoved[1] }, cash);
                Assert.Equal(new[] { 80000000, bankMoved[0], bankMoved[1], 80000000 + bankMoved[0] - bankMoved[1] }, bank);
                Assert.Equal(trial[0], trial[1]);
                Assert.Equal(125000000d, trial[2]);
            });
        }

        /// <summary>
        /// Saves the demo sale 1-3-D26011 as a template named Test sale, then imports it into a new
        /// voucher and reads the lines it gets.
        /// </summary>
        [Fact]
        public void AVoucherSavedAsTemplateFillsANewVoucherWithItsLines()
        {
            // Templates named Test sale from earlier runs are marked deleted first, and again
            // after the run.
            InProgram.Sql("UPDATE am_c200_1483.voucher_template SET ISDEL = '1' WHERE TEMPLATE_NM = 'Test sale'");
            InProgram.Run(() =>
            {
                string[] lines = null;
                dialog = f =>
                {
                    if (!(f is frmVoucherTemplate)) return false;
                    DevExpress.XtraGrid.Views.Grid.GridView templates = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdViewTemplate");
                    // The template window serves both saving and importing: with tP_ModifyData
                    // visible it is the save case, otherwise the import case picks Test sale and
                    // presses btnSelect.
                    if (Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(f, "tP_ModifyData").PageVisible)
                    {
                        Dialogs.Field<Control>(f, "txt_TemplateNM").Text = "Test sale";       // save as template
                        Dialogs.Press(f, "buttonSave");
                    }
                    else
                    {
                        // First throws if no template named Test sale is listed.
                        templates.FocusedRowHandle = Enumerable.Range(0, templates.RowCount).First(h => templates.GetRowCellValue(h, "TEMPLATE_NM").ToString() == "Test sale");
                        Dialogs.Press(f, "btnSelect");                                         // import
                    }
                    return true;
                };
                entry = f =>
                {
                    // btImportTemplate_Click opens the template window in import mode; the lines
                    // are read before the screen is closed unsaved.
                    f.btImportTemplate_Click(null, EventArgs.Empty);
                    // Deleted rows and rows with an empty debit are skipped, leaving texts such as
                    // 1311/511 20000000.
                    lines = f.getChitDetailDataTable().Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["DEBIT"].ToString() != "")
                        .Select(r => r["DEBIT"] + "/" + r["CREDIT"] + " " + Convert.ToDouble(r["AMOUNT"])).ToArray();
                    f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    // Type 3 on 10 January 2026 lists the demo sale, which is focused, made the
                    // only selection and saved as a template before a new voucher is inserted.
                    FormCHIT list = List(m, menus, new DateTime(2026, 1, 10));
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "3";
                    list.buttonSearch_Click(null, EventArgs.Empty);
                    DevExpress.XtraGrid.Views.Grid.GridView grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdView");
                    grid.FocusedColumn = grid.Columns["CHIT_NO"];
                    grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(h => grid.GetRowCellValue(h, "CHIT_CD").ToString() == "1-3-D26011");
                    grid.ClearSelection();
                    grid.SelectRow(grid.FocusedRowHandle);
                    list.btSaveVoucheTemplate_Click(null, EventArgs.Empty);
                    list.ucGridNavBar1_NavBarInsert();
                    list.Close();
                });
                // The two lines of the January sale: 20,000,000 on 511 and 2,000,000 on 3331.
                Assert.Equal(new[] { "1311/511 20000000", "1311/3331 2000000" }, lines);
            });
            // Runs after InProgram.Run returns, outside the program's run.
            InProgram.Sql("UPDATE am_c200_1483.voucher_template SET ISDEL = '1' WHERE TEMPLATE_NM = 'Test sale'");
        }

        /// <summary>
        /// Uploads a scanned PDF and a photo from the attachment screen and checks that both reach
        /// the document server as PNG pictures and that one is shown.
        /// </summary>
        [Fact]
        public void AScanAttachedInTheEntryScreenGoesToTheDocumentServerAsPictures()
        {
            InProgram.Run(() =>
            {
                // A new folder under the temp path, named with the current ticks, holds a minimal
                // one-page PDF and a 20 × 10 JPEG.
                string pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "am-attach-" + DateTime.Now.Ticks, "scan.pdf");
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(pdf));
                System.IO.File.WriteAllText(pdf, "%PDF-1.1\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n" +
                    "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 200 100]>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");
                string photo = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(pdf), "photo" + DateTime.Now.Ticks + ".jpg");
                using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(20, 10)) b.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
                string[] listed = null;
                bool shown = false;
                dialog = f =>
                {
                    // The file dialog's window is recognised by its type name DialogForm; its
                    // owner field gives the FileDialog, whose private name box and open button
                    // take the photo's path.
                    FileDialog open = f.GetType().Name == "DialogForm" ? Dialogs.Field<CommonDialog>(f, "owner") as FileDialog : null;
                    if (open != null)                                                       // the add button's dialog: the photo
                    {
                        Dialogs.Field<ComboBox>(open, "fileNameComboBox").Text = photo;
                        Dialogs.Field<Button>(open, "openSaveButton").PerformClick();
                        return true;
                    }
                    if (!(f is FormAttachCHIT)) return false;
                    // What the upload button does with the file its dialog picked: Ghostscript, then FTP.
                    f.GetType().GetMethod("ConvertSingleImage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { pdf });
                    Dialogs.Press(f, "btnAdd");
                    // shown records whether the picture box holds an image after the add.
                    shown = Dialogs.Field<PictureBox>(f, "ptbAttach").Image != null;
                    // The listing is of 1483/<today as yyyyMM>/10, e.g. 1483/202611/10 on a day of
                    // November 2026.
                    listed = Dialogs.Field<FTP_Manager>(f, "ftp").directoryListSimple("1483/" + DateTime.Today.ToString("yyyyMM") + "/10");
                    f.Close();
                    return true;
                };
                // simpleButton1 opens the attachment screen answered above; the entry screen is
                // then closed without saving.
                entry = f => { Dialogs.Press(f, "simpleButton1"); f.Close(); };
                InDemoCompany((m, menus) =>
                {
                    FormCHIT list = List(m, menus, new DateTime(2026, 11, 26));
                    list.ucGridNavBar1_NavBarInsert();
                    list.Close();
                });
                // The PDF's page comes back as scan1.png and the photo under its own name with
                // .png.
                Assert.Contains("scan1.png", listed);
                Assert.Contains(System.IO.Path.GetFileNameWithoutExtension(photo) + ".png", listed);
                Assert.True(shown);
            });
        }

        [Fact]
        public void AVatLineGetsItsInvoiceInTheVatDialogAndIsSavedWithIt()
        {
            InProgram.Run(() =>
            {
                Forget("VAT of invoice 777");
                dialog = f =>
                {
                    if (!(f is frmNewVAT)) return false;
                    Dialogs.Field<Control>(f, "textBoxChitNo").Text = "0000777";            // the invoice number
                    Dialogs.Field<Control>(f, "textBoxTaxable").Text = "1000000";           // taxable amount
                    Dialogs.Field<Control>(f, "TxtBoxVATAmount").Text = "100000";
                    Dialogs.Press(f, "buttonSave");
                    if (f.Visible) f.Close();
                    return true;
                };
                entry = f =>
                {
                    TypeLine(f, "1111", "3331", 100000);
                    // The VAT button handler is called with a fresh ButtonEdit and null args and
                    // opens frmNewVAT, answered above.
                    f.buttonVAT_ButtonClick(new DevExpress.XtraEditors.ButtonEdit(), null);
                    Dialogs.Field<Control>(f, "textBoxDescription").Text = "VAT of invoice 777";
                    Dialogs.Press(f, "buttonAutoInputChitNo");
                    Dialogs.Press(f, "buttonSave");
                    if (f.DialogResult != DialogResult.OK) f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    FormCHIT list = List(m, menus, new DateTime(2026, 11, 27));
                    list.ucGridNavBar1_NavBarInsert();
                    list.Close();
                });
                DataTable saved = InProgram.Sql("SELECT d.CHIT_CD, d.VAT_CHIT_NO, d.VAT_AMOUNT, d.VAT_TAXABLE_AMOUNT, DATE_FORMAT(d.VAT_YMD, '%Y%m%d') FROM am_c200_1483.chitdetailinfo d" +
                    " JOIN am_c200_1483.chitinfo c ON c.CHIT_CD = d.CHIT_CD AND c.ISDEL <> '1'" +
                    " JOIN am_c200_1483.chitdescriptioninfo s ON s.CHIT_CD = d.CHIT_CD AND s.DESCRIPTION = 'VAT of invoice 777' WHERE d.ISDEL <> '1'");
                Forget("VAT of invoice 777");
                Assert.Equal(1, saved.Rows.Count);
                // The voucher code is skipped; the rest must be the invoice number, taxable
                // 1,000,000, VAT 100,000 and the date 20261127 of the list's day.
                Assert.Equal(new object[] { "0000777", 1000000d, 100000d, "20261127" }, saved.Rows[0].ItemArray.Skip(1).ToArray());
            });
        }

        /// <summary>
        /// Enters a USD line through the rate dialog and checks the amount, the footer total and
        /// the stored currency receipt.
        /// </summary>
        [Fact]
        public void AForeignCurrencyLineTakesItsAmountFromTheRateDialogAndRecordsTheCurrency()
        {
            InProgram.Run(() =>
            {
                Forget("USD from Seoul");
                bool hint = false;
                double total = 0;
                dialog = f =>
                {
                    if (!(f is frmExrate1122)) return false;
                    Dialogs.Field<Control>(f, "txtFC").Text = "1000";                       // USD 1,000 at 25,500
                    Dialogs.Field<Control>(f, "txtExrate").Text = "25500";
                    Dialogs.Press(f, "btnSubmit");
                    return true;
                };
                entry = f =>
                {
                    DevExpress.XtraGrid.Views.Grid.GridView lines = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "DEBIT", "1122");
                    lines.SetRowCellValue(0, "CREDIT", "131");
                    lines.SetRowCellValue(0, "CUSTOMER_CD", "C0003");
                    // Focusing FC_AMOUNT must show the column's hint, found by its title among the
                    // visible open forms.
                    lines.FocusedColumn = lines.Columns["FC_AMOUNT"];
                    hint = Application.OpenForms.Cast<Form>().Any(w => w.Visible && w.Text == "Enter the amount in foreign currency");    // the column's hint
                    // The private ShowHelpWindow stands for F2 and opens frmExrate1122; 1,000 ×
                    // 25,500 = 25,500,000 is expected in the footer total read next.
                    f.GetType().GetMethod("ShowHelpWindow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);   // F2 on the amount
                    total = Convert.ToDouble(lines.Columns["AMOUNT"].SummaryItem.SummaryValue);                                            // the footer's total
                    // The currency type is set after the rate dialog has filled the amount.
                    lines.SetRowCellValue(0, "FC_TYPE", "USD");
                    Dialogs.Field<Control>(f, "textBoxDescription").Text = "USD from Seoul";
                    Dialogs.Press(f, "buttonAutoInputChitNo");
                    Dialogs.Press(f, "buttonSave");
                    if (f.DialogResult != DialogResult.OK) f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    FormCHIT list = List(m, menus, new DateTime(2026, 11, 27));
                    Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "3";
                    list.ucGridNavBar1_NavBarInsert();
                    list.Close();
                });
                // The subquery sums the USD quantities recorded for this line; the assertion
                // expects 1,000 there, beside AMOUNT 25,500,000, FC_AMOUNT 1,000, USD and the rate
                // 25,500.
                DataTable saved = InProgram.Sql("SELECT d.AMOUNT, d.FC_AMOUNT, d.FC_TYPE, d.FC_RATE, (SELECT SUM(QUANTITY) FROM am_c200_1483.currency_input i" +
                    " WHERE i.STATE_CD = d.CHITDETAIL_CD AND i.ISDEL <> '1' AND i.CURRENCY_CD = 'USD') FROM am_c200_1483.chitdetailinfo d" +
                    " JOIN am_c200_1483.chitinfo c ON c.CHIT_CD = d.CHIT_CD AND c.ISDEL <> '1'" +
                    " JOIN am_c200_1483.chitdescriptioninfo s ON s.CHIT_CD = d.CHIT_CD AND s.DESCRIPTION = 'USD from Seoul' WHERE d.ISDEL <> '1'");
                Forget("USD from Seoul");
                Assert.True(hint);
                Assert.Equal(25500000d, total);
                Assert.Equal(1, saved.Rows.Count);
                Assert.Equal(new object[] { 25500000d, 1000d, "USD", 25500d, 1000d }, saved.Rows[0].ItemArray);
            });
        }

        /// <summary>
        /// Calls checkValidWithFC_Type on a USD line whose stock moves, stored in EUR, are held as
        /// changed to USD or left without a currency; both calls must pass.
        /// </summary>
        [Fact]
        public void StockMovesChangedToTheLinesCurrencyAreNotCheckedAgainstTheCurrencyTheyWereStoredIn()
        {
            // Two receipts and two issues of line T-FC-L stored in EUR, which the stock screen changes to the line's USD,
            // the second of each left without a currency.
            const string clear = "DELETE FROM am_c200_1483.inventory_input WHERE INPUT_CD LIKE 'T-FC-%'; DELETE FROM am_c200_1483.inventory_output WHERE OUTPUT_CD LIKE 'T-FC-%'";
            // Receipts T-FC-1 and T-FC-2 and issues T-FC-3 and T-FC-4 are stored in EUR against
            // line T-FC-L.
            InProgram.Sql(clear + "; INSERT INTO am_c200_1483.inventory_input (INPUT_CD, PRODUCT_CD, STORE_CD, STATE_CD, FC_TYPE, INVENTORY_YMD) VALUES" +
                " ('T-FC-1', 'T-FC-P', 'S01', 'T-FC-L', 'EUR', '2026-11-27'), ('T-FC-2', 'T-FC-P', 'S01', 'T-FC-L', 'EUR', '2026-11-27');" +
                " INSERT INTO am_c200_1483.inventory_output (OUTPUT_CD, PRODUCT_CD, STORE_CD, STATE_CD, FC_TYPE, INVENTORY_YMD) VALUES" +
                " ('T-FC-3', 'T-FC-P', 'S01', 'T-FC-L', 'EUR', '2026-11-27'), ('T-FC-4', 'T-FC-P', 'S01', 'T-FC-L', 'EUR', '2026-11-27')");
            try
            {
                InProgram.Run(() =>
                {
                    List<bool> passed = new List<bool>();
                    // dialog is cleared so no handler left by another test answers windows here.
                    dialog = null;
                    entry = f =>
                    {
                        // The loop runs twice, receipts then issues, each time holding only that
                        // kind of move for T-FC-L.
                        foreach (bool receipts in new[] { true, false })
                        {
                            InventoryData stock = new InventoryData { inputList = new DataTable(), outputList = new DataTable() };
                            stock.inputList.Columns.Add("Type");
                            stock.inputList.Columns.Add("Value", typeof(InventoryInput_Info));
                            stock.outputList.Columns.Add("Type");
                            stock.outputList.Columns.Add("Value", typeof(InventoryOutput_Info));
                            // Move 1 is given USD and move 2 no currency; issues take codes 3 and
                            // 4 by adding 2 to the move number.
                            foreach (string[] move in new[] { new[] { "1", "USD" }, new[] { "2", "" } })
                            {
                                if (receipts) stock.inputList.Rows.Add("1", new InventoryInput_Info { InputCD = "T-FC-" + move[0], StateCD = "T-FC-L", fc_type = move[1] });
                                else stock.outputList.Rows.Add("1", new InventoryOutput_Info { OutputCD = "T-FC-" + (int.Parse(move[0]) + 2), StateCD = "T-FC-L", fc_type = move[1] });
                            }
                            System.Collections.Hashtable held = Dialogs.Field<System.Collections.Hashtable>(f, "inventoryDataHashList");
                            held.Clear();
                            held["T-FC-L"] = stock;
                            // One USD line is checked: 156 / 331 for the receipts, 632 / 156 for
                            // the issues.
                            passed.Add(f.checkValidWithFC_Type(new List<chitDetail_Insert> { new chitDetail_Insert
                                { CHITDETAIL_CD = "T-FC-L", DEBIT = receipts ? "156" : "632", CREDIT = receipts ? "331" : "156", FC_TYPE = "USD" } }));
                            // The moves are cleared again so they do not remain in the screen's
                            // table when it closes.
                            held.Clear();
                        }
                        f.Close();
                    };
                    InDemoCompany((m, menus) =>
                    {
                        FormCHIT list = List(m, menus, new DateTime(2026, 11, 27));
                        Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "3";
                        list.ucGridNavBar1_NavBarInsert();
                        list.Close();
                    });
                    Assert.Equal(new[] { true, true }, passed);
                });
            }
            finally { InProgram.Sql(clear); }
        }

        /// <summary>
        /// A caller subscribed to saveChitInfo is handed the voucher, yet the entry screen's own
        /// save refuses it and must not return OK.
        /// </summary>
        [Fact]
        public void AVoucherHandedToItsCallerButRefusedByItsOwnSaveKeepsTheEntryScreenOpen()
        {
            InProgram.Run(() =>
            {
                Forget("Payer over the limit");
                // handed counts calls of saveChitInfo.
                int handed = 0;
                DialogResult result = DialogResult.None;
                dialog = null;
                entry = f =>
                {
                    f.saveChitInfo += c => handed++;                      // a caller that takes the voucher, as the stock and asset screens do
                    TypeLine(f, "1111", "131", 100000);
                    // Six repeats of a 19-character text make 114 characters, over 100.
                    Dialogs.Field<Control>(f, "textBoxPayer").Text = string.Concat(Enumerable.Repeat("Cong ty Thanh Cong ", 6));   // over 100 characters
                    Dialogs.Field<Control>(f, "textBoxDescription").Text = "Payer over the limit";
                    Dialogs.Press(f, "buttonAutoInputChitNo");
                    Dialogs.Press(f, "buttonSave");
                    // DialogResult is read right after the save, before the screen may be closed
                    // below.
                    result = f.DialogResult;
                    if (f.DialogResult != DialogResult.OK) f.Close();
                };
                InDemoCompany((m, menus) =>
                {
                    FormCHIT list = List(m, menus, new DateTime(2026, 11, 27));
                    list.ucGridNavBar1_NavBarInsert();
                    list.Close();
                });
                long saved = Convert.ToInt64(InProgram.Sql("SELECT COUNT(*) FROM am_c200_1483.chitdescriptioninfo WHERE DESCRIPTION = 'Payer over the limit'").Rows[0][0]);
                Forget("Payer over the limit");
                // The caller was handed the voucher once, yet nothing was stored and the result is
                // not OK.
                Assert.Equal(1, handed);
                Assert.Equal(0, saved);
                Assert.NotEqual(DialogResult.OK, result);
            });
        }

        /// <summary>
        /// Searches the bank book of 1121 at bank 1 for department D02 from October and over the
        /// year; the balance must run on from the earlier lines and the stored opening.
        /// </summary>
        [Fact]
        public void TheBankBookOfADepartmentAtOneBankRunsOnFromThatDepartmentsEarlierBalance()
        {
            // A November receipt of D02 into 1121 at bank 1; before October D02 took 33,000,000 there (the September sale).
            // Bank 1 on 1121 has a stored opening of 5,000,000, which the book adds whether or not earlier lines precede the search.
            const string clear = "DELETE FROM am_c200_1483.chitdetailinfo WHERE CHIT_CD = 'T-BBD'; DELETE FROM am_c200_1483.chitinfo WHERE CHIT_CD = 'T-BBD';" +
                " DELETE FROM am_c200_1483.before_states_bank WHERE ACC_CD = '1121' AND BANK_CD = '1'";
            // Inserts a receipt of 1,000,000 into 1121 at bank 1 for D02 on 10 November 2026, and
            // a stored opening debit of 5,000,000 for 1121 at bank 1.
            InProgram.Sql(clear + "; INSERT INTO am_c200_1483.chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT) VALUES ('T-BBD', 'TF-T-BBD', '2026-11-10', 3, '0', 'admin', 1000000);" +
                " INSERT INTO am_c200_1483.chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, BANK_CD, FC_TYPE) VALUES" +
                " ('T-BBD-1', 'T-BBD', '2026-11-10', 'D02', '1121', '511', 1000000, '1', 'VND');" +
                " INSERT INTO am_c200_1483.before_states_bank (ACC_CD, BANK_CD, DEBIT) VALUES ('1121', '1', 5000000)");
            try
            {
                InProgram.Run(() =>
                {
                    DataRow[] book = null, year = null;
                    InDemoCompany((m, menus) =>
                    {
                        Form bank = Open(m, menus, "rptBANKBOOK");
                        // Account 1121, bank 1 and department D02 are chosen once, before both
                        // searches.
                        Dialogs.Field<ucType1>(bank, "ucType11").setSelectValue("1121");
                        Dialogs.Field<AccountManager.Forms.Controls.ucSearchLookUpEditControl>(bank, "ucSearchLookUpEditControl1").setSelectValue("1");
                        Dialogs.Field<ucDepartment>(bank, "ucDepartment1").setSelectValue("D02");
                        book = Search(bank, new DateTime(2026, 10, 1), new DateTime(2026, 12, 31));
                        year = Search(bank, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                        bank.Close();
                    });
                    // From October only the new receipt is listed, at 33,000,000 + 5,000,000 +
                    // 1,000,000 = 39,000,000.
                    Assert.Equal(new[] { "TF-T-BBD 39000000" }, book.Select(r => r["CHIT_NO"] + " " + Convert.ToDouble(r["BALANCE"])).ToArray());
                    // Over the whole year the last balance must reach the same 39,000,000.
                    Assert.Equal(39000000d, Convert.ToDouble(year.Last()["BALANCE"]));
                });
            }
            finally { InProgram.Sql(clear); }
        }

        /// <summary>
        /// Gives 141 an advance and a partial return in early 2026 and opens the ledger from April,
        /// when 141 has no lines, expecting its net foreign balance as the opening row.
        /// </summary>
        [Fact]
        public void AnAccountWithoutLinesInThePeriodOpensTheLedgerWithItsNetForeignBalance()
        {
            // An advance of USD 1,000 paid from 1122 in February, USD 400 of it returned in March; 141 moves no more.
            const string clear = "DELETE FROM am_c200_1483.chitdetailinfo WHERE CHIT_CD IN ('T-ADV-1', 'T-ADV-2'); DELETE FROM am_c200_1483.chitinfo WHERE CHIT_CD IN ('T-ADV-1', 'T-ADV-2')";
            // 25,000,000 (USD 1,000 at 25,000) debited to 141 in February and 10,000,000 (USD 400)
            // credited in March leave 15,000,000 and USD 600 on the debit side.
            InProgram.Sql(clear + "; INSERT INTO am_c200_1483.chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT) VALUES" +
                " ('T-ADV-1', 'TF-T-ADV-1', '2026-02-10', 3, '0', 'admin', 25000000), ('T-ADV-2', 'TF-T-ADV-2', '2026-03-10', 3, '0', 'admin', 10000000);" +
                " INSERT INTO am_c200_1483.chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, BANK_CD, FC_TYPE, FC_AMOUNT, FC_RATE) VALUES" +
                " ('T-ADV-1-1', 'T-ADV-1', '2026-02-10', 'A001', '141', '1122', 25000000, '2', 'USD', 1000, 25000)," +
                " ('T-ADV-2-1', 'T-ADV-2', '2026-03-10', 'A001', '1122', '141', 10000000, '2', 'USD', 400, 25000)");
            try
            {
                InProgram.Run(() =>
                {
                    DataRow opening = null;
                    InDemoCompany((m, menus) =>
                    {
                        // 141 and 111 in VND and USD from April.
                        Form ledger = Open(m, menus, "TSslipmng_acc");
                        // 141 and 111 are ticked as one comma-separated value.
                        Dialogs.Field<ucCheckedCombobox>(ledger, "ucCheckedCombobox1").setSelectValue("141,111");
                        // Index 2 of the private radio group in ucFCType1 is the choice the
                        // comment above calls VND and USD.
                        Dialogs.Field<DevExpress.XtraEditors.RadioGroup>(Dialogs.Field<object>(ledger, "ucFCType1"), "radioGroup_DCWay").SelectedIndex = 2;
                        // Single throws unless exactly one 141 row comes back for April to
                        // December.
                        opening = Search(ledger, new DateTime(2026, 4, 1), new DateTime(2026, 12, 31)).Single(r => r["ACC_CD"].ToString() == "141");
                        ledger.Close();
                    });
                    // Its opening balance is netted onto the debit side, in USD as in VND.
                    Assert.Equal(new[] { 0d, 0d }, new[] { "CREDIT_AMOUNT", "CREDIT_FC_AMOUNT" }.Select(c => Convert.ToDouble(opening[c])).ToArray());
                    Assert.True(Convert.ToDouble(opening["DEBIT_FC_AMOUNT"]) > 0);
                });
            }
            finally { InProgram.Sql(clear); }
        }

        /// <summary>
        /// Unticks one of three selected receipts in the renumbering dialog; only the two ticked
        /// ones change from IN- to RC-.
        /// </summary>
        [Fact]
        public void AVoucherUntickedInTheRenumberingDialogKeepsItsNumberWhileTheOthersAreRenumbered()
        {
            InProgram.Run(() =>
            {
                // IN-000001 must be among 2026's receipts beside the two demo receipts for the
                // dialog to list it.
                string[] receipts = { "IN-1-1-D26011", "IN-ST-PR-6", "IN-000001" };
                dialog = f =>
                {
                    if (!(f is MultiUpdateChitNo)) return false;
                    // The user unticks IN-000001 in the dialog's grid, then replaces IN- by RC- in the ticked ones.
                    DevExpress.XtraGrid.Views.Grid.GridView rows = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdView");
                    // Single throws unless IN-000001 is in the dialog exactly once.
                    int handle = Enumerable.Range(0, rows.RowCount).Single(h => rows.GetRowCellValue(h, "CHIT_NO").ToString() == "IN-000001");
                    rows.FocusedRowHandle = handle;
                    // As the grid does on a click in the tick box: CellValueChanging with the new value, then the value is set.
                    typeof(DevExpress.XtraGrid.Views.Base.ColumnView).GetMethod("RaiseCellValueChanging", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(rows, new object[] { new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(handle, rows.Columns["CHECK"], false) });
                    // The new value is set after the changing event, in the order a click gives.
                    rows.SetRowCellValue(handle, "CHECK", false);
                    Dialogs.Field<Control>(f, "txtFindText").Text = "IN-";
                    Dialogs.Field<Control>(f, "txtReplaceText").Text = "RC-";
                    Dialogs.Press(f, "buttonMultiChangeNo");                               // its question answered OK
                    return true;
                };
                try
                {
                    InDemoCompany((m, menus) =>
                    {
                        FormCHIT list = List(m, menus, new DateTime(2026, 1, 1));
                        Dialogs.Field<DateTimePicker>(list, "dateTimePickerEnd").Value = new DateTime(2026, 12, 31);
                        list.buttonSearch_Click(null, EventArgs.Empty);
                        DevExpress.XtraGrid.Views.Grid.GridView grid = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdView");
                        // Every row whose number is one of the three receipts is selected,
                        // wherever it falls in the year's search.
                        foreach (int h in Enumerable.Range(0, grid.RowCount).Where(h => receipts.Contains(grid.GetRowCellValue(h, "CHIT_NO").ToString()))) grid.SelectRow(h);
                        list.buttonMultiChange_Click(null, EventArgs.Empty);
                        list.Close();
                    });
                    // The inner query finds the three vouchers by number after its first three
                    // characters, so they match whether renumbered or not; ordered by number, the
                    // unticked IN-000001 comes first.
                    Assert.Equal(new[] { "IN-000001", "RC-1-1-D26011", "RC-ST-PR-6" }, InProgram.Sql("SELECT CHIT_NO FROM am_c200_1483.chitinfo WHERE CHIT_CD IN " +
                        "(SELECT CHIT_CD FROM am_c200_1483.chitinfo WHERE SUBSTRING(CHIT_NO, 4) IN ('1-1-D26011', 'ST-PR-6', '000001')) ORDER BY CHIT_NO").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                }
                finally { InProgram.Sql("UPDATE am_c200_1483.chitinfo SET CHIT_NO = CONCAT('IN-', SUBSTRING(CHIT_NO, 4)) WHERE CHIT_NO IN ('RC-1-1-D26011', 'RC-ST-PR-6', 'RC-000001')"); }
            });
        }
    }
}
