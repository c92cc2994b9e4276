/*
 * Exports a report grid to an Excel file, then reopens it through Excel Interop to add header,
 * title, date and signature rows, fixed column widths, zoom 100 and landscape orientation before
 * saving. SetExportExcel counts visible columns while it centres their headers, and passes that
 * count less one with the title and date. One ExcelManagement instance keeps the open workbook and
 * sheet between calls, and each helper's returned sheet is stored back. The finally block closes
 * the workbook, quits Excel and restores the culture even when a step throws.
 */
using System;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using System.Threading;

/// <summary>
/// Additional namespaces are Imported for Working of Excel
/// </summary>
using System.Reflection;
using System.Globalization;

using Excel = Microsoft.Office.Interop.Excel;
using static ValvaVio.ReportManager;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using ValvaVio.ExcelClass;

namespace ValvaVio.ReportExportClass
{
    class WareHouseManagementExportClass
    {
        #region ▶ Excel Management Class

        /// <summary>
        /// This instance's workbook and sheet fields are used by every step and cleared in the
        /// finally block, so one object runs one export at a time.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        #endregion

        #region ▶ SetExportExcel Method

        public WareHouseManagementExportClass() { }
        /// <summary>
        /// Excel Export Logic
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView gvReportData = (GridView)rptData.gcReportData.MainView;
            // gColcnt counts the visible columns. Title and date receive gColcnt - 1, so 7 visible
            // columns pass 6.
            int gColcnt = 0;
            foreach (GridColumn gColumn in gvReportData.Columns)
            {
                if (gColumn.Visible)
                {
                    gColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    gColcnt++;
                }
            }

            // bType true writes .xls and false writes .xlsx. GetMaxRow receives the same flag.
            if (bType)
            {
                gvReportData.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gvReportData.ExportToXlsx(rptData._sFilePath);
            }
            // The en-US culture is applied to the thread before Excel is used, and it is put back
            // after the export.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // The exported file is reopened writable so it can be saved in place. Sheets[1] is the
            // first sheet, because Interop indexes start at 1.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20d, 20d, 0, 0, true, false, true, true);
            // ExcelInsertRowColumn is called with 5 before the header, title and date are written
            // into A1, A3 and A4.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", gColcnt - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", gColcnt - 1);
            // Signature blocks go on row max + 5, so a max of 30 gives row 35.
            int max = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);


            // Each block is written only when its signature field is non-null, and its text comes
            // from the Root and Name fields. The left, centre and right blocks use columns A (1),
            // E (5) and F (6).
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, max + 5, 1, 30, string.Format("{0}{1}", "A", max + 5), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, (max + 5), 1, "A", 3, true, true, 5);
            }
            // Unlike the left and right blocks, the centre block passes false, 1 and false to
            // ExcelDataInfoInput and 0 to SetSignature.
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, max + 5, 5, 30, string.Format("{0}{1}", "E", max + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, (max + 5), 5, "E", 0, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, max + 5, 6, 30, string.Format("{0}{1}", "F", max + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, (max + 5), 6, "F", 2, true, true, 5);
            }

            #region [ Integration Data Input - Excel Cell Width Management ]


            // Widths are fixed for columns A to H whatever the number of visible columns.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "B6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "H6");
            #endregion
            // Zoom is 100 for both file formats, and the page is set to landscape.
            excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

            // The bar steps from 10 to 100 with a 10 ms pause at each step, about 0.9 s on the
            // calling thread. Its Minimum to Maximum range must cover these values, or ProgressBar
            // throws.
            for (int k = 10; k <= 100; k++)
            {
                Thread.Sleep(10);
                progressBar1.Value = k;
            }
            try
            {
                // A save error is shown in a message box and is not rethrown, so the caller gets a
                // normal return.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error");

            }
            }
            finally
            {
            // Close with SaveChanges false drops unsaved changes. The null check skips Close when
            // no workbook was set, for example after a failed Open.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion

    }
}
