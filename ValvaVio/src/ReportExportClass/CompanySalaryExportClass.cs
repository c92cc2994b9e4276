/*
 * Exports a company salary report grid to Excel and reshapes the file through Interop into a
 * landscape sheet. SetExportExcel exports with DevExpress and then, under an en-US culture,
 * reopens the file, inserts five header rows and writes the header, title and date. It then places
 * signatures, applies formatting and widths, saves, and tears Excel down in a finally block.
 * Unlike the bill release layout it writes no custom info line, passes a fixed 16 to the title and
 * date calls and spreads the signatures across columns A, H and O.
 */
using System;
using System.Threading;

using System.Reflection;
using System.Globalization;
using System.Windows.Forms;

using Utils;

using Excel=Microsoft.Office.Interop.Excel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValvaVio.ExcelClass;

namespace ValvaVio.ReportExportClass
{
    class CompanySalaryExportClass
    {
        /// <summary>
        /// Holds the Interop application, workbook and sheet used by every step below; each helper
        /// returns the sheet, which is stored back here before the next call.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public CompanySalaryExportClass()
        { }
        /// <summary>
        /// bType true exports .xls and false .xlsx, and the same flag is handed to GetMaxRow; the
        /// file at _sFilePath is written by DevExpress, then reopened and overwritten in place.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView grdReport = (GridView)rptData.gcReportData.MainView;
            
            //Định dạng lại header cho lưới trước khi in ra excel
            int totalcolumns = 0;
            // Only visible columns get their header left-aligned on the live grid; the count is
            // kept, but the title and date calls below use 16 regardless of it.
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
                grdReport.ExportToXls(rptData._sFilePath);
            }
            else
            {
                grdReport.ExportToXlsx(rptData._sFilePath);
            }

            // The thread culture is set to en-US for the Interop calls and is restored
            // afterwards.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The try opens immediately after the culture switch, so the finally block restores it
            // on any exception from the Interop calls.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // ReadOnly is false so the later Save writes back to the exported file; the grid lands
            // on the first sheet.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            // Cấu hình trang
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            //Chèn 5 dòng
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //HEADER INPUT
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 5, true, ExcelManagement.TextAlignType.LEFTAlign);

            // Title and date receive a fixed 16 as their last argument, so adding or hiding grid
            // columns does not change these two lines.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 16);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 16);
          
            //Lấy số max dòng
            Int32 MaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            //INPUT SIGNATURE
            //SIGNATURE L
            if (rptData._sLSignature != null)
            {
                // Only the left block prefixes _sLSignature with two spaces, and it does so in
                // rptData itself; the text actually written comes from _sLSignatureRoot and
                // _sLSignatureName, while the null check on _sLSignature decides whether the block
                // is written at all.
                rptData._sLSignature = "  " + rptData._sLSignature;
                // All three blocks share row MaxRow + 5 and pass 2 where the bill release layout
                // passes 1; with MaxRow 40 they land on A45, H45 and O45.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, MaxRow + 5, 1, 30, string.Format("A{0}", MaxRow + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, MaxRow + 5, 1, "A", 2, true, true, 5);
            }

            //SIGNATURE C
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, MaxRow + 5, 8, 30, string.Format("H{0}", MaxRow + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, MaxRow + 5, 8, "H", 2, true, true, 5);
            }

            //SIGNATURE R
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, MaxRow + 5, 15, 30, string.Format("O{0}", MaxRow + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, MaxRow + 5, 15, "O", 2, true, true, 5);
            }

            // Formats the block from E7 to column R of the last data row, e.g. E7:R40 when MaxRow
            // is 40; it takes only cell addresses and runs after _xlWorkSheet has been assigned.
            excelManager.SetFortmartExcel("E7", "R" + MaxRow.ToString());

            // Widths are fixed per column or range; C:D, F:K and L:Q set every column in the range
            // to the same width at once.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "C:D");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "F:K");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "L:Q");

            // Zoom and orientation are assigned directly on PageSetup after ExcelPageSetup has
            // run, so these values override whatever that helper set.
            excelManager._xlWorkSheet.PageSetup.Zoom = 61;
            excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            
            //Set tự động tăng dòng
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "Q", MaxRow), 6, MaxRow);

            //PROGESS BAR
            for (int i = 10; i <= 100; i++)
            {
                // A fixed 91-step, roughly 0.9 s animation after all formatting; it blocks the
                // calling thread and reflects no real progress.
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
                // Save errors are only reported; the method continues into finally and returns
                // normally.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Closing with SaveChanges false writes nothing further; Quit and
            // KillExcelApplicationProcess run even if Open failed, and the culture is restored
            // last.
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
