/*
 * Exports the grid in a ReportData to an .xls or .xlsx file, then reopens that file through Excel
 * Interop to add a header line, a title, date info and up to three signature blocks, set page
 * layout and save it. The DevExpress grid writes the raw table first; the ExcelManagement instance
 * then holds the open workbook and sheet, and each of its helpers takes the sheet and returns it,
 * so the calls run in the order shown. The thread culture is switched to en-US for the Interop
 * work and restored afterwards, and Excel is closed and its process killed whether or not saving
 * succeeds.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Threading;
using System.Globalization;
using Utils;
namespace ValvaVio.ReportExportClass
{
    class ManagementOfUnitCodeExportClass
    { 
        /// <summary>
        /// Holds the Excel application, workbook and sheet for this exporter; SetExportExcel fills
        /// _xlWorkBook and _xlWorkSheet and clears the workbook reference again in its finally
        /// block.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ExcelClass.ExcelManagement();
        public ManagementOfUnitCodeExportClass()
        {

        }
        /// <summary>
        /// 호기별관리항 리스트 - 엑셀 저장 
        /// </summary>
        /// <param name="rptData"></param>
        public void SetExportExcel(ReportManager.ReportData rptData, Boolean bType, ProgressBar progressBar1, Label Labelprogress)
        {
            //그리드 뷰에서 컬럼 해더 값이 보이면 읽어온다.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            // Counts visible columns; the title and date helpers receive iReadCount-1, so 4
            // visible columns pass 3.
            int iReadCount = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn Column in gridView.Columns)
            {
                if (Column.Visible == true)
                {
                    // UseTextOptions must be true for the HAlignment set next to take effect, and
                    // it is set before the grid export runs.
                    Column.AppearanceHeader.Options.UseTextOptions = true;
                    Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    iReadCount++;
                }
            }
            // bType true writes the xls format and false writes xlsx; the same flag later goes to
            // GetMaxRow and picks the zoom.
            if (bType)
            {
                //엑셀 2003 확장자:xls
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                //엑셀 2007,2010 이상 버전:xlsx
                gridView.ExportToXlsx(rptData._sFilePath);
            }
            //달력 정보 미국으로 변환 
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is swapped only after the grid export, so only the Interop calls run
            // under en-US; the finally block puts the saved culture back even if a step throws.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            //엑셀저장      
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            // Header text goes to row 1, the title to row 3 and date info to row 4, after
            // ExcelInsertRowColumn has run with 5.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", iReadCount-1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", iReadCount-1);
            // Signatures are placed five rows below the last used row: if GetMaxRow returns 40
            // they go on row 45, left in A, centre in B and right in C.
            int iValue=excelManager.GetMaxRow(excelManager._xlWorkSheet,bType);
            if (rptData._sLSignature != null)
            {
                // Prefixing two spaces changes the caller's ReportData object; the cells below are
                // filled from _sLSignatureRoot and _sLSignatureName.
                rptData._sLSignature = "  "+rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iValue + 5, 1, 30, string.Format("A{0}", iValue+5), false, 1, false, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iValue + 5, 1, "A", 0, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iValue + 5, 2, 30, string.Format("B{0}", iValue+5), false, 1, false, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iValue + 5, 2, "B", 0, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iValue + 5, 3, 30, string.Format("C{0}", iValue + 5), false, 1, false, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iValue + 5, 3, "C", 0, true, true, 5);
            }
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 49, "A:D");
            if (bType) excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            else excelManager._xlWorkSheet.PageSetup.Zoom = 98;
            excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;
            // Steps the progress bar from 10 to 100 with 10 ms pauses, 91 steps or about 0.9 s;
            // the bar's Maximum must be at least 100, otherwise setting Value throws.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }
            // A failed save is only reported in a message box; the method still returns normally
            // and the finally block closes the workbook without saving.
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
            // Close(false) discards unsaved changes; Quit and KillExcelApplicationProcess run even
            // when an earlier step threw.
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
