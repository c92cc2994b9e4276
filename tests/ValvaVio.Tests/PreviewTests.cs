/*
 * Checks printing through the report manager by reading the text bricks of the pages laid out in
 * the preview window. PrintedTexts runs on an STA thread through ExportTests.OnSta. It prepares
 * the shared ReportManager, hooks the preview's Shown event to collect the page count and brick
 * texts, and then calls the print action that opens the preview. The voucher test starts the whole
 * program, prints the first receipt from the voucher list, and finds the printed job as a file in
 * the folder named by AM_PRINTER_DIR.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using StartTests;
using Utils;
using Xunit;

namespace ValvaVio.Tests
{
    /// <summary>
    /// Printing through the report manager: SetReportData lays the screen's grid (or its vouchers) out as a
    /// document in the preview window, whose Print sends the pages to the printer.
    /// </summary>
    public class PreviewTests
    {
        /// <summary>
        /// Searches the control tree depth-first and returns the first PrintControl found, or null
        /// when the tree has none.
        /// </summary>
        static PrintControl FindPrintControl(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is PrintControl) return (PrintControl)c;
                PrintControl inner = FindPrintControl(c);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>Shows the report through SetReportData, reads the preview's pages and closes it.</summary>
        static List<string> PrintedTexts(Action<ReportManager> prepare, Action<ReportManager> print, out int pages)
        {
            // Plain locals are used because a lambda cannot assign an out parameter; pages is
            // copied from them after OnSta returns.
            int pageCount = 0;
            List<string> texts = new List<string>();
            ExportTests.OnSta(() =>
            {
                ReportManager rm = BaseSingleton<ReportManager>.Instance;
                prepare(rm);
                // Attached before print is called, because print opens the preview and Shown fires
                // while it is being displayed.
                rm.Preview.Shown += (s, e) =>
                {
                    Form preview = (Form)s;
                    PrintingSystemBase ps = FindPrintControl(preview).PrintingSystem;
                    pageCount = ps.PageCount;
                    // A brick without text adds an empty string, so the list keeps one entry per
                    // brick.
                    foreach (Page p in ps.Pages)
                        texts.AddRange(p.Bricks.Select(b => b.Text ?? ""));
                    // The close is posted rather than called directly, so it runs after the Shown
                    // handler returns and lets the print call finish.
                    preview.BeginInvoke(new MethodInvoker(preview.Close));
                };
                print(rm);
            });
            pages = pageCount;
            return texts;
        }

        [Fact]
        public void A_voucher_prints_its_accounts_and_amount_on_the_preview_and_on_the_printer()
        {
            // A unique folder for each run; the check below expects exactly one job file in it.
            string printer = Path.Combine(Path.GetTempPath(), "am-printer-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("AM_PRINTER_DIR", printer);
            try { InProgram.Run(PrintTheDemoReceipt); }
            finally { Environment.SetEnvironmentVariable("AM_PRINTER_DIR", null); }

            // The printer stand-in wrote the job: the preview's one page.
            string job = Directory.GetFiles(printer).Single();
            // The trailing space in the pattern keeps "/Type /Pages" from matching, so only PDF
            // page objects are counted.
            Assert.Equal(1, Regex.Matches(File.ReadAllText(job), "/Type /Page ").Count);
            Directory.Delete(printer, true);
        }

        /// <summary>
        /// The demo receipt IN-000001 (db/company vouchers: 1111 / 511 5,000,000 and 1111 / 3331 500,000) printed from
        /// the voucher list on the A4 form; the preview's Print sends it to the printer.
        /// </summary>
        static void PrintTheDemoReceipt()
        {
            string printed = null;
            // Handles windows in order: login, popup, main window with the voucher list,
            // print-type choice, then the preview, where the page texts are read before Print is
            // clicked.
            Dialogs.Start("1483", "admin", "ENG", f =>
            {
                if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                if (f is frmpopup) { f.Close(); return true; }
                // Accepts the print type choice as it is offered.
                if (f is frmPreviewTypeSelectChitNo) { Dialogs.Press(f, "btn_Apply"); return true; }
                if (f is frmReportPreview)
                {
                    PrintingSystemBase ps = FindPrintControl(f).PrintingSystem;
                    // Joins every brick's text from all pages, one per line, for the Contains
                    // checks after the run.
                    printed = string.Join("\n", ps.Pages.Cast<Page>().SelectMany(p => p.Bricks).Select(b => b.Text));
                    Dialogs.Click(Dialogs.Field<BarItem>(f, "bbtn_Print"));
                    f.Close();
                    return true;
                }
                frmMain m = f as frmMain;
                if (m == null) return false;
                FormCHIT list = (FormCHIT)Dialogs.Field<MenuManager>(m, "menuList").CreateChildForm("lblChit");
                list.MdiParent = m;
                list.Show();
                // Voucher type "1" with the same begin and end day narrows the list, and
                // SelectRow(0) picks the first voucher found for printing.
                Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(list, "lookUpEditChitType").EditValue = "1";
                Dialogs.Field<DateTimePicker>(list, "dateTimePickerBegin").Value = new DateTime(2026, 12, 1);
                Dialogs.Field<DateTimePicker>(list, "dateTimePickerEnd").Value = new DateTime(2026, 12, 1);
                list.buttonSearch_Click(null, EventArgs.Empty);
                GridView view = Dialogs.Field<GridView>(list, "grdView");
                view.SelectRow(0);
                list.ucGridNavBar1_NavBarPrint("ENG");
                m.Close();
                return true;
            });
            Assert.Contains("IN-000001", printed);
            Assert.Contains("Debit: 1111", printed);
            // The two credit accounts are joined by ";", and the printed amount is 5,000,000 +
            // 500,000 = 5,500,000.
            Assert.Contains("Credit: 511;3331", printed);
            Assert.Contains("5,500,000", printed);
        }

        [Fact]
        public void Cash_book_preview_shows_the_grid_rows_under_the_title()
        {
            int pages;
            // The cash book grid is set on the preview first; the second action lays it out as the
            // CashBook report and shows it.
            List<string> texts = PrintedTexts(rm => rm.Preview.gridControl = ExportTests.CashGrid(),
                rm => rm.SetReportData("01/01/2024", "31/01/2024", ReportCode.CashBook), out pages);

            Assert.True(pages >= 1);
            // The title and cells are matched as whole bricks, while the period sits inside a
            // longer text and is matched with Contains.
            Assert.Contains("CashBook", texts);
            Assert.Contains(texts, t => t.Contains("01/01/2024 ~ 31/01/2024"));
            Assert.Contains("C0002", texts);
            Assert.Contains("Office rent", texts);
        }
    }
}
