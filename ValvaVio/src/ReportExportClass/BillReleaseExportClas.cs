/*
 * Exports a report grid to an Excel file, then reopens that file through Excel Interop and lays it
 * out as a bill release sheet. SetExportExcel first writes the grid with DevExpress. Under an
 * en-US thread culture it then opens the workbook, inserts five rows at the top for the header,
 * title, date and custom info lines, places up to three signature blocks below the data, and sets
 * column widths, zoom and row heights before saving. The ExcelManagement instance holds the open
 * workbook and sheet between helper calls, and each helper's returned sheet is stored back into
 * it. Excel is closed, its process killed and the culture restored in a finally block.
 */
using System;
using Excel=Microsoft.Office.Interop.Excel;

using System.Reflection;
using System.Globalization;
using System.Threading;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using System.Data.Odbc;
using System.Windows.Forms;
using ValvaVio.ExcelClass;
namespace ValvaVio.ReportExportClass
{
    class BillReleaseExportClas
    {
        /// <summary>
        /// Its _ExcelApp, _xlWorkBook and _xlWorkSheet fields carry the Excel session through every
        /// step of SetExportExcel; each helper below receives the current sheet and its result is
        /// assigned back here.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public BillReleaseExportClas()
        { }
        /// <summary>
        /// bType true writes .xls and false writes .xlsx, and the same flag tells GetMaxRow which
        /// format it is reading; the file at _sFilePath is both the export target and the workbook
        /// reopened and saved in place.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView grdReport = (GridView)rptData.gcReportData.MainView;

            //Định dạng lại header cho lưới trước khi in ra excel
            int totalcolumns = 0;
            // Counts only visible columns for the title and date calls, and left-aligns their
            // headers; this alignment is set on the live grid and stays after the export.
            foreach (GridColumn grdCol in grdReport.Columns)
            {
                if (grdCol.Visible == true)
                {
                    grdCol.AppearanceHeader.Options.UseTextOptions = true;
                    grdCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    totalcolumns++;
                }
            }

            //In ra excel
            if (bType)
            {
                // The export runs before the culture change and outside the try, so a failure here
                // propagates to the caller with no Excel session opened and the culture untouched.
                grdReport.ExportToXls(rptData._sFilePath);
            }
            else
            {
                grdReport.ExportToXlsx(rptData._sFilePath);
            }

            // The thread culture is set to en-US before the Interop work and put back
            // afterwards.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The try begins right after this assignment, so the finally block puts the previous
            // culture back on every path once it has been changed, including Interop exceptions.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // ReadOnly is passed as false so the later Save writes back to the exported file; the
            // grid data is on the first sheet.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            // Cấu hình trang
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, false, 0, 35, 0, 0, true, false, true, true);

            //Chèn 5 dòng
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //HEADER INPUT
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);

            // The last argument is the visible column count minus one, e.g. 8 visible columns give
            // 7, so the title and date lines scale with the grid rather than using a fixed value.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 20, "A3", totalcolumns-1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 20, "A4", totalcolumns-1);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 20, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            //Lấy số max dòng
            Int32 MaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", MaxRow + 1, 6, 0, "", false, 0, false, ExcelManagement.TextAlignType.NONE);

            //INPUT SIGNATURE

            //SIGNATURE L
            if (rptData._sLSignature != null)
            {
                // A non-null _sLSignature switches the left block on, but the cells are filled
                // from _sLSignatureRoot and _sLSignatureName; the two-space prefix is written back
                // into rptData, so the caller's object keeps it.
                rptData._sLSignature = "  " + rptData._sLSignature;
                // Signature blocks sit on row MaxRow + 5, leaving four rows after MaxRow + 1; if
                // GetMaxRow returns 26, the left, centre and right blocks start at A31, D31 and
                // G31.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, MaxRow + 5, 1, 30, string.Format("A{0}", MaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, MaxRow + 5, 1, "a", 1, true, true, 5);
            }

            //SIGNATURE C
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, MaxRow + 5, 4, 30, string.Format("D{0}", MaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, MaxRow + 5, 4, "d", 1, true, true, 5);
            }

            //SIGNATURE R
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, MaxRow + 5, 7, 30, string.Format("G{0}", MaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, MaxRow + 5, 7, "g", 1, true, true, 5);
            }

            // Widths for columns A to H are fixed and do not depend on how many grid columns are
            // visible.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.29, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.71, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.29, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.86, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.29, "H1");

            excelManager._xlWorkSheet.PageSetup.Zoom = 91;

            // Row 6 is the first row after the five inserted ones, so this centres the exported
            // grid's column header cells from A to G.
            excelManager._xlWorkSheet.get_Range(string.Format("A{0}:G{1}", 6, 6), Missing.Value).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            //Set tự động tăng dòng
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "G", MaxRow), 6, MaxRow);

            //PROGESS BAR
            for (int i = 10; i <= 100; i++)
            {
                // The bar moves on a fixed timer of 91 steps of 10 ms, about 0.9 s, after all
                // formatting is finished, so it reflects no real progress and blocks the calling
                // thread meanwhile.
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // Lưu tập tin
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                // A failed save is only shown in a message box and swallowed, so the method still
                // returns normally after the finally block runs.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Close passes false for SaveChanges, so nothing after the Save above is written; Quit
            // and KillExcelApplicationProcess run even when opening the workbook threw.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Missing.Value, Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
