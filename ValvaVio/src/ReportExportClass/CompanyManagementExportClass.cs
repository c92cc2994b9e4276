/*
 * Exports a report grid to an Excel file at rptData._sFilePath, then reopens that file through
 * Excel Interop to lay out the printed page. SetExportExcel centres and counts the visible column
 * headers and writes the file as .xls or .xlsx according to bType. It then opens the workbook and
 * adds header, title, date and optional signature rows, fixed column widths, zoom and landscape
 * orientation, and saves. The ExcelManagement instance holds the open workbook and sheet between
 * calls, and each helper's returned worksheet is stored back before the next call. The finally
 * block closes the workbook, quits Excel and restores the thread culture even when a step throws.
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
    class CompanyManagementExportClass
    {
        #region ▶ Excel Management Class

        /// <summary>
        /// The _ExcelApp, _xlWorkBook and _xlWorkSheet fields of this instance carry the open
        /// workbook through every step, so two exports running at once on one object would share
        /// the same workbook fields.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        #endregion

        #region ▶ SetExportExcel Method

        public CompanyManagementExportClass() 
        { 
        }
        /// <summary>
        /// Excel Export Logic
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView gvReportData = (GridView)rptData.gcReportData.MainView;
            // gColcnt ends as the number of visible columns. The title and date calls receive
            // gColcnt - 1, so 9 visible columns pass 8.
            int gColcnt = 0;
            foreach (GridColumn gColumn in gvReportData.Columns)
            {
                if (gColumn.Visible)
                {
                    // UseTextOptions must be true, or the HAlignment set on the next line has no
                    // effect on the header appearance.
                    gColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    gColcnt++;

                }
            }
            // bType true writes .xls and false writes .xlsx. The same flag goes to GetMaxRow and
            // picks the zoom, so all three must agree.
            if (bType)
            {
                gvReportData.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gvReportData.ExportToXlsx(rptData._sFilePath);
            }

            // The thread culture is switched to en-US before Excel is driven, so Interop calls and
            // number formats run under one fixed culture whatever the user's regional settings;
            // the previous culture is put back after the export.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // The exported file is reopened with ReadOnly set to false, so the layout changes can
            // be saved back to the same path.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            // Interop sheet indexes start at 1, so this is the first sheet, the one the grid
            // export wrote.
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20d, 20d, 0, 0, true, false, true, true);
            // ExcelInsertRowColumn is called with 5 before anything is written. The header, title
            // and date then go into A1, A3 and A4.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", gColcnt - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", gColcnt - 1);
            // Every signature block is written on row max + 5, so a max of 40 puts the blocks on
            // row 45.
            int max = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // A block is written only when its signature field is non-null, but the text comes
            // from the matching Root and Name fields. The left, centre and right blocks use
            // columns A (1), H (8) and I (9), and each column number matches its letter.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, max + 5, 1, 30, string.Format("{0}{1}", "A", max + 5), true, 6, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, (max + 5), 1, "A", 6, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, max + 5, 8, 30, string.Format("{0}{1}", "H", max + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, (max + 5), 8, "H", 0, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, max + 5, 9, 30, string.Format("{0}{1}", "I", max + 5), true, 5, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, (max + 5), 9, "I", 5, true, true, 5);
            }

            #region [ Integration Data Input - Excel Cell Width Management ]


            // Widths are fixed per column letter and do not depend on gColcnt, so they stay the
            // same whatever the number of visible columns.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17.86, "B6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "C:F");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20.71, "G6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.57, "H6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.29, "I6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13, "J6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 3.43, "K6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 22.96, "L6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13, "M6");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 27.43, "N6");
            #endregion
            // The print zoom depends on the file format: 59 for .xls and 57 for .xlsx.
            if (bType)
                excelManager._xlWorkSheet.PageSetup.Zoom = 59;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 57;
            
            excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

            // The bar steps from 10 to 100 with a 10 ms pause at each step, about 0.9 s on the
            // calling thread once the layout is done. ProgressBar throws when Value falls outside
            // Minimum to Maximum, so its range must cover 10 to 100.
            for (int k = 10; k <= 100; k++)
            {
                Thread.Sleep(10);
                progressBar1.Value = k;
            }
            try 
            {
                // A failed save is only shown in a message box and is not rethrown. The method
                // then returns normally, after the finally block has run.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex) 
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error");

            }
            }
            finally
            {
            // Close is given false for SaveChanges, so any change not saved above is discarded.
            // The null check skips Close when no workbook was set, for example after a failed
            // Open.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null; ;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion

    }
}
