/*
 * Writes small workbooks with ClosedXML to a temporary file, passes them to
 * BillProductImportClass.processImportData, and then checks both the lines it parses and what
 * checkListImport reports about them. The Workbook helper puts a header on row 1 and the given
 * lines from row 2 on, and it leaves a cell unset when its value is an empty string. That lets the
 * tests show where reading stops, how blank and non-numeric cells are read, and how errors are
 * keyed. Dispose deletes the file after each test, because xUnit creates a new class instance for
 * every test.
 */
using System.Collections.Generic;
using System.IO;
using AM_eInvoice;
using ClosedXML.Excel;
using Xunit;

namespace EInvoiceTests
{
    /// <summary>
    /// Importing invoice lines from a workbook (frmImportProduct_EInvoice through
    /// BillProductImportClass): lines from row 2 to the first empty row, then each line checked.
    /// </summary>
    public class ImportTests : System.IDisposable
    {
        /// <summary>
        /// The GUID in the name gives each test instance its own file, so two tests running at the
        /// same time do not share or overwrite a workbook.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "einvoice-lines-" + System.Guid.NewGuid().ToString("N") + ".xlsx");
        readonly BillProductImportClass import = new BillProductImportClass();

        public void Dispose()
        {
            File.Delete(file);
        }

        /// <summary>A sheet as the exported template asks it filled in: header row, then the lines.</summary>
        string Workbook(params string[][] lines)
        {
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Sheet1");
                string[] header = { "Product", "Unit", "Quantity", "Unit price", "Amount", "VAT" };
                for (int c = 0; c < 6; c++) ws.Cell(1, c + 1).Value = header[c];
                for (int r = 0; r < lines.Length; r++)
                    for (int c = 0; c < lines[r].Length; c++)
                        if (lines[r][c] != "") ws.Cell(r + 2, c + 1).Value = lines[r][c];   // blank cells stay empty, as in Excel
                wb.SaveAs(file);
            }
            return file;
        }

        [Fact]
        public void Import_ReadsTheLines_UpToTheFirstEmptyRow()
        {
            Workbook(new[] { "Laptop", "Cái", "2", "10000000", "20000000", "10 (VAT 10%)" },
                     new[] { " Mouse ", "Cái", "4", "250000", "1000000", "5" },
                     new[] { "", "", "", "", "", "" },
                     new[] { "After the gap", "Cái", "1", "1", "1", "0" });
            // The third line is wholly empty, so reading stops there and the "After the gap" line
            // is never read; that leaves two lines, and the mouse's name is trimmed of its spaces.
            List<BillProductImportClass.ImportBillProductClass> lines = import.processImportData(file);

            Assert.Equal(2, lines.Count);
            Assert.Equal("Mouse", lines[1].PRODUCT_NM);
            Assert.Empty(import.checkListImport(lines));
            // The VAT cell holds "10 (VAT 10%)" but is read as the rate alone, 10, while the
            // amount keeps its digits as text.
            Assert.Equal("10", lines[0].VAT);
            Assert.Equal("20000000", lines[0].BILL_AMOUNT);
        }

        [Fact]
        public void Import_OfAnEmptySheet_GivesNothing()
        {
            Workbook();
            // A sheet holding only its header and a path that does not exist both give null, not
            // an empty list, so callers must test for null.
            Assert.Null(import.processImportData(file));
            Assert.Null(import.processImportData(file + ".missing"));
        }

        [Fact]
        public void Check_ReportsEachBadLine_ByItsIndex()
        {
            Workbook(new[] { "Laptop", "Cái", "", "", "", "-1" },        // empty numbers read as 0; -1 = no VAT
                     new[] { "", "Cái", "1", "1", "1", "10" },          // no product
                     new[] { "Cable", "m", "two", "1", "1", "10" },     // quantity not a number
                     new[] { "Cable", "m", "1", "1", "1", "8" },        // VAT rate not offered
                     new[] { new string('x', 501), "", "1", "1", "1", "0" });
            var lines = import.processImportData(file);
            List<KeyValuePair<int, string>> errors = import.checkListImport(lines);

            Assert.Equal(new[] { 1, 2, 3, 4 }, errors.ConvertAll(e => e.Key).ToArray());
            Assert.Equal("0", lines[0].QUANTITY);
            Assert.Equal("-1", lines[0].VAT);
        }
    }
}
