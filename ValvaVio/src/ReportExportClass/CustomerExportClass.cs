/*
 * Exports a customer report grid to an Excel file, then reopens that file through Excel interop to
 * lay it out as a printable report. SetExportExcel first counts the visible grid columns and
 * writes the grid with DevExpress export. It then switches the thread to en-US, opens the first
 * sheet and passes it through a chain of ExcelManagement calls, each taking the worksheet and
 * storing the one returned. Headers, title, date, search conditions and currency go into five rows
 * inserted above the data, and the registration date and signatures go below the last data row.
 * The workbook is saved, then closed, Excel is quit and the culture restored in a finally block.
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
    class CustomerExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet that all steps of one export share;
        /// each step below reads and reassigns _xlWorkSheet on this instance.
        /// </summary>
        private ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public CustomerExportClass()
        {

        }

        /// <summary>
        /// bType picks the format: true writes .xls and false writes .xlsx, and the same flag is
        /// passed to GetMaxRow and picks the zoom. An exception from any step other than the save
        /// leaves the method only after the finally block has closed Excel and restored the
        /// culture. progressBar1 must accept values from 10 to 100.
        /// </summary>
        public void SetExportExcel(ValvaVio.ReportManager.ReportData rptData,
                                    Boolean bType,
                                    ProgressBar progressBar1,
                                    System.Windows.Forms.Label Labelprogress)
        {
            // 엑셀출력을 위한, Grid Column Index 순서
            int iColCount = 0;
            // The cast requires the grid's main view to be a GridView; any other view type throws
            // InvalidCastException here, before any file is written.
            GridView view = (GridView)rptData.gcReportData.MainView;
            foreach (GridColumn gridCol in view.Columns)
            {
                // iColCount counts visible columns only; it later sets the span passed to the
                // title and date calls and decides whether and where the currency text is written.
                if (gridCol.Visible == true)
                {
                    // The header alignment is changed on the live grid columns before the export,
                    // so the on-screen headers keep left alignment after this method returns.
                    gridCol.AppearanceHeader.Options.UseTextOptions = true;
                    gridCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    iColCount++;
                }
            }

             // The grid is written to _sFilePath first; everything after works on that file
             // through Excel.
             if (bType)
             {
                view.ExportToXls(rptData._sFilePath);
             }
             else
             {
                view.ExportToXlsx(rptData._sFilePath);
             }

            // The caller's culture is kept so the finally block can put it back even when an Excel
            // step throws.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Reopens the file just written as editable and without adding it to the recently used
            // list; the workbook is stored on the manager so the finally block can close it.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing,
                                            Type.Missing, true, false, Type.Missing, false, false, false);

            // Excel sheet indexes start at 1, so this is the first sheet, the one the grid export
            // wrote.
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            // 페이지 셋팅 설정
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            // 행, 열 추가
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            
            // 좌측 주석삽입
             excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 49, "A1", true, 3, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
             // 우측 주석삽입
             excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 7, 49, "G1", true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
             
            // Title 입력
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 31, "A3", (iColCount-1));
            // 날짜 입력
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 12, "A4", (iColCount-1));
            // 조회조건
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 18, "A5", false, 3, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            List<string> strAl = new List<string>();
            strAl = excelManager.GetAlphaBet();
            // The currency text needs at least four visible columns; it goes to row 5 at column
            // iColCount-1, with the address letter taken from index iColCount-2 of GetAlphaBet's
            // list. For 8 visible columns that is column 7 and index 6.
            if (iColCount >= 4)
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, (iColCount -1), 18, strAl[iColCount-2]+"5", true, 1, true, ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);

            // 리포팅 데이터의 마지막 Row 값을 파악한다.
            int iExcelReportMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);


            // iExcelReportMaxRow is read after the five header rows were inserted, so it already
            // counts them; the registration and signature rows below are placed relative to it.
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iColCount, iExcelReportMaxRow);

            // A null or empty registration date is skipped; otherwise tabs become seven spaces and
            // the text goes two rows below the last data row in column I, so last row 40 gives
            // I42.
            if ((rptData._sRegistDate ?? "") != "")
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate.Replace("\t", "       "), iExcelReportMaxRow + 2, 9, 0, string.Format("I{0}", (iExcelReportMaxRow + 2)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
 
            // All signature blocks share the row three below the last data row, at columns A (1),
            // D (4) and I (9); each is checked on its own signature field, so any subset may
            // appear.
            if (rptData._sLSignature != null)
            {
                // Only the caller's _sLSignature gets the two leading spaces; the calls below pass
                // _sLSignatureRoot and _sLSignatureName.
                rptData._sLSignature = ("  " + rptData._sLSignature);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, (iExcelReportMaxRow + 3), 1, 30, string.Format("A{0}", (iExcelReportMaxRow + 3)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, (iExcelReportMaxRow + 3), 1, "A", 1, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, (iExcelReportMaxRow + 3), 4, 30, string.Format("D{0}", (iExcelReportMaxRow + 3)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, (iExcelReportMaxRow + 3), 4, "D", 1, true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, (iExcelReportMaxRow + 3), 9, 30, string.Format("I{0}", (iExcelReportMaxRow + 3)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, (iExcelReportMaxRow + 3), 9, "I", 1, true, true, 5);
            }

             // Widths are set through the row-8 cells A to J: A and B get 15, C gets 40, D to J
             // get 15.14; row 6 then gets height 35.
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.0, "A8");

             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.0, "B8");
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 40.0, "C8");
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "D8");
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "E8");
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "F8");
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "G8");
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "H8");
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "I8");
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "J8");
             excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 35, "A6");

             // The zoom differs by format: 86 for .xls and 84 for .xlsx.
             if (bType)
                 excelManager._xlWorkSheet.PageSetup.Zoom = 86;
             else
                 excelManager._xlWorkSheet.PageSetup.Zoom = 84;

             // This report always prints landscape, regardless of any orientation on rptData.
             excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;

             // The progress bar steps from 10 to 100 in 91 steps of 10 ms, about 0.9 seconds on
             // the calling thread, after all formatting and before the save.
             for (int i = 10; i <= 100; i++)
             {

               Thread.Sleep(10);
               progressBar1.Value = i;
             }


             // A failed save is shown in a message box and not rethrown, so the method returns
             // normally and the finally block still closes Excel.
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
             // Close(false) discards any change made after the Save above; the workbook field is
             // cleared, Excel is quit and its process killed, and the thread culture is restored
             // last, whether or not any step threw.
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
