/*
 * Exports a DevExpress grid to Excel and then finishes the sheet through interop with a header,
 * title, date line, optional signature boxes, column widths and print settings. SetExportExcel
 * does the DevExpress export, opens the written file, edits and saves it, and always closes the
 * workbook, quits Excel and restores the thread culture. AccountManager.Common.VarCOMPANY_TYPE is
 * checked against QUAVILOR_ELEC and QUAVILOR_DISPLAY in four places, and the signature columns,
 * spans and widths chosen in those places must agree with one another. Every ExcelManagement
 * helper result is stored back in _xlWorkSheet for the next call.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using System.Reflection;
using static ValvaVio.ReportManager;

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
    class ObjectNameOfCostExportClass
    {

        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public ObjectNameOfCostExportClass()
        {
 
         

        }




        // 엑셀Export 
        public void SetExportExcel(ReportManager.ReportData rptData, Boolean bType, ProgressBar progressBar1, Label Labelprogress)
        {


            // The cast throws InvalidCastException if MainView is not a GridView, and it does so
            // before any file is written.
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            // Counts the visible columns, which reach the title and date helpers as intFalg - 1: 7
            // visible columns give 6, and none gives -1.
            Int32 intFalg = 0;

            //헤더 스타일 변경
            foreach (GridColumn gridcolumn in gridView.Columns)
            {
                if (gridcolumn.Visible)
                {
                    // UseTextOptions must be true for the centred HAlignment to take effect. Only
                    // visible columns are restyled and counted, before the export runs.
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
            // Interop calls from Open to Save run inside this try, so the finally block always
            // closes Excel and restores the culture; exceptions other than a failed Save still
            // reach the caller.
            try
            {


            // 새로운 파일에 쓰기
            // 워크샘, 워크시트 가져오기
          


            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath + @"", 0, false, 5, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, false, System.Reflection.Missing.Value, false, false, false);
            // Open, above, uses ReadOnly false so that Save can write back over the exported file.
            // Sheets is 1-based, so index 1 is the first worksheet.
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];
            // Each helper result replaces _xlWorkSheet, so every later call works on the sheet the
            // previous one returned.
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20.00, 20.00, 0.00, 0.00, true, false, true, true);
           

            // Runs before rows 1, 3 and 4 are written; the header, title and date calls below use
            // those rows directly.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

      
            // 제목
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle , 3, 1, true, 14, 50.00, "A3", intFalg - 1);



            // 기타정보
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", intFalg - 1);


            // 맨 아래 행번호 가져오기
            Int32 intRowMax = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // All signature boxes share row intRowMax + 5: a returned 40 puts them in row 45. Each
            // box is written only when its own signature field is non-null.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = @"  " + rptData._sLSignature;
                // For the two QUAVILOR company types the left box uses span argument 1; for other
                // companies it uses 2.
                if (AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.QUAVILOR_ELEC ||
                    AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.QUAVILOR_DISPLAY)
                {


                    // In each branch, ExcelDataInfoInput and SetSignature receive the same span
                    // value, and the column number and address letter name the same column.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, intRowMax + 5, 1, 30, string.Format("A{0}", intRowMax + 5), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName,intRowMax + 5, 1, "A", 1, true, true, 5);

                }
                else
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, intRowMax + 5, 1, 30, string.Format("A{0}", intRowMax + 5), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, intRowMax + 5, 1, "A", 2, true, true, 5);

                }
            }


            if (rptData._sCSignature != null)
            {
                // The centre box is in column C for the QUAVILOR types and in column D for others;
                // the right box likewise shifts from D to E.
                if (AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.QUAVILOR_ELEC ||
                    AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.QUAVILOR_DISPLAY)
                {
                    // Column number 3 pairs with address C. Changing one means changing the other,
                    // and also the width block below, where C and D share a single width for these
                    // types.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, intRowMax + 5, 3, 30, string.Format("C{0}", intRowMax + 5), false, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, intRowMax + 5, 3, "c", 0, true, true, 5);

                }
                else
                {
                    // The non-QUAVILOR centre box uses column number 4 with address D: with
                    // intRowMax 40, the address is D45.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, intRowMax + 5, 4, 30, string.Format("D{0}", intRowMax + 5), false, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, intRowMax + 5, 4, "d", 0, true, true, 5);

                }
            }


            if (rptData._sRSignature != null)
            {


                // For the QUAVILOR types the right box shares column D, the column the centre box
                // uses for other companies.
                if (AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.QUAVILOR_ELEC ||
                    AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.QUAVILOR_DISPLAY)
                {
                    // The QUAVILOR right box uses column 4 at D with the same false, 1, false
                    // arguments as the centre box, and a SetSignature span of 0.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, intRowMax + 5, 4, 30, string.Format("D{0}", intRowMax + 5), false, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, intRowMax + 5, 4, "d", 0, true, true, 5);

                }
                else
                {
                    // The non-QUAVILOR right box uses column 5 at E with true, 2, true and a
                    // SetSignature span of 2, the same pattern as the non-QUAVILOR left box.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, intRowMax + 5, 5, 30, string.Format("E{0}", intRowMax + 5), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, intRowMax + 5, 5, "e", 2, true, true, 5);

                }
            }


            // 셀 폭 통합 지정
            if (AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.QUAVILOR_ELEC ||
                AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.QUAVILOR_DISPLAY)
            {

                // These widths must match the signature layout above: the QUAVILOR branch sets C
                // and D together as one range.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.00, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 44.00, "B1");
                // The range C:D sets both columns in one call. The else branch instead sets C1 and
                // D1 separately, at 34.00 each.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 46.00, "C:D");

                // Both file formats get zoom 100 for the QUAVILOR types.
                if (bType == true)
                    excelManager._xlWorkSheet.PageSetup.Zoom = 100;
                else
                    excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            }
            else
            {
                // Non-QUAVILOR layout: six widths for columns A to F, plus column G set by its
                // row-6 cell, the first grid row.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.00, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 39.43, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 34.00, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 34.00, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 33.43, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 35.43, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.43, "G6");

                // In this layout the .xls export (bType true) gets print zoom 73 and .xlsx gets
                // 71, while the QUAVILOR branch uses 100 for both.
                if (bType == true)
                    excelManager._xlWorkSheet.PageSetup.Zoom = 73;
                else
                    excelManager._xlWorkSheet.PageSetup.Zoom = 71;
            }
            

            // Portrait for every company type, unlike the landscape setting in the other two
            // exporters in this folder.
            excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;




            

            // progress bar
            for (int i = 10; i <= 100; i++)
            {

                // Runs 91 times, from 10 to 100, for about 0.9 seconds of sleep on the calling
                // thread. The values stay inside a ProgressBar's default 0 to 100 range, and
                // values outside Minimum and Maximum would throw.
                System.Threading.Thread.Sleep(10);

           
                progressBar1.Value = i;

            }

            // 저장
            try
            {
                // A save failure is shown to the user rather than thrown, so execution reaches the
                // finally block and the workbook closes without the edits.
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
            // The null check covers an Open that threw before assigning _xlWorkBook. SaveChanges
            // is false because the save was already tried above.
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
