/*
 * Exports a report grid to an Excel file with the DevExpress exporter, then reopens that file
 * through Excel interop to build the printable sheet. The header text, title, date line and
 * currency note go at the top, a totals step runs over the data, and up to three signature blocks
 * go five rows below the last data row. Column widths and zoom are set last, then the file is
 * saved. The ExcelManagement instance carries the Excel application, workbook and worksheet
 * between steps, and most helper calls hand the sheet back to be reassigned. The finally block
 * closes the workbook, quits Excel and restores the thread culture, even when an earlier step
 * throws.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ValvaVio.ExcelClass;
using Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Excel = Microsoft.Office.Interop.Excel;

namespace ValvaVio.ReportExportClass
{
    class DetailReportExportClass
    {
        /// <summary>
        /// Holds the workbook and worksheet that every step of SetExportExcel reads and reassigns.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public DetailReportExportClass()
        { }
        /// <summary>
        /// Increments the char 'A' 24 times, so the list runs from "A" to "X", indexed from zero:
        /// index 0 is "A" and index 6 is "G".
        /// </summary>
        public List<string> GetAlphaBet()
        {
            char cIndex = 'A';
            List<string> list = new List<string>();
            for (int i = 0; i < 24; i++)
            {
                list.Add(cIndex.ToString());
                cIndex++;
            }
            return list;
        }
        #region SetExportExcel(Excel 사용내역보고서 Export)
        /// <summary>
        /// When bType is true the .xls writer is used, otherwise .xlsx, and the same flag is passed
        /// to the last-row search so that it matches the written format.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView grView = (GridView)rptData.gcReportData.MainView;
            int iColumnVisibleCount = 0;
            // The visible-column count sets every column-based position below: the title and date
            // span, the currency cell and the signature columns. Header alignment is changed
            // before export so that the exported header picks it up.
            foreach (GridColumn gCol in grView.Columns)
            {
                if (gCol.Visible)
                {
                    gCol.AppearanceHeader.Options.UseTextOptions = true;
                    gCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    iColumnVisibleCount++;
                }
            }

            if (bType)
            {
                grView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                grView.ExportToXlsx(rptData._sFilePath);
            }

            // The culture is switched before Excel opens the file and restored once Excel has been
            // closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            
            // The file is opened read-write (ReadOnly false), with link updating off (0),
            // editable, and not added to the recent-file list.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing,
                Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            
            // Excel interop sheet indexes start at 1, so this is the first sheet, which holds the
            // exported grid.
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1,
                42, "A1", true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", iColumnVisibleCount - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", iColumnVisibleCount - 1);

            List<string> aCHAR = GetAlphaBet();
            // With 8 visible columns the note goes to column 7 at aCHAR[6] + "5", which is "G5".
            // Fewer than 4 visible columns skip it, and since aCHAR stops at "X", count - 2 must
            // stay below 24.
            if (iColumnVisibleCount >= 4)
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, iColumnVisibleCount - 1,
                30, aCHAR[(iColumnVisibleCount - 2)] + "5", true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);

            // The signature rows below are placed at RowsCount + 5, so they sit after the data and
            // the totals written next.
            int RowsCount = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iColumnVisibleCount, RowsCount);

            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, RowsCount + 5, 1,
                    30, "" + ReportManager.chars[0] + (RowsCount + 5) + "", true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, RowsCount + 5, 1, ReportManager.chars[0], 1, true, true, 5);
            }

            // Integer division puts the centre signature near the middle. For example, 8 visible
            // columns give column 4 at chars[3], and 7 give column 3 at chars[2].
            int nColumnIndex = iColumnVisibleCount / 2;
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, RowsCount + 5, nColumnIndex,
                    30, "" + ReportManager.chars[nColumnIndex - 1] + (RowsCount + 5) + "", true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, RowsCount + 5, nColumnIndex, ReportManager.chars[nColumnIndex - 1], 2, true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, RowsCount + 5, iColumnVisibleCount - 1,
                    30, "" + ReportManager.chars[iColumnVisibleCount - 2] + (RowsCount + 5) + "", true, 1, true, ExcelManagement.TextAlignType.CENTER);
                // The right signature and its name are both written at chars[count - 2].
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, RowsCount + 5, iColumnVisibleCount - 1, ReportManager.chars[iColumnVisibleCount - 2], 1, true, true, 5);
            }

            // Applies one width, 13, to every column from A through Q, whatever the visible count.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13, "A:Q");

            // The .xls output is zoomed to 62% and the .xlsx output to 60%.
            if(bType) excelManager._xlWorkSheet.PageSetup.Zoom = 62;
            else excelManager._xlWorkSheet.PageSetup.Zoom = 60;

            // Steps the bar from 10 to 100 in 91 steps, with a 10 ms pause each, about 0.9 s on
            // the calling thread. The bar's Maximum must be at least 100.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }
            
            // A save failure is shown in a message box and not rethrown, so the finally block
            // still closes Excel.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex) { Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK); }

            }
            finally
            {
            // Close(false) discards any changes not yet saved. Quit and
            // KillExcelApplicationProcess then run even when the workbook is null, and the
            // caller's culture is restored last.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion
    }
}
