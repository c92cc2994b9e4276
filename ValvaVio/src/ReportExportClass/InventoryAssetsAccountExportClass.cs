/*
 * Exports a report grid to an Excel file, then reopens it through Excel Interop to add headers,
 * signatures, number formats, column widths and row heights before saving. While it centres the
 * visible column headers, SetExportExcel sorts columns by FieldName into three lists of column
 * letters, taken from GetAlphaBet by visible index: money columns, quantity columns, and code
 * columns to be marked as text. Once the sheet is laid out and max is known, these lists drive
 * per-column formats from row 9 to max. The ExcelManagement instance holds the open workbook and
 * sheet across all calls. The finally block closes the workbook, quits Excel and restores the
 * thread culture.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using System.Threading;

/// <summary>
/// Additional namespaces are Imported for Working of Excel
/// </summary>
using System.Reflection;
using System.Globalization;

using Excel = Microsoft.Office.Interop.Excel;
using static ValvaVio.ReportManager;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using ValvaVio.ExcelClass;

namespace ValvaVio.ReportExportClass
{
    class InventoryAssetsAccountExportClass
    {
        #region ▶ Excel Management Class

        /// <summary>
        /// The workbook and sheet fields of this instance are shared by every step below and are
        /// cleared in the finally block. An object should therefore run one export at a time.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        #endregion

        
        #region ▶ SetExportExcel Method

        public InventoryAssetsAccountExportClass() { }
        /// <summary>
        /// Excel Export Logic
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView gvReportData = (GridView)rptData.gcReportData.MainView;
            // The three lists hold column letters, not field names. The three field-name sets do
            // not overlap, so a column lands in at most one list.
            List<String> gDataMonney = new List<String>();
            List<String> gDataCount = new List<String>();
            List<String> gDataString = new List<String>();
            // gAlphaBet turns a visible index into a column letter. It needs more entries than the
            // highest VisibleIndex + 2 of any code column, and more than the highest VisibleIndex
            // of the other columns, or indexing throws ArgumentOutOfRangeException.
            List<String> gAlphaBet = excelManager.GetAlphaBet();
            int gColcnt = 0;
            foreach (GridColumn gColumn in gvReportData.Columns)
            {
                if (gColumn.Visible)
                {
                    gColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    gColcnt++;

                    if (gColumn.FieldName == "BASE_AMOUNT" || gColumn.FieldName == "INPUT_AMOUNT" || gColumn.FieldName == "OUTPUT_AMOUNT" || gColumn.FieldName == "STOCK_AMOUNT" || gColumn.FieldName == "AVE_AMOUNT")
                    {
                        // Money and quantity columns use VisibleIndex unchanged, so a column at
                        // visible index 4 takes gAlphaBet[4].
                        gDataMonney.Add(gAlphaBet[gColumn.VisibleIndex]);
                    }

                    if (gColumn.FieldName == "BASE_QTY" || gColumn.FieldName == "INPUT_QUANTITY" || gColumn.FieldName == "OUTPUT_QUANTITY" || gColumn.FieldName == "STOCK_QUANTITY")
                    {
                        gDataCount.Add(gAlphaBet[gColumn.VisibleIndex]);
                    }

                    if (gColumn.FieldName == "ACC_CD" || gColumn.FieldName == "COR_ACC_CD")
                    {
                        // Code columns take the letter two places further than their visible
                        // index, so VisibleIndex 3 gives gAlphaBet[5].
                        gDataString.Add(gAlphaBet[gColumn.VisibleIndex + 2]);
                    }

                }
            }

            // bType picks .xls (true) or .xlsx (false). The same flag is passed on to GetMaxRow.
            if (bType)
            {
                gvReportData.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gvReportData.ExportToXlsx(rptData._sFilePath);
            }

            // The thread culture is en-US only around the Interop work and is restored in the
            // finally block. The grid export above still runs under the user's culture.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // The exported file is reopened writable, so the changes below can be saved back to
            // the same path. Sheets[1] is the first sheet, because Interop indexes start at 1.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20d, 20d, 0, 0, true, false, true, true);
            // Rows 1 to 5 take the left header at A1, the right header at R1 (column 18), the
            // title at A3, the date at A4 and the custom info at A5. Title and date receive a
            // fixed 19, not a count of visible columns.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 5, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 18, 42, "R1", true, 3, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", (18 + 1));
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", (18 + 1));
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            // The signature blocks are written on row max + 5, so a max of 40 gives row 45. Every
            // format range below also ends at max.
            int max = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            // The left, centre and right blocks go to columns A (1), J (10) and R (18), and each
            // number matches its letter. A block is written only when its signature field is
            // non-null, and its text comes from the Root and Name fields.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, max + 5, 1, 30, string.Format("{0}{1}", "A", max + 5), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, (max + 5), 1, "A", 3, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, max + 5, 10, 30, string.Format("{0}{1}", "J", max + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, (max + 5), 10, "J", 2, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, max + 5, 18, 30, string.Format("{0}{1}", "R", max + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, (max + 5), 18, "R", 2, true, true, 5);
            }
            // Formats run from row 9 to max; rows 6 to 8 are left alone, as a data body starting
            // at row 9 is assumed. Money columns get the "VND" format and quantity columns the
            // "USD" format through SetQuantityFormatExcel.
            foreach (String sAlpha in gDataMonney)
            {
                // get_Range treats the two cells as opposite corners. If max is below 9, the range
                // still spans both rows, so C9 and C7 give C7:C9.
                String firstCell = String.Format("{0}{1}", sAlpha, "9");
                String lastCell = String.Format("{0}{1}", sAlpha, max);
                excelManager.SetFormatExcel(firstCell, lastCell, "VND");
            }
            foreach (String sAlpha in gDataCount)
            {
                String firstCell = String.Format("{0}{1}", sAlpha, "9");
                String lastCell = String.Format("{0}{1}", sAlpha, max);
                excelManager.SetQuantityFormatExcel(firstCell, lastCell, "USD");
            }
            foreach (String sAlpha in gDataString)
            {
                String firstCell = String.Format("{0}{1}", sAlpha, "9");
                String lastCell = String.Format("{0}{1}", sAlpha, max);
                // The "@" NumberFormat is Excel's text format, applied to the code columns found
                // above.
                excelManager._xlWorkSheet.get_Range(firstCell, lastCell).NumberFormat = "@";
            }

            #region [ Integration Data Input - Excel Cell Width Management ]
            // Widths are fixed per letter from A to W and do not follow the grid's columns. A:B
            // are set to 0.5, much narrower than any other column.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 0.5, "A:B");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "G:H");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "I1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.15, "J1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "K1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.15, "L1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "M1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "N1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "O1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "P1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "Q1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "R1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "S1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "T1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "U1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "V:W");

            #endregion
            // Both file formats get zoom 48.
            if (bType)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 48;
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 48;
            }

            // Row heights are adjusted over A6 to Q{max} for rows 6 to max, so a max of 40 gives
            // A6:Q40. Columns after Q fall outside this range.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", (6)), string.Format("{0}{1}", "Q", max), (6), max);
            // The bar steps from 10 to 100 with a 10 ms pause at each step, about 0.9 s on the
            // calling thread. ProgressBar throws for values outside its Minimum to Maximum range.
            for (int k = 10; k <= 100; k++)
            {
                Thread.Sleep(10);
                progressBar1.Value = k;
            }
            try
            {
                // A save failure is only shown in a message box and is not rethrown, so the
                // finally block still closes Excel and the method returns normally.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error");

            }
            }
            finally
            {
            // Close with SaveChanges false discards anything not saved above. The null check skips
            // Close when no workbook was set.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null; ;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion

    }
}
