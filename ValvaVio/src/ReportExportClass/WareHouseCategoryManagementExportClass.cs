/*
 * Exports a DevExpress grid to an Excel file, then reopens it through interop to add a header,
 * title, date line, up to three signature boxes in columns A to C, two column widths and print
 * settings, and saves it. SetExportExcel performs the whole sequence, with all interop work inside
 * a try. Its finally block closes the workbook, quits Excel through the excelManager field and
 * restores the thread culture. Each helper result is stored back in _xlWorkSheet so the next
 * helper receives it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraPrinting.Export.Pdf;
using DevExpress.XtraPrinting.Export.Text;
using DevExpress.XtraPrinting.Export.Image;
using DevExpress.XtraPrinting.Export.Rtf;
using DevExpress.XtraPrinting.Export.Web;


using System.Data.SqlClient;
using System.Data.OleDb;




using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Holds one ExcelManagement instance for its whole lifetime, and SetExportExcel quits that
    /// instance's Excel application in its finally block.
    /// </summary>
    class WareHouseCategoryManagementExportClass
    {

        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public WareHouseCategoryManagementExportClass()
        {
 
         

        }




        // 엑셀Export 
        public void SetExportExcel(ReportManager.ReportData rptData, Boolean bType, ProgressBar progressBar1, Label Labelprogress)
        {


            // The cast throws InvalidCastException if MainView is not a GridView, before any file
            // is written.
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            // Counts the visible columns, which are passed on as intFalg - 1: 2 visible columns
            // give 1, and none gives -1.
            Int32 intFalg = 0;

            //헤더 스타일 변경
            foreach (GridColumn gridcolumn in gridView.Columns)
            {
                if (gridcolumn.Visible)
                {
                    // UseTextOptions must be true for the centred alignment to apply. Only visible
                    // columns are changed and counted, and this happens before the export.
                    gridcolumn.AppearanceHeader.Options.UseTextOptions = true;   //HeaderAppearance
                    gridcolumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    intFalg++;
                }
            }


            //  그리드 내보내기
            if(bType == true) 
                gridView.ExportToXls(rptData._sFilePath + @"");
            else
                gridView.ExportToXlsx(rptData._sFilePath + @"");


            // The culture is switched before any interop call, so number and date formats passed
            // to Excel follow en-US. It is put back once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // Open through Save run inside this try, so the finally block closes Excel and
            // restores the culture even when an interop call throws.
            try
            {


            // 새로운 파일에 쓰기
            // 워크샘, 워크시트 가져오기
          


            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath + @"", 0, false, 5, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, false, System.Reflection.Missing.Value, false, false, false);
            // Open used ReadOnly false so that Save can write back over the exported file. Sheets
            // is 1-based, so index 1 is the first worksheet.
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];



            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20.00, 20.00, 0.00, 0.00, true, false, true, true);

        
            // Runs before the header, title and date are written to rows 1, 3 and 4.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

      
            // 제목
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle , 3, 1, true, 14, 50.00, "A3", intFalg - 1);
            
            // 기타정보
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", intFalg - 1);


            // 맨 아래 행번호 가져오기
            Int32 intRowMax = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // 결재
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = @"  " + rptData._sLSignature;
                // The three boxes share row intRowMax + 5 in adjacent columns 1/A, 2/B and 3/C,
                // each with span 1 and a SetSignature span of 0: a returned 30 gives A35, B35 and
                // C35.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, intRowMax + 5, 1, 30, string.Format("A{0}",intRowMax + 5), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, intRowMax + 5, 1, "A", 0, true, true, 5);
            }


            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, intRowMax + 5, 2, 30, string.Format("B{0}", intRowMax + 5), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, intRowMax + 5, 2, "B", 0, true, true, 5);
            }


            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, intRowMax + 5, 3, 30, string.Format("C{0}", intRowMax + 5), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, intRowMax + 5, 3, "C", 0, true, true, 5);
            }


            // 셀 폭 통합 지정


            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 40.00, "A1");
            // A is set through A1 and B through B6; these are the only two columns given an
            // explicit width.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 59.00, "B6"); 


            // The .xls export (bType true) gets print zoom 100 and the .xlsx export gets 97.
            if (bType == true)
                excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 97;
            

            excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;




            

            // progress bar
            for (int i = 10; i <= 100; i++)
            {

                // Runs 91 times, from 10 to 100, for about 0.9 seconds of sleep on the calling
                // thread, staying within the ProgressBar's default 0 to 100 range.
                System.Threading.Thread.Sleep(10);

           
                progressBar1.Value = i;

            }

            // 저장
            try
            {
                // A save error is shown in a message box rather than thrown, so the finally block
                // still runs and closes the workbook without the edits.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }

            // Close properly

            }
            finally
            {
            // Handles an Open that threw before assigning _xlWorkBook. SaveChanges is false since
            // saving was already tried.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();

            excelManager.KillExcelApplicationProcess();
            // Restored last, so Close and Quit also run under en-US.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }


        }






    }


}
