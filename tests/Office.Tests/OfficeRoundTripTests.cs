using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Interop.Excel;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Office.Tests
{
    public class OfficeRoundTripTests
    {
        static string TempFile(string ext) { return Path.Combine(Path.GetTempPath(), "office-test-" + Guid.NewGuid().ToString("N") + ext); }

        [Fact]
        public void Workbook_written_as_xls_opens_again_with_its_cells_and_formats()
        {
            string file = TempFile(".xls");
            Application app = new Application();
            Workbook wb = app.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
            Worksheet ws = (Worksheet)wb.ActiveSheet;
            ws.Name = "Data";
            ws.Cells[1, 1] = "Code";
            ws.Cells[1, 1].Font.Bold = true;
            ((Range)ws.Cells[2, 1]).NumberFormat = "@";
            ws.Cells[2, 1] = "00123";          // text-formatted: stays text
            ws.Cells[2, 2] = "1,234.5";        // typed in: becomes a number
            ws.Cells[3, 2] = "=B2*2";
            ws.get_Range("A4", "C4").Merge(Type.Missing);
            ws.get_Range(ws.Cells[1, 1], ws.Cells[3, 2]).Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            wb.SaveAs(file, XlFileFormat.xlExcel8, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            wb.Close(false, Type.Missing, Type.Missing);
            app.Quit();

            // Reopened for editing and saved under its own name, as the exports do after the grid wrote the file.
            Application app2 = new ApplicationClass();
            Workbook edit = app2.Workbooks.Open(file, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            ((Worksheet)edit.Sheets[1]).Cells[5, 1] = "added";
            edit.Save();
            edit.Close(false, Type.Missing, Type.Missing);
            app2.Quit();

            Application app3 = new ApplicationClass();
            Workbook back = app3.Workbooks.Open(file, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Worksheet sheet = (Worksheet)back.Sheets[1];
            Range used = sheet.UsedRange;
            Assert.Equal("Data", sheet.Name);
            Assert.Equal(5, used.Rows.Count);
            Assert.Equal("00123", (string)sheet.Cells[2, 1].Value2);
            Assert.Equal(1234.5, (double)sheet.Cells[2, 2].Value2);
            Assert.Equal(2469d, (double)sheet.Cells[3, 2].Value2);
            Assert.Equal("=B2*2", (string)sheet.Cells[3, 2].Formula);
            Assert.True((bool)sheet.Cells[1, 1].Font.Bold);
            Assert.Equal("added", used.get_Range("A5", Type.Missing).Text);
            Assert.Equal((int)XlLineStyle.xlContinuous, (int)sheet.get_Range("B3").Borders[XlBordersIndex.xlEdgeBottom].LineStyle);
            back.Close(false);
            app3.Quit();
            File.Delete(file);
        }

        [Fact]
        public void Word_document_is_saved_as_docx_with_paragraphs_and_bold_part()
        {
            string file = TempFile(".docx");
            object missing = System.Reflection.Missing.Value;
            var word = new Microsoft.Office.Interop.Word.Application();
            var doc = word.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            var rng = doc.Paragraphs[1].Range;
            rng.Font.Bold = 0;
            rng.Text = "Title" + Environment.NewLine + Environment.NewLine;
            rng.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            rng = doc.Paragraphs[3].Range;
            rng.Text = "Name: Kim" + Environment.NewLine;
            object start = doc.Content.StoryLength - rng.Text.Length - 1 + 6;
            object end = doc.Content.StoryLength - rng.Text.Length + 8;
            doc.Range(ref start, ref end).Font.Bold = 1;
            object name = file;
            doc.SaveAs2(ref name, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            object dontSave = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
            doc.Close(ref dontSave, ref missing, ref missing);
            word.Quit(ref missing, ref missing, ref missing);

            using (WordprocessingDocument pkg = WordprocessingDocument.Open(file, false))
            {
                W.Paragraph[] paras = pkg.MainDocumentPart.Document.Body.Elements<W.Paragraph>().ToArray();
                Assert.Equal(new[] { "Title", "", "Name: Kim", "" }, paras.Select(p => p.InnerText).ToArray());
                Assert.Equal(W.JustificationValues.Center, paras[0].ParagraphProperties.Justification.Val.Value);
                W.Run bold = paras[2].Elements<W.Run>().Single(r => r.RunProperties.Bold.Val.Value);
                Assert.Equal("Kim", bold.InnerText);
            }
            File.Delete(file);
        }
    }
}
