/*
 * Exports a report grid to an Excel file, then reopens that file through Excel Interop to add
 * headers, a title, signature blocks, number formats, column widths and row heights before saving
 * it. SetExportExcel first records which visible grid columns hold amounts, quantities or account
 * codes as sheet column letters, then writes the workbook, and later uses those letters to format
 * ranges. The ExcelManagement instance holds the workbook and sheet between calls, and each
 * formatting helper's returned sheet is stored back in it. The finally block closes the workbook,
 * quits Excel and restores the thread culture even when a step throws.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using ValvaVio.ExcelClass;
using AccountManager;
using Utils;
using System.Threading;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Holds one ExcelManagement whose _xlWorkBook and _xlWorkSheet fields carry state across every
    /// step of SetExportExcel.
    /// </summary>
    class CurrencyLedgerExportClass
    {
        // Excel Class
        ExcelManagement excelManager = new ExcelManagement();
        public CurrencyLedgerExportClass()
        {
        }

        // Export Excel
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // These lists hold sheet column letters, not field names, so the later loops can build
            // ranges such as "E9" to "E120".
            List<string> lsMoneyCol = new List<string>();
            List<string> lsQuantityCol = new List<string>();
            List<string> lsAccountCol = new List<string>();
            int nCnt = 0;
            // The cast throws InvalidCastException if the grid's MainView is not a GridView.
            DevExpress.XtraGrid.Views.Grid.GridView pView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            List<string> alpha_bet = excelManager.GetAlphaBet();
            // Hidden columns are skipped, so only columns that appear in the exported sheet get a
            // letter.
            foreach (DevExpress.XtraGrid.Columns.GridColumn pColumn in pView.Columns)
            {
                if (pColumn.Visible)
                {
                    pColumn.AppearanceHeader.Options.UseTextOptions= true;
                    
                    pColumn.AppearanceHeader.TextOptions.HAlignment= DevExpress.Utils.HorzAlignment.Near;
                    nCnt++;
                    if (pColumn.FieldName == "BASE_AMOUNT" || pColumn.FieldName=="INPUT_AMOUNT" || pColumn.FieldName=="OUTPUT_AMOUNT" || pColumn.FieldName=="STOCK_AMOUNT" || pColumn.FieldName == "EXCHANGE_RATE")
                    {
                        // The column letter is taken from the GetAlphaBet list at the column's
                        // VisibleIndex, so a column at visible index 4 gets the fifth entry; a
                        // field matching none of these names keeps the export's default format.
                        lsMoneyCol.Add(alpha_bet[pColumn.VisibleIndex]);
                    }
                    if (pColumn.FieldName == "BASE_QTY" || pColumn.FieldName=="INPUT_QUANTITY" || pColumn.FieldName=="OUTPUT_QUANTITY" || pColumn.FieldName == "STOCK_QUANTITY")
                    {
                        lsQuantityCol.Add(alpha_bet[pColumn.VisibleIndex]);
                    }
                    if (pColumn.FieldName == "ACC_CD" || pColumn.FieldName == "COR_ACC_CD")
                        lsAccountCol.Add(alpha_bet[pColumn.VisibleIndex]);
                }
            }

            // bType picks the file format: true writes .xls, false writes .xlsx, to the same path
            // that is reopened below.
            if (bType)
            {
                pView.ExportToXls(rptData._sFilePath);

            }
            else
            {
                pView.ExportToXlsx(rptData._sFilePath);
            }
            // Switches the current thread to en-US for the Interop calls that follow; the previous
            // culture is put back once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
           
            // Reopens the file just written so that Interop can edit the grid export in place.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            // Excel Page Setup
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            // Inserts five rows at the top of the sheet, which leaves room for the header, title,
            // date and custom info written to rows 1 to 5.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            // Data Info
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 5, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 12, 42, "L1", true, 3, true, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 14);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 14);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            // rowCnt is read after the rows have been inserted, so it covers the header rows as
            // well as the grid data; it sets the lower bound of every range below and the row used
            // for signatures.
            int rowCnt = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            // Each signature block is optional and sits five rows below rowCnt, at column A (1), G
            // (7) or M (13) for the left, centre and right signatures.
            if (rptData._sLSignature != null)
            {
                // The two leading spaces are written into the caller's report data object.
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, rowCnt + 5, 1, 30, string.Format("A{0}", rowCnt + 5), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, rowCnt + 5, 1, "A", 2, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, rowCnt + 5, 7, 30, string.Format("G{0}", rowCnt + 5), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, rowCnt + 5, 7, "G", 2, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, rowCnt + 5, 13, 30, string.Format("M{0}", rowCnt + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, rowCnt + 5, 13, "M", 2, true, true, 5);
            }

            // Each formatting range runs from row 9 down to rowCnt in the recorded column; amount
            // columns use the "VND" format and quantity columns the "USD" format of
            // SetFormatExcel.
            foreach (string alpha in lsMoneyCol)
            {
                string _sRange_F = string.Format("{0}9", alpha);
                string _sRange_L = string.Format("{0}{1}", alpha, rowCnt);
                excelManager.SetFormatExcel(_sRange_F, _sRange_L, "VND");
            }
            foreach (string alpha in lsQuantityCol)
            {
                string _sRange_F = string.Format("{0}9", alpha);
                string _sRange_L = string.Format("{0}{1}", alpha, rowCnt);
                excelManager.SetFormatExcel(_sRange_F, _sRange_L, "USD");
            }
            foreach (string alpha in lsAccountCol)
            {
                string _sRange_F = string.Format("{0}9", alpha);
                string _sRange_L = string.Format("{0}{1}", alpha, rowCnt);
                // "@" is Excel's text format, so account codes stay text and keep any leading
                // zeros instead of being read as numbers.
                excelManager._xlWorkSheet.get_Range(_sRange_F, _sRange_L).NumberFormat = "@";
            }
            // 열폭
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A:B");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "C:D");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "G:O");


            // 진행바
            for (int g = 30; g <= 95; g++)
            {
                // The loop takes 66 steps of 10 ms, about 0.66 s, and blocks the calling thread
                // while the bar goes from 30 to 95; the bar's Maximum must be at least 95 or
                // setting Value throws.
                Thread.Sleep(10);
                progressBar1.Value = g;
            }

            // Default - Screen (68%)
            if (bType == true)
            {   //A4
                // Both page types currently use the same 68% zoom.
                excelManager._xlWorkSheet.PageSetup.Zoom = 68;
            }
            else
            {   //A5
                excelManager._xlWorkSheet.PageSetup.Zoom = 68;
            }
            // Grid Area Row Height
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "P", rowCnt), 6, rowCnt);

            // 저장 및 종료
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception e)
            {
                // A failed save is shown in a message box and not rethrown, so the finally block
                // still closes Excel.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Close(false) discards unsaved changes, so anything not written by Save above is
            // lost.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false);
            excelManager._xlWorkBook = null;
            // Quit alone may leave the Excel process running, so KillExcelApplicationProcess is
            // called after it.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            // The culture is restored last so that every Interop call, the cleanup included, ran
            // under en-US.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
