/*
 * Exports a DevExpress grid report to an Excel file, then reopens that file through Excel interop
 * to decorate it. SetExportExcel writes the grid with ExportToXls or ExportToXlsx and opens the
 * result in the shared ExcelManagement instance. It then shifts the data down five rows and adds a
 * header, title, date, optional currency line, totals and up to three signature blocks below the
 * last used row. GetMaxRow reads that last row through the same worksheet field, so it only works
 * once the workbook is open. The finally block closes the workbook, quits Excel and restores the
 * thread culture.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Globalization;
using ValvaVio.ExcelClass;
using Utils;
using System.Reflection;

namespace ValvaVio.ReportExportClass
{
    class GeneralReportExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet that both methods use; each
        /// ExcelManagement call returns a worksheet that is stored back into _xlWorkSheet.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();

        public GeneralReportExportClass()
        {
        }

        /// <summary>
        /// Builds the 26 one-letter column names "A" to "Z" by incrementing a char from 'A';
        /// columns after Z are not produced.
        /// </summary>
        public List<string> GetAlphaBet()
        {
            char strAlphaBet = 'A';
            List<string> AlphaBet = new List<string>();
            for (int i = 0; i < 26; i++)
            {
                AlphaBet.Add(strAlphaBet.ToString());
                strAlphaBet++;
            }

            return AlphaBet;
        }

        /// <summary>
        /// Asks FindCellLastRow for the last row of each column A to Z, then returns the largest;
        /// for example, per-column results 12, 30 and 7 give 30.
        /// </summary>
        private int GetMaxRow(bool bType)
        {
            List<int> LogRow = new List<int>();

            List<string> lstAlphabet = GetAlphaBet();
            for (int i = 0; i < lstAlphabet.Count; i++)
            {
                int nRow = excelManager.FindCellLastRow(excelManager._xlWorkSheet, lstAlphabet[i].ToString(), 1, bType); ;
                LogRow.Add(nRow);
            }
            int MaxRow = LogRow[0];

            for (int i = 0; i < LogRow.Count; i++)
            {
                if (MaxRow < LogRow[i])
                {
                    MaxRow = LogRow[i];
                }
            }
            return MaxRow;
        }

        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView view = rptData.gcReportData.MainView as GridView;
            // Counts only visible columns; this count decides the title and date merge span and
            // where the currency and signature cells go.
            int nColumnCols = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    nColumnCols++;
                }
            }

            // True writes the older .xls format and false writes .xlsx; the same flag later
            // selects the print zoom and is passed to GetMaxRow.
            if (bType)
            {
                view.ExportToXls(rptData._sFilePath);
            }
            else
            {
                view.ExportToXlsx(rptData._sFilePath);
            }

            // Workbook values are formatted with en-US from here on, and the change is undone once
            // Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Reopens the file just written to _sFilePath, so every later step edits the saved
            // grid output.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value,
              Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);

            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            // Inserts five rows above the exported grid, making room for the header in row 1, the
            // title in row 3, the date in row 4 and the currency in row 5.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", nColumnCols - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", nColumnCols - 1);

            List<string> lstAlphabet = GetAlphaBet();
            // Currency goes in column nColumnCols-1, with its letter taken from
            // lstAlphabet[nColumnCols-2]; with 6 visible columns that is cell "E5". It is skipped
            // when fewer than 4 columns are visible.
            if (nColumnCols >= 4)
            {

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, nColumnCols - 1, 30, string.Format("{0}{1}", lstAlphabet[nColumnCols - 2], 5), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
            }

            // Measured after the five-row insert, so the count includes the added header rows.
            int maxRow = GetMaxRow(bType);

            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, nColumnCols, maxRow);

            // Each signature block sits at row maxRow + 5. Left goes in column 1, centre in
            // nColumnCols/2 and right in nColumnCols-1; with 8 columns these are columns 1, 4 and
            // 7. Letters come from ReportManager.chars at index column-1.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, maxRow + 5, 1, 30, string.Format("{1}{0}", maxRow + 5, ReportManager.chars[0]), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, maxRow + 5, 1, ReportManager.chars[0], 1, true, true, 5);
            }

            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, maxRow + 5, nColumnCols / 2, 30, string.Format("{1}{0}", maxRow + 5, ReportManager.chars[nColumnCols / 2 - 1]), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, maxRow + 5, nColumnCols / 2, ReportManager.chars[nColumnCols / 2 - 1], 2, true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, maxRow + 5, nColumnCols - 1, 30, string.Format("{1}{0}", maxRow + 5, ReportManager.chars[nColumnCols - 2]), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, maxRow + 5, nColumnCols - 1, ReportManager.chars[nColumnCols - 2], 1, true, true, 5);
            }

            if (bType)
                excelManager._xlWorkSheet.PageSetup.Zoom = 89;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 87;

            excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.29, "A:I");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 22, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 22, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "H1");

            // Steps the progress bar from 10 to 100 with 10 ms pauses, about 0.9 s in total, on
            // the calling thread; it is not tied to the Excel work.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;

            }
            // A save failure is shown in a message box instead of being rethrown, so cleanup in
            // finally still runs and the method returns normally.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Closes without saving, since any save already happened above; the field is then
            // cleared so a closed workbook is not reused.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();

            excelManager.KillExcelApplicationProcess();
            // Restores the culture captured before the export, including when an Excel step
            // throws.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
