/*
 * Calls Print's report methods on an STA thread while a WinForms timer answers the language
 * picker. The test then takes the printing system of the preview that is left open and closes that
 * preview. Each page's bricks are read back as text lines: bricks at the same height make one
 * line, joined by "|" from left to right. The asserts expect one page per voucher number, amounts
 * with thousands separators and only the decimals they have, and bold type only on rows whose
 * ISBOLD is 1.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using LorbeZo;
using Xunit;

namespace LorbeZoTests
{
    /// <summary>
    /// Print.PrintRibbonDataSet (전표 출력): the user picks the print language in frmSelect, then the
    /// vouchers of the DataSet open in the preview with the company's header and form number.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// Three detail lines on two voucher numbers: two lines of OUT-000001, summing to 1,200,000
        /// + 300,000.5 = 1,500,000.5, and one line of IN-000002, so the print should make two
        /// pages.
        /// </summary>
        static DataSet Vouchers()
        {
            DataTable t = new DataTable("CHIT");
            t.Columns.Add("CHIT_NO"); t.Columns.Add("CHIT_YMD"); t.Columns.Add("PAYER_INFO");
            t.Columns.Add("DESCRIPTION2"); t.Columns.Add("FCAmount", typeof(double)); t.Columns.Add("AMOUNT", typeof(double));
            t.Columns.Add("DEBIT"); t.Columns.Add("CREDIT");
            t.Rows.Add("OUT-000001", "2024-01-31", "Nguyen Van A", "Office rent", 0d, 1200000d, "642", "111");
            t.Rows.Add("OUT-000001", "2024-01-31", "Nguyen Van A", "Electricity", 0d, 300000.5d, "642", "111");
            t.Rows.Add("IN-000002", "2024-02-01", "Tran Thi B", "Customer payment", 50d, 1250000d, "111", "131");
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>The page's texts, one string per printed line (texts at the same height, left to right).</summary>
        static string[] PageLines(PrintingSystemBase ps, int page)
        {
            // Bricks without text are dropped; Y is truncated to an int, so bricks less than a
            // point apart on the same line still group, and lines come out top to bottom.
            return ps.Pages[page].Bricks.Where(b => !string.IsNullOrEmpty(b.Text))
                     .GroupBy(b => (int)b.Rect.Y).OrderBy(g => g.Key)
                     .Select(g => string.Join("|", g.OrderBy(b => b.Rect.X).Select(b => b.Text))).ToArray();
        }

        /// <summary>
        /// Runs the print on an STA thread, answers the language picker with the named button, and
        /// returns the pages of the preview it opened (null when none opened).
        /// </summary>
        static PrintingSystemBase RunPrint(string button, Action print)
        {
            PrintingSystemBase pages = null;
            Exception error = null;
            Thread t = new Thread(() =>
            {
                // A WinForms Timer ticks on this thread's message loop, which only runs while
                // print() pumps messages, as the picker's modal loop does; every 50 ms it clicks
                // the named button on a visible frmSelect.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Hidden pickers are passed over, and the loop ends after the first click.
                        if (f.Name != "frmSelect" || !f.Visible) continue;
                        ((SimpleButton)f.Controls.Find(button, true)[0]).PerformClick();
                        break;
                    }
                };
                timer.Start();
                try
                {
                    print();
                    // print() has returned by now, so the preview must still be among OpenForms;
                    // its PrintingSystem is kept before the form is closed.
                    PrintPreviewFormEx preview = Application.OpenForms.OfType<PrintPreviewFormEx>().FirstOrDefault();
                    if (preview != null) { pages = preview.PrintingSystem; preview.Close(); }
                }
                catch (Exception ex) { error = ex; }
                // Reached after success and after a caught failure alike, so the timer never keeps
                // ticking.
                timer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            // Rethrown on the test's thread; throw with the caught object resets its stack trace
            // to this line.
            if (error != null) throw error;
            return pages;
        }

        [Fact]
        public void Vouchers_print_one_per_page_under_the_company_header()
        {
            // The header reads these statics of Common, so they must be set before printing.
            Common.VarCOMPANY_NAME = "CONG TY TNHH ABC";
            Common.VarCOMPANY_ADDRESS_NM = "12 Le Loi, Ha Noi";

            PrintingSystemBase ps = RunPrint("btnOK", () => Print.PrintRibbonDataSet(Vouchers(), new ReportParams(), code.frm_b_211_report));

            Assert.NotNull(ps);
            Assert.Equal(2, ps.Pages.Count);
            string[] first = PageLines(ps, 0), second = PageLines(ps, 1);
            // The company name starts the header line and the form number ends it.
            Assert.Contains(first, l => l.StartsWith("CONG TY TNHH ABC|") && l.EndsWith("|02-TT"));
            Assert.Contains("12 Le Loi, Ha Noi", first[1]);
            Assert.Contains("OUT-000001|2024-01-31", first);
            Assert.Contains("Nguyen Van A", first);
            Assert.Contains("Office rent|1,200,000|642|111", first);
            Assert.Contains("Electricity|300,000.5|642|111", first);
            // The first voucher's total of its two lines.
            Assert.Contains("1,500,000.5", first);
            // The second voucher's line must not spill onto the first page.
            Assert.DoesNotContain(first, l => l.Contains("Customer payment"));
            Assert.Contains("IN-000002|2024-02-01", second);
            Assert.Contains("Customer payment|50|1,250,000|111|131", second);
            Assert.Contains("1,250,000", second);
        }

        [Fact]
        public void Closing_the_language_picker_prints_nothing()
        {
            // btnclose leaves the picker without a language, so no preview opens and RunPrint
            // returns null.
            Assert.Null(RunPrint("btnclose", () => Print.PrintRibbonDataSet(Vouchers(), new ReportParams(), code.frm_b_211_report)));
        }

        [Fact]
        public void Balance_sheet_rows_show_the_item_name_of_the_configured_language()
        {
            // With ENG, the report must take the item name from ITEM_NM_ENG.
            Config.Instance.configData.languages = "ENG";
            DataTable t = new DataTable();
            t.Columns.Add("ITEM_NM_ENG"); t.Columns.Add("ITEM_NM_NO"); t.Columns.Add("ITEM_NM_DESC");
            t.Columns.Add("THISYEARMONEY", typeof(double)); t.Columns.Add("LASTYEARMONEY", typeof(double));
            t.Columns.Add("ISBOLD", typeof(int));
            t.Rows.Add("Cash", "110", "V.01", 1500000d, 1200000.25d, 0);
            // ISBOLD 1 marks the total row, the only one expected in bold.
            t.Rows.Add("TOTAL ASSETS", "270", "", 1500000d, 1200000.25d, 1);

            PrintingSystemBase ps = RunPrint("btnOK", () => Print.PrintRibbon(t, new ReportParams(), code.frm_e_163_report));

            Assert.NotNull(ps);
            string[] lines = PageLines(ps, 0);
            Assert.Contains("Cash|110|V.01|1,500,000|1,200,000.25", lines);
            // The total's ITEM_NM_DESC is empty and prints no text brick, so its line has one
            // field fewer than Cash's.
            Assert.Contains("TOTAL ASSETS|270|1,500,000|1,200,000.25", lines);
            Brick total = ps.Pages[0].Bricks.First(b => b.Text == "TOTAL ASSETS"), cash = ps.Pages[0].Bricks.First(b => b.Text == "Cash");
            Assert.True(total.Font.Bold);
            Assert.False(cash.Font.Bold);
        }
    }
}
