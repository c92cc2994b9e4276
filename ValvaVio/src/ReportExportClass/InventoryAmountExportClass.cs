/*
 * Writes a grid report to an .xls or .xlsx file with the grid's own exporter, then reopens that
 * file in Excel through interop to lay out a printable sheet. The layout adds page setup, title,
 * date and custom-info rows, a registration line and up to three signatures below the data, fixed
 * column widths, zoom and row heights. The ExcelManagement instance carries the open workbook and
 * sheet from step to step. The finally block closes Excel and restores the thread culture whatever
 * happens inside the try.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using static ValvaVio.ReportManager;
using ValvaVio.ExcelClass;
using Utils;

namespace ValvaVio.ReportExportClass
{
    class InventoryAmountExportClass
    {
        /// <summary>
        /// Holds the workbook and worksheet that every layout step reads and reassigns in turn.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        
        public InventoryAmountExportClass()
        {
        }

        /// <summary>
        /// bType picks legacy .xls (true) or .xlsx (false) and is also passed to GetMaxRow and used
        /// to choose the zoom; rptData supplies the grid, target path and all texts.
        /// </summary>
        public void SetExportExcel(ReportData rptData,bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView view = (GridView)rptData.gcReportData.MainView;
            
            int iExportColumnCount = 0;

            // Only visible columns are touched: their headers are set to Near (left) alignment
            // before the export, so the exported header row carries it.
            foreach (GridColumn col in view.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    iExportColumnCount++;
                }
            }

            // The export runs before the culture switch and outside the try, so a failed export
            // leaves Excel unopened and the culture unchanged.
            if (bType) view.ExportToXls(rptData._sFilePath);
            else view.ExportToXlsx(rptData._sFilePath);

            // All interop below runs under en-US; the finally block puts oldCulture back as its
            // last step.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Opens the exported file writable and keeps it off the recent-files list; Sheets[1]
            // is the first sheet because Excel collections are 1-based.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, "", "", rptData._sLFooter, rptData._sRFooter, true, 10, 10, 0, 0, true, false, true, true,false);
            // The title, date and info writes to rows 2, 3 and 4 follow this call, and GetMaxRow
            // is read only after all three.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 4);

            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 14, 44, "A2", 13);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1, 30, "A3", 13);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 4, 1, 30, "A4", false, 3, true, ExcelManagement.TextAlignType.LEFTAlign);

            // Every position below the data is relative to iMaxRow: with iMaxRow = 30 the
            // registration text lands in E32 and the signatures in A35, G35 and M35.
            int iMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // Tabs become ten spaces, and the result is stored back into rptData.
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");

            // The cell address follows the row argument, two rows below the last data row.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, iMaxRow + 2, 12, 0, string.Format("E{0}", iMaxRow + 2), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);


            // A null signature is skipped, but an empty string is still written; the two-space
            // prefix is saved into rptData._sLSignature as well.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignature, iMaxRow + 5, 1, 30, string.Format("A{0}", iMaxRow + 5),true, 2, true, ExcelManagement.TextAlignType.CENTER);
            }

            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignature, iMaxRow + 5, 7, 30, string.Format("G{0}", iMaxRow + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignature, iMaxRow + 5, 13, 30, string.Format("M{0}", iMaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
            }

            // The range runs from B6 to column N of the last row, e.g. B6:N30 when iMaxRow is 30.
            excelManager.SetFortmartExcel("B6", "N" + iMaxRow);

            // Fixed widths are set for all fourteen columns A to N, however many grid columns were
            // visible.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 22.71, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 25.14, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23.14, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 33.29, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 33.57, "H1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "I1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 27, "J1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.29, "K1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 33.86, "L1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 31, "M1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28.29, "N1");

            
            if (bType)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 40; 
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 39;
            }

            // Row heights are handled over A5:N{iMaxRow}, with 5 and iMaxRow also passed as the
            // row bounds.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 5), string.Format("{0}{1}", "N",iMaxRow), 5, iMaxRow);

            // Steps the bar from 10 to 100 with a 10 ms pause each, 91 steps or about 0.9 s on the
            // calling thread; ProgressBar.Value throws if a step falls outside its Minimum to
            // Maximum range.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed save is shown in a message box and not rethrown, so cleanup still runs and
            // the method returns normally.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.YesNo);
            }

            }
            finally
            {
            // Close(false) discards anything not saved above; Excel is then quit and its process
            // killed before the culture is restored.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
