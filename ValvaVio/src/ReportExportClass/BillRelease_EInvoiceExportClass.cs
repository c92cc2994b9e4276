/*
 * Exports a report grid to an Excel file, then reopens that file through Excel interop to lay it
 * out for printing. SetExportExcel writes the grid's main view to the report's file path and opens
 * the first sheet in a shared ExcelManagement instance. It then adds margin rows and columns,
 * header, title, date and custom info, signature blocks under the data, fixed column widths and
 * row heights, and saves. Each helper returns the worksheet, which is stored back in the manager's
 * field so the next step works on it. The finally block closes the workbook, quits Excel and
 * restores the thread culture.
 */
using ValvaVio.ExcelClass;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using static ValvaVio.ReportManager;
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Utils;

namespace ValvaVio.ReportExportClass
{
    class BillRelease_EInvoiceExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet shared by every step of an export
        /// made through this object.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public BillRelease_EInvoiceExportClass()
        {
        }



        #region Export Excel

        /// <summary>
        /// bType true writes the legacy XLS format and false writes XLSX; the same flag is passed
        /// to GetMaxRow. progressBar1 is filled from 10 to 100 near the end.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, System.Windows.Forms.ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            // 그룹처리를 위한 View 변환
            var mainView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;

            // 컬럼 속성 변경
            int _iCnt = 0;
            // Left-aligns the visible column headers and counts them; _iCnt - 1 is passed as the
            // span for the title and date lines, so 8 visible columns give 7.
            foreach (GridColumn columnHeader in mainView.Columns)
            {
                if(columnHeader.Visible == true)
                {
                    columnHeader.AppearanceHeader.Options.UseTextOptions = true;
                    columnHeader.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    _iCnt++;
                }
            }

            // 그리드뷰 XLSX 변환
            if (bType)
            {
                // The grid is exported before Excel opens the file, so the workbook below starts
                // from this output.
                mainView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                mainView.ExportToXlsx(rptData._sFilePath);
            }


            // The current culture is saved so the finally block can restore it; the interop calls
            // in between run under en-US.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // The workbook is opened for writing, not read-only, so Save later writes the layout
            // back into the exported file.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing,
            Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];


            // 출력을 위한 Page Design
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, false, 0, 35, 0, 0, true, false, true, true);

            // 열숨김 & 첫번째행(상단여백 확보 행)/첫번째열(왼쪽여백 확보 행) 삽입
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            // Header 입력
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);

            // Title/Date/CustomInfo 입력
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 20, "A3", _iCnt - 1);
            // Row 4 receives the date info and row 5 the custom info, under the header in row 1
            // and the title in row 3.
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 20, "A4", _iCnt - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 20, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            // 내용 MaxValue
            int _iMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", _iMaxRow + 1, 6, 0, "", false, 0, false, ExcelManagement.TextAlignType.NONE);

            // 서명 적용(좌/중/우)
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                // Signature blocks go four rows below the last data row, at columns A, D and G (1,
                // 4 and 7); with a last data row of 20 they land in row 25.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, _iMaxRow + 5, 1, 30, string.Format("A{0}", _iMaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, _iMaxRow + 5, 1, "a", 1, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, _iMaxRow + 5, 4, 30, string.Format("D{0}", _iMaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, _iMaxRow + 5, 4, "d", 1, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, _iMaxRow + 5, 7, 30, string.Format("G{0}", _iMaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, _iMaxRow + 5, 7, "g", 1, true, true, 5);
            }

            // 열 너비 조절 & 높이는 자동맞춤
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.29, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.71, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.29, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.86, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.29, "H1");
            // After the fixed widths for columns A to H, the print zoom is set to 91 percent.
            excelManager._xlWorkSheet.PageSetup.Zoom = 91;
            // Row 6 is where the grid output begins, below the five info rows; its cells from A to
            // G are centered.
            excelManager._xlWorkSheet.get_Range(string.Format("A{0}:G{1}", 6, 6), Type.Missing).HorizontalAlignment = (Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter);
            // Row heights are adjusted for the grid area from A6 to G at the last data row.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "G", _iMaxRow), 6, _iMaxRow);

            //progressBar 출력
            for (int i = 10; i <= 100; i++)
            {
                // The bar advances in 91 steps of 10 ms each, about 0.9 seconds on the calling
                // thread. This is timed only and does not reflect export progress.
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A save error is shown in a message box and not rethrown, so the method returns
            // normally and the finally block still runs.
            try { excelManager._xlWorkBook.Save(); } //저장
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // This runs even if opening the workbook failed. The workbook is closed without saving
            // again, Excel is quit, and any remaining Excel process is killed.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            /* EXCEL 종료 진행 처리 */
            excelManager._ExcelApp.Quit();

            //엑셀 프로세서 남아 있을 경우 강제 종료
            excelManager.KillExcelApplicationProcess();
            // The culture is restored last, after all interop calls have finished.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

       
        #endregion
    }
}
