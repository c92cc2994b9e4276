/*
 * Exports a report grid to an Excel file and reopens it through Excel interop. There it adds a
 * header, title and date line, sets column widths, zoom and portrait orientation, and saves.
 * SetExportExcel runs these steps in order on one ExcelManagement instance whose fields hold the
 * open workbook and sheet, so each helper result is assigned back to _xlWorkSheet. The thread
 * culture is switched to en-US around the Excel work, and the finally block closes the workbook,
 * quits Excel and restores the previous culture.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;

namespace ValvaVio.ReportExportClass
{
    class InventoryAmountManagerExportClass
    {
        #region 필드

        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        #endregion

        #region 생성자

        public InventoryAmountManagerExportClass()
        {
        }

        #endregion


        #region ""ExcelExport"" : 엑셀 전환

        /// <summary>
        /// 엑셀 전환
        /// </summary>
        /// <param name="rptData">리포트 데이터</param>
        /// <param name="bType">확장자 (True(.xls) / False(.xlsx))</param>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            GridView grdView = (GridView)rptData.gcReportData.MainView;

            int CNT = 0;

            // Header alignment is changed on the live grid columns, so it stays on the grid shown
            // on screen after the export.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                if (col.Visible == true)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    CNT++;
                }
            }

            // 엑셀파일로 내보내기
            if (bType == true)
            {
                grdView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                grdView.ExportToXlsx(rptData._sFilePath);
            }

            // The en-US culture is put back once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The switch sits outside the try, so the finally block can always restore oldCulture,
            // the caller's culture.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Opened with ReadOnly false so Save can write back to the file exported just above.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0,
                false, 5, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, false, 
                System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                true, false, System.Reflection.Missing.Value, 
                false, false, false);
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            // 위에서 부터 '시작행' 라인을 '생성' 한다.
            // 라인을 지우면..... 빡셈...ㅋㅋㅋㅋㅋ
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            // The header at A1, title at A3 and date at A4 all fall within the first five rows,
            // the number passed to the insert call above.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1,
                true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign); // 왼쪽 조회건수
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", 1); // 타이틀
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 1); // 날짜
            int MaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 49, "A:B");
     
            if (bType == true)
                excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 99;

            // Portrait is fixed here; rptData.Orientation is not consulted.
            excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlPortrait;

            // Steps progressBar1 from 10 to 100 in 91 sleeps of 10 ms on the calling thread. The
            // Value setter throws ArgumentOutOfRangeException if the bar's range does not cover
            // those values.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            try
            {
                // A save error is only shown in a message box, so the method returns normally once
                // finally has run.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception EX)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(EX.Message, "error", Utils.MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close discards unsaved changes (SaveChanges false); the null check covers an Open
            // that threw before the workbook was stored.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }

        #endregion
    }
}
