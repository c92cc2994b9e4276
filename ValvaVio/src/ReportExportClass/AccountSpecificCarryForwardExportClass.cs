/*
 * Exports a DevExpress grid's main view to an Excel file, then reopens that file through Excel
 * interop to add a header, title, date line, optional signature blocks, column widths and page
 * setup before saving it. Visible column headers are centered first, and their count sets how wide
 * the title and date rows span. One ExcelManagement instance holds the application, workbook and
 * worksheet across every step, and each helper's returned worksheet is stored back into it. A
 * finally block closes the workbook, quits Excel, calls KillExcelApplicationProcess and restores
 * the thread culture.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;


namespace ValvaVio.ReportExportClass
{
    class AccountSpecificCarryForwardExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet used by SetExportExcel between its
        /// helper calls.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ExcelClass.ExcelManagement();
        public AccountSpecificCarryForwardExportClass()
        {
        }

        /// <summary>
        /// bType chooses .xls (true) or .xlsx (false) for the export and for GetMaxRow, and sets
        /// the print zoom to 100 or 98.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            //1. 그리드 뷰를 Excel 형식에 맞도록 Column Header Alignment 설정
            //2. 그리드 뷰를 엑셀 문서로 Export
            //3. 서식변경
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            // Only visible columns are counted; the title and date calls receive iColCnt - 1, so 6
            // visible columns gives 5.
            int iColCnt = 0;

            foreach (GridColumn col in gridView.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    iColCnt++;
                }
            }

            // The interop steps below reopen the file this export writes at _sFilePath.
            if(bType)gridView.ExportToXls(rptData._sFilePath);

            else gridView.ExportToXlsx(rptData._sFilePath);

            // Excel interop calls can fail or misread numbers under some non-English cultures, so
            // the thread culture is switched before the workbook is opened and put back once
            // Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Opens the just-exported file with ReadOnly false so it can be changed and saved in
            // place; sheet 1 holds the grid data.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, System.Reflection.Missing.Value,
                                                                                System.Reflection.Missing.Value, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                                                true, false, System.Reflection.Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            // The header, title and date are written to rows 1, 3 and 4 above the grid data, and
            // the width calls below address cells in row 6.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1",true, 1,true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1,true,14,50, "A3",iColCnt-1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4,1, 30, "A4", iColCnt - 1);

            // Read after the rows are inserted, so it includes them; signature blocks go at
            // iMaxRow + 5, e.g. 40 gives row 45.
            int iMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // Left, centre and right signature blocks use columns A, B and D, and each is written
            // only when its signature text is not null.
            if(rptData._sLSignature!=null)
            {
                rptData._sLSignature="  "+rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iMaxRow + 5, 1, 30, "A" + (iMaxRow + 5).ToString(), false, 1, false, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iMaxRow + 5, 1, "A", 0, true, true,5);
            }

            if(rptData._sCSignature!=null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iMaxRow + 5, 2, 30, "B" + (iMaxRow + 5).ToString(), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iMaxRow + 5, 2, "B", 0, true, true,5);
            }
                
            
            if(rptData._sRSignature!=null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxRow + 5, 4, 30, "D" + (iMaxRow + 5).ToString(), false, 1, false, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxRow + 5, 4, "D", 0, true, true,5);
            }
            
            

            // Fixed widths 16, 51, 15 and 15 for columns A to D.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 51, "B6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "C6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "D6");

            if (bType) excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            else excelManager._xlWorkSheet.PageSetup.Zoom = 98;

            excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlPortrait;

            // Steps the bar from 10 to 100 with a 10 ms pause per step, about 0.9 seconds on the
            // calling thread; the bar's Maximum must be at least 100 or setting Value throws.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A save error is shown in a message box and not rethrown, so the finally block still
            // runs and the method returns normally.
            try
            {
                excelManager._xlWorkBook.Save();

            }
            catch (System.Exception ex)
            {
                //save failed for some expected or unexpected reason
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close(false) discards unsaved changes, so after a failed save the file stays as
            // first exported.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();

            excelManager.KillExcelApplicationProcess();
            // The culture is restored only after Excel has been shut down.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
            
        }
    }
}
