//usage
using System;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using static ValvaVio.ReportManager;
using System.Globalization;
using ValvaVio.ExcelClass;
using Utils;
//usage

namespace ValvaVio.ReportExportClass
{
    class CurrencyOpenningExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet shared by all steps; each
        /// ExcelManagement call takes the worksheet and its result is stored back here.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();
        public CurrencyOpenningExportClass()
        {

        }


        /// <summary>
        /// Follows the same flow as the other grid exporters but moves no progress bar. bType true
        /// exports .xls and false exports .xlsx, and the same flag goes to GetMaxRow. Headers and
        /// signatures here span columns A to G, and widths are set through column H.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType)
        {
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            int iColumncnt = 0;

            // Counts the visible columns and centers their headers; iColumncnt - 1 feeds the title
            // and date rows, so a grid with 7 visible columns passes 6.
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
            // The previous culture is saved outside the try so the finally block can restore it
            // even if Open throws.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Reopens the exported file so the layout DevExpress wrote can be edited through
            // Interop rather than through the grid.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, System.Reflection.Missing.Value,
                                                    System.Reflection.Missing.Value, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, false, System.Reflection.Missing.Value, false,
                                                    false, false);
            // Sheets is 1-based, so index 1 is the first sheet, which holds the exported grid.
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, false, 0, 35, 0, 0, true, false, true, true);
            // Runs before rows 1 to 5 are written below; after it, row 6 is treated as the grid's
            // header row and is centered and resized from there.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //로그인정보~~
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);

            //Title~Excel상의 시작할 row의 Title, column의 Title, Title만들때 글자 크기, 기본형태
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 20, "A3", iColumncnt-1);

            //날짜정보~Excel상의 시작할 row의 Title, column의 Title, 기본형태, 
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 20, "A4", iColumncnt-1);

            //고객정보~Excel상의 시작할 row의 Title, column의 Title, 기본형태
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 20, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            //Report Detail Information Rows 총갯수
            int iRowCnt = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // iRowCnt is counted only after the header rows exist. An empty value goes one row
            // below it at column 6, and the signature row is iRowCnt + 5, so iRowCnt 30 gives row
            // 35.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", iRowCnt + 1, 6, 0, "", false, 0, false, ExcelManagement.TextAlignType.NONE);

            //결재선--------------
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iRowCnt + 5, 1, 30, string.Format("A{0}", iRowCnt + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iRowCnt + 5, 1, "a", 1, true, true, 5);
            }

            // Each block is independent and is skipped when its name field is null. The blocks
            // share the signature row at columns 1, 4 and 7, and the letters A, D and G passed
            // with them must match those columns.
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iRowCnt + 5, 4, 30, string.Format("D{0}", iRowCnt + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iRowCnt + 5, 4, "d", 1, true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iRowCnt + 5, 7, 30, string.Format("G{0}", iRowCnt + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iRowCnt + 5, 7, "g", 1, true, true, 5);
            }
            //결재선~~ END


            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.29, "A1");
            // Together with the A1 call just above, this sets the widths of columns A to H, one
            // column per call.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.71, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.29, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.86, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.29, "H1");


            // Zoom 91 and the range A6:G6 belong to this layout; if columns are added, the G in
            // this range, in the resize range below and in the signature cells must move together.
            excelManager._xlWorkSheet.PageSetup.Zoom = 91;
            excelManager._xlWorkSheet.get_Range(string.Format("A{0}:G{1}", 6, 6), System.Reflection.Missing.Value).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Adjusts row heights for the grid block from A6 to G at row iRowCnt; this runs after
            // all widths are set.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "G", iRowCnt), 6, iRowCnt);


            try
            {
                // A failed save is reported in a message box and not rethrown, so execution
                // continues into the finally block.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception e)
            {
                (BaseSingleton<Ne_MessageBox>.Instance).show(e.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close(false) drops changes not saved above. The workbook reference is then cleared,
            // Excel is quit and its process killed, and the thread culture is put back.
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
