using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using Utils;
using Xunit;

namespace ValvaVio.Tests
{
    /// <summary>
    /// Printing through the report manager: SetReportData lays the screen's grid out as a document
    /// in the preview window.
    /// </summary>
    public class PreviewTests
    {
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
            int pageCount = 0;
            List<string> texts = new List<string>();
            ExportTests.OnSta(() =>
            {
                ReportManager rm = BaseSingleton<ReportManager>.Instance;
                prepare(rm);
                rm.Preview.Shown += (s, e) =>
                {
                    Form preview = (Form)s;
                    PrintingSystemBase ps = FindPrintControl(preview).PrintingSystem;
                    pageCount = ps.PageCount;
                    foreach (Page p in ps.Pages)
                        texts.AddRange(p.Bricks.Select(b => b.Text ?? ""));
                    preview.BeginInvoke(new MethodInvoker(preview.Close));
                };
                print(rm);
            });
            pages = pageCount;
            return texts;
        }

        [Fact]
        public void Voucher_prints_the_A4_voucher_of_the_chit_data()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("VoucherInfo");
            foreach (string col in new[] { "CHITINFO", "CHIT_NO", "CUSTOMERHEADER", "DATETOP", "ENDLINE", "ETC", "HEADER", "MONEYNUMBER",
                                           "MONEYTEXT", "NO", "READMONEYNUMBER", "READMONEYTEXT", "SIGNDATE", "TITLE" })
                dt.Columns.Add(col);
            DataRow row = dt.NewRow();
            row["CHIT_NO"] = "PT2024-0007";
            row["TITLE"] = "PHIEU THU";
            row["MONEYNUMBER"] = "1,500,000";
            row["MONEYTEXT"] = "One million five hundred thousand dong";
            dt.Rows.Add(row);

            int pages;
            List<string> texts = PrintedTexts(rm =>
            {
                rm.Preview.dsChitInfo = ds;
                rm._rptStruct.bReportType = true;      // 전표출력 (not the A5 delivery note)
                rm._rptStruct._sVoucherType = "0";
            }, rm => rm.SetReportData("15/01/2024", ReportCode.JournalVoucher), out pages);

            Assert.True(pages >= 1);
            Assert.Contains(texts, t => t.Contains("PT2024-0007"));
            Assert.Contains(texts, t => t.Contains("One million five hundred thousand dong"));
        }

        [Fact]
        public void Cash_book_preview_shows_the_grid_rows_under_the_title()
        {
            int pages;
            List<string> texts = PrintedTexts(rm => rm.Preview.gridControl = ExportTests.CashGrid(),
                rm => rm.SetReportData("01/01/2024", "31/01/2024", ReportCode.CashBook), out pages);

            Assert.True(pages >= 1);
            Assert.Contains("CashBook", texts);
            Assert.Contains(texts, t => t.Contains("01/01/2024 ~ 31/01/2024"));
            Assert.Contains("C0002", texts);
            Assert.Contains("Office rent", texts);
        }
    }
}
