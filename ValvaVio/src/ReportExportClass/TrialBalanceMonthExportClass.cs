/*
 * Exports the monthly trial balance grid to .xls or .xlsx and then formats the file through Excel
 * interop under the en-US culture. After five rows are inserted above the data, the left header,
 * title, date, search conditions and, for four or more visible columns, the currency text fill
 * rows 1 to 5. SetTotalManyRows then receives the last data row, the signatures go five rows below
 * it, column widths and zoom are set and the workbook is saved. Closing the workbook, quitting
 * Excel and restoring the culture happen in a finally block, whatever fails first.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
using System.Globalization;
// Excel Import
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid;
using Utils;

namespace ValvaVio.ReportExportClass
{
    class TrialBalanceMonthExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet that each step of one export reads
        /// and reassigns.
        /// </summary>
        private ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public TrialBalanceMonthExportClass()
        {

        }

        /// <summary>
        /// bType true writes .xls and false writes .xlsx; the flag also goes to GetMaxRow and
        /// decides whether the zoom is changed. progressBar1 must accept values from 10 to 100.
        /// </summary>
        public void SetExportExcel(ValvaVio.ReportManager.ReportData rptData,
                                    Boolean bType,
                                    ProgressBar progressBar1,
                                    System.Windows.Forms.Label Labelprogress)
        {
            // 엑셀출력을 위한, Grid Column Index 순서
            int iColCount = 0;
            // The main view must be a GridView, or the cast throws InvalidCastException before any
            // file is written.
            GridView view = (GridView)rptData.gcReportData.MainView;
            foreach (GridColumn gridCol in view.Columns)
            {
                // Only visible columns are counted; the count sets the title and date spans and
                // the currency cell position.
                if (gridCol.Visible == true)
                {
                    gridCol.AppearanceHeader.Options.UseTextOptions = true;
                    gridCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    iColCount++;
                }
            }
            // The grid file is written before Excel is started; all later steps reopen and edit
            // it.
            if (bType)
            {
                view.ExportToXls(rptData._sFilePath);
            }
            else
            {
                view.ExportToXlsx(rptData._sFilePath);
            }

            // The caller's culture is saved so the finally block can restore it even if an Excel
            // call throws.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Opens the exported file as editable and without adding it to the recently used list,
            // storing it on the manager for the finally block to close.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing,
                                            Type.Missing, true, false, Type.Missing, false, false, false);

             // Excel sheet indexes start at 1, so this is the sheet the grid export wrote.
             excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

           // 페이지 셋팅 설정
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            // 행, 열 추가
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true,excelManager._xlWorkSheet, 5);

            // 좌측 주석삽입
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 2, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            // Title 입력
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", (iColCount - 1));
            // 날짜 입력
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", (iColCount - 1));
            // 조회조건
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", false, 3, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            List<string> strAl = new List<string>();
            strAl = excelManager.GetAlphaBet();
            // The currency text needs four or more visible columns; it goes to row 5 at column
            // iColCount-1, with the letter from index iColCount-2 of GetAlphaBet's list, so 6
            // columns give column 5 and index 4.
            if (iColCount >= 4)
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, (iColCount - 1), 30, strAl[iColCount - 2] + "5", true, 1, true, ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);

            // 리포팅 데이터의 마지막 Row 값을 파악한다.
            int iExcelReportMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // The last row is read after the five inserted header rows, so it counts them;
            // SetTotalManyRows gets it with the visible column count.
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet,iColCount, iExcelReportMaxRow);

            // 서명 삽입
            if (rptData._sLSignature != null)
            {
                // Signature blocks sit five rows below the last data row, so last row 40 gives row
                // 45, at columns A (1), C (3) and F (6), each only when its own signature field is
                // non-null.
                rptData._sLSignature = ("  " + rptData._sLSignature);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, (iExcelReportMaxRow + 5), 1, 30, string.Format("A{0}", (iExcelReportMaxRow + 5)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, (iExcelReportMaxRow + 5), 1, "A", 1, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, (iExcelReportMaxRow + 5), 3, 30, string.Format("C{0}", (iExcelReportMaxRow + 5)), true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, (iExcelReportMaxRow + 5), 3, "C", 2, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, (iExcelReportMaxRow + 5), 6, 30, string.Format("F{0}", (iExcelReportMaxRow + 5)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, (iExcelReportMaxRow + 5), 6, "F", 1, true, true, 5);
            }

            // The zoom is set to 98 only for .xlsx; for .xls the sheet keeps whatever zoom the
            // earlier page setup left.
            if (!bType)
                excelManager._xlWorkSheet.PageSetup.Zoom = 98;

            // Columns A to G get width 17.29 first, then H1 gets 18.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17.29, "A:G");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "H1");

            // The progress bar steps from 10 to 100 in 91 steps of 10 ms, about 0.9 seconds on the
            // calling thread.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }
            // A failed save is shown in a message box and not rethrown, so the method returns
            // normally.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (System.Exception e)
            {
                (BaseSingleton<Ne_MessageBox>.Instance).show("" + e.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Close(false) discards any change made after the Save above; Excel is then quit, its
            // process killed and the thread culture restored, even when an earlier step threw.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
