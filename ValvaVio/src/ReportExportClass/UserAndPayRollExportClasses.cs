/*
 * Exports a DevExpress grid report to an Excel file, then reworks that file through Excel Interop,
 * once in a general layout and once in a wide payroll layout. Each SetExportExcel sets the visible
 * column headers to left alignment and writes the grid to .xls or .xlsx at the report's file path.
 * It then opens that same file in Excel, adds the header, title and date rows and any signature
 * blocks below the data, sets column widths, zoom and orientation, and saves. The thread culture
 * is switched to en-US for the Excel work and restored in a finally block, which also closes the
 * workbook, quits Excel and kills its process.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using static ValvaVio.ReportManager;
using Utils;

namespace ValvaVio.ReportExportClass
{

    /// <summary>
    /// Lays out a report whose title and date rows follow the grid's visible column count, with up
    /// to three signature blocks in columns A, C and E.
    /// </summary>
    class UserManagementExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet between steps; each formatting call
        /// returns the sheet, and that is stored back into _xlWorkSheet so the next call works on
        /// it.
        /// </summary>
        ExcelClass.ExcelManagement excelManager = new ExcelClass.ExcelManagement();

        public UserManagementExportClass()
        {
        }

        /// <summary>
        /// bType picks the file format (true writes .xls, false writes .xlsx); the same flag goes
        /// to GetMaxRow and picks the zoom. The progress bar's range must include 10 through 100,
        /// because setting a WinForms ProgressBar.Value outside Minimum and Maximum throws.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView view = (GridView)rptData.gcReportData.MainView;

            int ncnt = 0;

            // Only visible columns are counted and realigned, and ncnt later sizes the title and
            // date rows. The header alignment is set before the export, so the exported headers
            // come out left-aligned.
            foreach (GridColumn gridColumn in view.Columns)
            {
                if (gridColumn.Visible)
                {
                    gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    ncnt++;
                }
            }

            // The grid writes the file first, and everything after reopens that same file in
            // Excel, so _sFilePath must be a writable path.
            if (bType == true)
                view.ExportToXls(rptData._sFilePath);
            else
                view.ExportToXlsx(rptData._sFilePath);

            // Workbooks.Open below and the widths and zoom set later are read under this thread
            // culture. The change is undone once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            //엑셀 전체 제어
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            // Interop collections are 1-based, so index 1 is the first sheet, the one the grid
            // export wrote.
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            //세팅
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

            //타이틀 입력
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", ncnt - 1);
            // The title and the date both get the visible column count less one; for example, 6
            // visible columns passes 5, so these rows change with the grid's width.
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", ncnt - 1);

            //서명 - 직무가 있을시 하단에 표시한다.
            int nLastRows = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            // A block is written only when its signature text is non-null. Its Root value is
            // written into the cell, and its Name value goes to SetSignature at the same row and
            // column.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, nLastRows + 5, 1, 30, string.Format("A{0}", nLastRows + 5), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, nLastRows + 5, 1, "A", 1, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, nLastRows + 5, 3, 30, string.Format("C{0}", (nLastRows + 5)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, nLastRows + 5, 3, "C", 1, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, nLastRows + 5, 5, 30, string.Format("E{0}", (nLastRows + 5)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, nLastRows + 5, 5, "E", 1, true, true, 5);
            }

            // The widths are fixed values: the first column gets 21 and columns B through R get
            // 25, however many columns are visible.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 21, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 25, "B:R");

            //페이지당 출력 row 할당
            if (bType)
                excelManager._xlWorkSheet.PageSetup.Zoom = 96;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 94;

            //출력 설정 가로
            excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

            // Steps the bar from 10 to 100 in 91 steps with a 10 ms pause each, about 0.9 s on the
            // calling thread, after all the Excel work is already done.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed save is shown in a message box and not rethrown, so the caller sees a
            // normal return; Close(false) in the finally then drops the unsaved changes.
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
            // Runs on success and on any exception after the culture switch, so a failed Open or
            // formatting call still ends Excel. The workbook field is cleared afterwards.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            // Restored last, after Excel is shut down, so the calling thread gets its own culture
            // back even when an exception escapes.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }

    /// <summary>
    /// Lays out the payroll report in a fixed wide layout: a registration date line, signature
    /// blocks in columns A, Z and AS, per-column widths, a Times New Roman font and row heights
    /// fitted to the grid rows.
    /// </summary>
    class PayRollExportClass
    {
        ExcelClass.ExcelManagement excelManager = new ExcelClass.ExcelManagement();

        // Set by the preview before the payroll export: its report data, grid and target file.
        public ReportData _strReportData;
        public DevExpress.XtraGrid.GridControl gridControl;
        public string _ReportXLS;

        public PayRollExportClass()
        {
        }

        /// <summary>
        /// Uses the same flow and preconditions as the user export, but its layout is fixed: the
        /// title and date width does not depend on ncnt, and the zoom is 20 for both formats.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView view = (GridView)rptData.gcReportData.MainView;

            int ncnt = 0;

            foreach (GridColumn gridColumn in view.Columns)
            {
                if (gridColumn.Visible)
                {
                    gridColumn.AppearanceHeader.Options.UseTextOptions = true;
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    ncnt++;
                }
            }

            if (bType == true)
                view.ExportToXls(rptData._sFilePath);
            else
                view.ExportToXlsx(rptData._sFilePath);

            // Captured before the try, so the finally always has the original culture to restore.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            //엑셀 전체 제어
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            //세팅
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 3, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

            //타이틀 입력
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", 48);
            // The title and the date are passed the fixed value 48, so these rows do not change
            // with the number of visible columns.
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 48);

            //서명 - 직무가 있을시 하단에 표시한다.
            int nLastRows = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            // Each tab becomes ten spaces, so the text written to the cell holds no tab
            // characters.
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", nLastRows + 1, 9, 0, "", false, 0, false, ExcelClass.ExcelManagement.TextAlignType.NONE);
            // Column 46 is AT. The registration date sits two rows under the grid, three rows
            // above the signature line.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, nLastRows + 2, 46, 0, string.Format("AT{0}", nLastRows + 2), true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
            
            // The signature blocks share one row. With a last row of 40, the registration date
            // sits at AT42 and the blocks at A45, Z45 (column 26) and AS45 (column 45).
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, nLastRows + 5, 1, 30, string.Format("A{0}", nLastRows + 5), true, 5, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, nLastRows + 5, 1, "a", 5, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, nLastRows + 5, 26, 30, string.Format("Z{0}", (nLastRows + 5)), true, 3, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, nLastRows + 5, 26, "z", 3, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, nLastRows + 5, 45, 30, string.Format("AS{0}", (nLastRows + 5)), true, 4, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, nLastRows + 5, 45, "AS", 4, true, true, 5);
            }

            // Column A is kept at 2.29 while B through AW get widths from 8 to 26. G:J, N:P and
            // Q:AW each share one width.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 26, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.57, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9, "G:J");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.57, "K1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "L1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "M1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.29, "N:P");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.29, "Q:AW");

            //페이지당 출력 row 할당
            excelManager._xlWorkSheet.get_Range("A1", "AZ10000").Font.Name = "Times New Roman";
            // Prints at 20 percent for both .xls and .xlsx.
            excelManager._xlWorkSheet.PageSetup.Zoom = 20;

            // Row heights are fitted only from row 6 to the last data row, for example A6:AZ40
            // when nLastRows is 40. The header rows above and the signature rows below are not
            // part of this call.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "AZ", nLastRows), 6, nLastRows);

            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // As in the user export, a failed save is only reported, and its changes are then
            // dropped by Close(false) in the finally.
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
            // The same cleanup as the user export, run on success and on failure alike.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
