/*
 * Exports the report grid to an Excel file through the DevExpress grid view, then reopens that
 * file with Excel interop to add a header line, title, date line, signature blocks, column widths,
 * zoom and row heights before saving it in place. SetExportExcel drives the whole flow. All
 * worksheet edits go through one ExcelManagement instance whose _xlWorkBook and _xlWorkSheet
 * fields hold the open workbook and sheet between steps. Each helper returns the sheet, and that
 * result is stored back so the next step works on it. Closing the workbook, quitting Excel and
 * restoring the thread culture happen in a finally block, so they run even when a step throws.
 */
namespace ValvaVio.ReportExportClass
{
    #region - Using 선언 -
    using System;
    using System.Windows.Forms;


    using System.Threading;
    using System.Globalization;

    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraPrinting;
    using DevExpress.Data;



    using ExcelApplication = Microsoft.Office.Interop.Excel.Application;
    using static ValvaVio.ReportManager;
    #endregion

    class InventorySummerylExportClass
    {
        /// <summary>
        /// Excel Management Class 선언
        /// </summary>
        private ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public InventorySummerylExportClass()
        {

        }

        /// <summary>
        /// bType chooses the file format: true writes .xls and false writes .xlsx. The same flag is
        /// passed to GetMaxRow and selects a page zoom of 83 or 81. progressBar1 is set to values
        /// from 10 to 100, so its range must allow them.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView mainview = (GridView)rptData.gcReportData.MainView;

            int col = 0;
            // Before export, the headers of visible columns with a non-empty caption are set to
            // left alignment, so the exported header cells carry that alignment.
            foreach (GridColumn column in mainview.Columns)
            {
                if (column.Visible && column.Caption != "")
                {
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    col++;
                }
            }

            // The grid export writes the file at _sFilePath, and the interop step below reopens
            // that same path, so the export must finish first.
            if (bType)
            {
                mainview.ExportToXls(rptData._sFilePath);
            }
            else
            {
                mainview.ExportToXlsx(rptData._sFilePath);
            }

            // Switches the thread culture to en-US before the interop calls, and it is put back
            // once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            // The culture is switched before the try, so the finally block restores it even when
            // Open throws.
            try
            {
            // The workbook is opened for writing rather than read-only, so Save later writes back
            // to the exported file.
            this.excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, System.Type.Missing, System.Type.Missing, false, System.Type.Missing, System.Type.Missing, true, false, System.Type.Missing, false, false, false);
            this.excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)this.excelManager._xlWorkBook.Sheets[1];

            this.excelManager._xlWorkSheet = this.excelManager.ExcelPageSetup(this.excelManager._xlWorkSheet, true, 20.0, 20.0, 0.0, 0.0, true, false, true, true);


            // After this step, rows 1 to 4 receive the header, title and date, and grid rows are
            // resized from row 6.
            this.excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            this.excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42.0, "A1", true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

            this.excelManager._xlWorkSheet = excelManager.ExcelTitleInput(this.excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44.0, "A3", 10);

            this.excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(this.excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30.0, "A4", 10);

            // maxRow is read after the rows are inserted, so it reflects the shifted data.
            // Signatures go five rows below it; for example, a maxRow of 40 puts them on row 45.
            int maxRow = this.excelManager.GetMaxRow(this.excelManager._xlWorkSheet, bType);
            // Up to three signature blocks share that row at columns 1, 5 and 10. Each is written
            // only when its signature string is not null.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet, rptData._sLSignatureRoot, maxRow + 5, 1, 30.0, string.Format("A{0}", maxRow + 5), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet, rptData._sLSignatureName, maxRow + 5, 1, "A", 1, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet, rptData._sCSignatureRoot, maxRow + 5, 5, 30.0, string.Format("G{0}", maxRow + 5), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet, rptData._sCSignatureName, maxRow + 5, 5, "G", 2, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet, rptData._sRSignatureRoot, maxRow + 5, 10, 30.0, string.Format("K{0}", maxRow + 5), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet, rptData._sRSignatureName, maxRow + 5, 10, "K", 1, true, true, 5);
            }

            this.excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 15.14, "A:K");

            if (bType)
            {
                this.excelManager._xlWorkSheet.PageSetup.Zoom = 83;
            }
            else
            {
                this.excelManager._xlWorkSheet.PageSetup.Zoom = 81;
            }
            // Row heights are adjusted for columns A to K from row 6 through maxRow.
            this.excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(this.excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "K", maxRow), 6, maxRow);

            // This loop runs on the calling thread and takes about 0.9 seconds, sleeping 10 ms per
            // step.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed save is shown in a message box and not rethrown, so the method returns
            // normally.
            try
            {
                this.excelManager._xlWorkBook.Save();
            }
            catch (Exception excelex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(excelex.Message, "error", Utils.MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close(false) discards unsaved changes, so edits are lost if Save failed. Excel is
            // then quit and its process killed before the culture is restored.
            if (this.excelManager._xlWorkBook != null)
                this.excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            this.excelManager._xlWorkBook = null;

            this.excelManager._ExcelApp.Quit();

            this.excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }

    }
}
