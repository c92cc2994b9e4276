/*
 * Exports the report grid to an Excel file and then reopens that file through Excel Interop to lay
 * it out as a printable report. SetExportExcel counts the visible grid columns, writes the grid to
 * .xls or .xlsx, and then applies page setup, title, date and info rows, a registration line and
 * up to three signature blocks on the first sheet. These are placed relative to the last used row
 * of column B. It then sets column widths and zoom, fills the progress bar, saves, and always
 * closes Excel and restores the thread culture.
 */
using ValvaVio.ExcelClass;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using static ValvaVio.ReportManager;
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Utils;


namespace ValvaVio.ReportExportClass
{
    class VATAllocationClass
    {
        /// <summary>
        /// Holds the workbook, worksheet and Excel application that every step below reads and
        /// replaces in turn.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();

        public VATAllocationClass()
        {
        }

        /// <summary>
        /// bType selects the format: true writes .xls, false writes .xlsx, and the same flag later
        /// picks the zoom and is passed to the last-row search.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            int gridTotalCol = 0;
            // Only visible columns are counted, and their headers are centered before the export
            // call so the setting is in place when the grid is written out.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                if (column.Visible == true)
                {
                    gridTotalCol++;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }

            if (bType)
            {
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gridView.ExportToXlsx(rptData._sFilePath);
            }


          
            // The culture is switched before the Interop calls and restored once Excel has been
            // closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // The file just exported is opened writable (ReadOnly false), so the Save near the end
            // writes back to the same path.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            // Interop collections are 1-based, so index 1 is the first sheet.
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];


            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, rptData._sLHeader, rptData._sRHeader,
                                                                       rptData._sLFooter, rptData._sRFooter, false,
                                                                       20, 20, 0, 0, true, false, true, true, false);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 4);
             // The title and date rows get one less than the visible-column count; for example, 12
             // visible columns pass 11.
             excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 14, 44, "A2", gridTotalCol- 1);
             excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1, 12.57, "A3",gridTotalCol -1);
             excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 4, 1, 93, "A4", true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
             // This row number anchors everything below the data. For example, if it returns 30,
             // the registration line goes to A32 and the signatures go to row 35.
             int resultLastRowBun = excelManager.FindCellLastRow(excelManager._xlWorkSheet, "B", 1, bType);
            // Each tab in the registration text becomes ten spaces before it is written to the
            // cell.
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t","          ");
          
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, resultLastRowBun + 2, 1, 0, string.Format("A{0}", resultLastRowBun + 2), true, 2, true, ExcelManagement.TextAlignType.RIGHAlign);

            // Each signature block is written only when its signature text is non-null, so any of
            // the three columns can be left empty.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, resultLastRowBun + 5, 1, 30, string.Format("A{0}", resultLastRowBun + 5), false, 0, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, resultLastRowBun + 5, 1, "A", 0, true, true, 5);
            }

            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, resultLastRowBun + 5, 2, 30, string.Format("B{0}", resultLastRowBun + 5), false, 0, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, resultLastRowBun + 5, 2, "b", 0, true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, resultLastRowBun + 5, 3, 30, string.Format("C{0}", resultLastRowBun + 5), false, 0, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, resultLastRowBun + 5, 3, "c", 0, true, true, 5);
            }
            // Sets fixed widths for columns A, B and C, the three columns that hold the signature
            // blocks.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 71, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "C1");

            if (bType)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 83;
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 81;
            }

            // Resizes row heights from row 5 down to the anchor row, across columns A to L; with
            // an anchor of 30, the range is A5:L30.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet
                                                                                        , String.Format("{0}{1}", "A", (5).ToString())
                                                                                        , String.Format("{0}{1}", "L", resultLastRowBun.ToString())
                                                                                        , 5
                                                                                        , resultLastRowBun);
            // Setting Value throws if it falls outside the bar's Minimum–Maximum range, so the bar
            // must allow 10 through 100. The loop takes about 0.9 seconds.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);  //실제 실행되는 내용이 없어 시간차가 발생하여 인위적으로 sleep 사용
                progressBar1.Value = i;
            }

            // A save failure is only shown to the user, not rethrown, so the cleanup below still
            // runs and the method returns normally.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // The workbook is closed without saving because it was already saved above. Close is
            // skipped when no workbook was assigned.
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
