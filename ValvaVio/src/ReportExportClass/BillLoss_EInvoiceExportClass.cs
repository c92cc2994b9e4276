/*
 * Exports the report grid in rptData to an Excel file, then reopens that file through Excel
 * Interop to add header rows, signature blocks, column widths and row heights before saving it.
 * The grid is written first by DevExpress, so every later step edits the saved file rather than
 * the grid. The shared excelManager holds the open workbook and worksheet. Each helper call takes
 * the worksheet and its return value replaces it, so the calls must run in the order shown. The
 * thread culture is switched to en-US around the Interop work, and the finally block closes Excel
 * and restores the culture.
 */
using System;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using static ValvaVio.ReportManager;
using System.Threading;
using System.Windows.Forms;

using ValvaVio.ExcelClass;
using Excel = Microsoft.Office.Interop.Excel;
using System.Globalization;
using Utils;

namespace ValvaVio.ReportExportClass
{
    class BillLoss_EInvoiceExportClass
    {
       /// <summary>
       /// Holds the Excel application, workbook and worksheet that every step of SetExportExcel
       /// reads and replaces; the workbook reference is cleared again in the finally block.
       /// </summary>
       ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();
        public BillLoss_EInvoiceExportClass()
        {

        }


        /// <summary>
        /// bType chooses the format: true writes .xls and false writes .xlsx. The same flag is
        /// passed to GetMaxRow so the row count is read for that format. progressBar1 is moved from
        /// 10 to 100 near the end.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            int iColumncnt = 0;

            // Counts the visible columns and centers their header text before export; iColumncnt -
            // 1 is later passed to the title and date rows, so 6 visible columns pass 5.
            foreach (GridColumn col in gridView.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    iColumncnt++;
                }
            }
            
            //Excel파일로 만들기
            if (bType)
            {
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gridView.ExportToXlsx(rptData._sFilePath);
            }
            
            //Excel파일을 불러오기위해 카르추어 설정
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // oldCulture is captured before the try so the finally block can restore it even when
            // opening the file fails.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Opens the file just exported to rptData._sFilePath; because Open runs inside the
            // try, a failure here still reaches the finally block, where a null workbook skips
            // Close.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath,0,false,5,System.Reflection.Missing.Value,
                                                    System.Reflection.Missing.Value,false,System.Reflection.Missing.Value,System.Reflection.Missing.Value,true,false,System.Reflection.Missing.Value,false,
                                                    false,false);
            // Interop numbers sheets from 1, so this is the first sheet, the one the grid export
            // wrote.
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, false, 0, 35, 0, 0, true, false, true, true);
            // Must run before the header writes below, which fill rows 1 to 5; the code after
            // treats row 6 as the grid's column header row.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //로그인정보~~
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);

            //Title~Excel상의 시작할 row의 Title, column의 Title, Title만들때 글자 크기, 기본형태
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 20, "A3",iColumncnt-1);

            //날짜정보~Excel상의 시작할 row의 Title, column의 Title, 기본형태, 
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 20, "A4",iColumncnt-1);

            //고객정보~Excel상의 시작할 row의 Title, column의 Title, 기본형태
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 20, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            //Report Detail Information Rows 총갯수
            int iRowCnt = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // iRowCnt is read after the header rows are in place. An empty value is written one
            // row below it at column 6, and the signature blocks go on row iRowCnt + 5, so iRowCnt
            // 20 puts them in row 25 (A25, D25, F25).
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", iRowCnt + 1, 6, 0, "", false, 0, false, ExcelManagement.TextAlignType.NONE);

            //결재선
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iRowCnt + 5, 1, 30, string.Format("A{0}", iRowCnt + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iRowCnt + 5, 1, "a", 2, true, true, 5);
            }

            // Each signature block is written only when its own name field is non-null, so any of
            // the three can be left out without moving the others; the column numbers 1, 4 and 6
            // must match the letters A, D and F passed with them.
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iRowCnt + 5, 4, 30, string.Format("D{0}", iRowCnt + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iRowCnt + 5, 4, "d", 1, true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iRowCnt + 5, 6, 30, string.Format("F{0}", iRowCnt + 5),false, 0, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iRowCnt + 5, 6, "f", 0, true,true,5);
            }


            // Gives columns A to F their widths, one call per column, naming each column by its
            // row-1 cell.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 25, "F1");


            excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            // Centers row 6, the grid's column header row after the shift, across columns A to F.
            excelManager._xlWorkSheet.get_Range(string.Format("A{0}:F{1}", 6, 6), System.Reflection.Missing.Value).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Adjusts row heights over the grid block from A6 to F at row iRowCnt; this runs after
            // all column widths are set.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "F", iRowCnt), 6, iRowCnt);

           // Fills the bar from 10 to 100 in 91 steps of 10 ms, about 0.9 s on the calling thread;
           // the sheet edits above are already finished by then.
           for (int index = 10; index <= 100; index++)
            {
                Thread.Sleep(10);
                progressBar1.Value = index;
            }

            try
            {
                // A failed save is shown in a message box and not rethrown, so the method returns
                // normally and the finally block still closes Excel.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception e)
            {
                (BaseSingleton<Ne_MessageBox>.Instance).show(e.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close(false) discards changes not saved above. The workbook reference is then
            // cleared, Excel is quit and its process killed, and the culture is restored as the
            // last step.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }//End Of Method
    }
}
