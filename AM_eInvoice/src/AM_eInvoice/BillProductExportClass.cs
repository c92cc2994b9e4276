/*
 * Builds an Excel template for bill product data. It asks for a save path, builds six localized
 * column headings, and passes them to the base export routine. The workbook filler formats columns
 * A to F as text and writes the headings in row 1. It writes a labelled copy of each heading in
 * row 3 and lists VAT rate choices under the sixth column.
 */
using AccountManager;
using AccountManager.Forms.InformationManagement.ExcelExportManagement;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Utils;

namespace AM_eInvoice
{
    public class BillProductExportClass : ExportExcelBaseClass
    {
        public BillProductExportClass() { }

        public void ProcessExport(string generatedFileName)
        {
            // 1. Get path save file from dialog
            string exportFileDir = base.getFileNameFromDialog(generatedFileName);
            // An empty or null path skips the whole export, and no wait form is shown.
            if (!string.IsNullOrEmpty(exportFileDir))
            {
                try
                {
                    Common.ShowWaitForm(null);

                    // 2. Init column names
                    List<string> columnNames = this.initExcelBaseFileColumnNames();

                    // The wait form is closed before saving, so it covers only building the
                    // headings.
                    Common.CloseWaitForm();

                    // 3. Save to file
                    SaveToExcelBaseFile(columnNames, exportFileDir);
                }
                catch (Exception ex)
                {
                    // Errors, including those raised while saving, are only traced with their
                    // message and not rethrown, so the caller sees no failure.
                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                }
            }
        }

        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            object missing = Missing.Value;
            Worksheet worksheet = (Worksheet)wb.ActiveSheet;
            // Text format ("@") on A to F, one column per heading, keeps entered values such as
            // "05" from being turned into numbers.
            Range range = worksheet.get_Range("A:F", missing);
            range.NumberFormat = "@";

            for (int index = 0; index < columnNames.Count; index++)
            {
                string str = columnNames[index];
                // Excel cells are 1-based, so list index 0 lands in column A.
                worksheet.Cells[1, index + 1] = str;
            }

            for (int index = 0; index < columnNames.Count; index++)
            {
                string str = columnNames[index];
                // Row 2 stays blank. Each row-3 cell is the heading, then ": ", then the localized
                // text for key FILE_MANAGER_30.
                worksheet.Cells[3, index + 1] = str + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30");

                // Index 5 is the sixth heading, the VAT column F. Rows 4 to 6 list the values 0, 5
                // and 10; if lblVAT resolves to "VAT", F6 reads "10 (VAT 10%)".
                if (index == 5)
                {
                    worksheet.Cells[4, index + 1] = "0 (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT") + " 0%)";
                    worksheet.Cells[5, index + 1] = "5 (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT") + " 5%)";
                    worksheet.Cells[6, index + 1] = "10 (" + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT") + " 10%)";
                }
            }

            base.autoFitColumns(worksheet);
            // Saves with exclusive access mode: an .xlsx name as an Open XML workbook, any other in
            // the legacy workbook format.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing, missing);
        }

        #region private methods

        /// <summary>
        /// init column names
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            // The order is relied on when filling the sheet: the VAT heading must stay at index 5,
            // or the rate choices land under another column.
            return new List<string>
            {
                BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_NM"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("UnitNM"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT")
            };
        }

        #endregion
    }
}
