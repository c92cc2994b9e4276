/*
 * Exports a DevExpress grid to an Excel file, then reopens that file through Excel interop to add
 * a header, title, date line, optional signature boxes, fixed column widths and print settings,
 * and saves it. SetExportExcel does it all in one call, in this order: it styles the headers of
 * visible columns and exports the grid, switches the culture, edits the sheet through interop,
 * fills a timed progress bar and saves. A finally block then closes the workbook, quits Excel and
 * restores the culture. All interop work goes through the excelManager field. Each of its helpers
 * returns the worksheet, and the result is stored back in _xlWorkSheet for the next helper to use.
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
    class CustomerManagementExportClass
    {

        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public CustomerManagementExportClass()
        {
 
         

        }




        // 엑셀Export 
        public void SetExportExcel(ReportManager.ReportData rptData, Boolean bType, ProgressBar progressBar1, Label Labelprogress)
        {


            // The cast throws InvalidCastException if the grid control's MainView is some other
            // view type, and it does so before any file is written.
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            // Counts the visible columns and is later passed as intFalg - 1 to the title and date
            // helpers: 16 visible columns give 15, and a grid with no visible columns gives -1.
            Int32 intFalg = 0;

            //헤더 스타일 변경
            foreach (GridColumn gridcolumn in gridView.Columns)
            {
                if (gridcolumn.Visible)
                {
                    // UseTextOptions must be true for the centred HAlignment on the next line to
                    // take effect. Only visible columns are restyled and counted, and this runs
                    // before the export below.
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
            // Everything from Open to Save is inside this try, so the finally block closes Excel
            // and restores the culture even when an interop call throws; such exceptions still
            // reach the caller.
            try
            {


            // 새로운 파일에 쓰기
            // 워크샘, 워크시트 가져오기
          


            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath + @"", 0, false, 5, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, false, System.Reflection.Missing.Value, false, false, false);
            // The Open call above opens the file the export just wrote, with ReadOnly false so
            // that Save can write back to the same path. Sheets is 1-based, so index 1 is the
            // first worksheet.
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];
            // Each helper result replaces _xlWorkSheet, so every later call works on the sheet the
            // previous one returned.
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20.00, 20.00, 0.00, 0.00, true, false, true, true);
           

            // Runs before anything is written to rows 1, 3 and 4, which the header, title and date
            // calls below address directly.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

      
            // 제목
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle , 3, 1, false, 14, 17.00, "A3", intFalg - 1);



            // 기타정보
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 12.5, "A4", intFalg - 1);


            // 맨 아래 행번호 가져오기
            Int32 intRowMax = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // intRowMax is read before any signature is written, and all boxes go five rows below
            // it: a returned 40 gives row 45 and the addresses A45, G45 and H45. Each box is
            // written only when its own _sLSignature, _sCSignature or _sRSignature field is
            // non-null.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = @"  " + rptData._sLSignature;
                // The column number and the address letter must name the same column (1 and A
                // here). The address row is built with string.Format from the same intRowMax + 5.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, intRowMax + 5, 1, 30, string.Format("A{0}", intRowMax + 5), true, 5, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, intRowMax + 5, 1, "A", 5, true, true, 5);
            }


            if (rptData._sCSignature != null)
            {
                // The centre box goes in column 7 (G) and passes false, 1, false, with a
                // SetSignature span argument of 0, unlike the left and right boxes.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, intRowMax + 5, 7, 30, string.Format("G{0}", intRowMax + 5), false, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, intRowMax + 5, 7, "G", 0, true, true, 5);
            }


            if (rptData._sRSignature != null)
            {
                // The right box sits in column 8 (H), next to the centre box, and uses the same
                // span arguments as the left box.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, intRowMax + 5, 8, 30, string.Format("H{0}", intRowMax + 5), true, 5, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, intRowMax + 5, 8, "H", 5, true, true, 5);
            }


            // 셀 폭 통합 지정


            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.86, "A1");
            // One fixed width is set for each column from A to P, sixteen in all, each through its
            // row-1 cell; none of them depends on how many grid columns are visible.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.00, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17.57, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.43, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 50.14, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28.29, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28.57, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.43, "H1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24.00, "I1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.86, "J1"); 
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.71, "K1"); 
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.29, "L1"); 
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18.29, "M1"); 
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.00, "N1"); 
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17.43, "O1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 46.43, "P1");


            // The .xls export (bType true) gets zoom 53 and the .xlsx export gets 51.
            // PageSetup.Zoom is a print scaling percentage, not the on-screen zoom.
            if (bType == true)
                excelManager._xlWorkSheet.PageSetup.Zoom = 53;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 51;
            

            excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;




            

            // progress bar
            for (int i = 10; i <= 100; i++)
            {

                // Runs 91 times, from 10 to 100, so it sleeps about 0.9 seconds on the calling
                // thread. The values stay within a ProgressBar's default 0 to 100 range; a value
                // outside Minimum and Maximum would throw.
                System.Threading.Thread.Sleep(10);

           
                progressBar1.Value = i;

            }

            // 저장
            try
            {
                // A failed save is shown in a message box instead of being thrown, so the method
                // carries on and the workbook is closed without the edits.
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
            // The null check covers an Open call that threw before assigning _xlWorkBook. Close
            // passes false for SaveChanges because saving has already been tried above.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();

            excelManager.KillExcelApplicationProcess();
            // The culture is restored last, so every interop call, including Close and Quit, runs
            // under en-US.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }


        }






    }


}
