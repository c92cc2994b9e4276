/*
 * Exports the staff grid to .xls or .xlsx and then decorates that file through Excel Interop for
 * landscape printing. The flow is the same as in the product-code exporter: centre the visible
 * headers, export, open the file through the shared ExcelManagement field, write the header, title
 * and date, add signature blocks, set widths, zoom and row heights, step the progress bar, save,
 * and close Excel in a finally block. The layout values here are fixed: a title and date span of
 * 15, signatures in columns A, H and N, and a data block resized from A6 to column N.
 */
using static ValvaVio.ReportManager;
using System;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using System.Reflection;
namespace ValvaVio.ReportExportClass
{
    class StaffBasicInfoExportClass
    {
        /// <summary>
        /// Holds the Interop state that SetExportExcel passes from step to step: the application,
        /// the open workbook and the current sheet.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public StaffBasicInfoExportClass() { }

        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // Requires the main view to be a GridView. Any other view type throws
            // InvalidCastException before anything is exported.
            GridView gvReport = (GridView)rptData.gcReportData.MainView;
            int nColumn = 0;
            // Centres the visible headers before the export below. The title and date spans later
            // use the fixed value 15, not this count.
            foreach (GridColumn grdColumn in gvReport.Columns)
            {
                if (grdColumn.Visible == true)
                {
                    grdColumn.AppearanceHeader.Options.UseTextOptions = true;
                    grdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    nColumn += 1;
                }
            }


            // true gives .xls and false gives .xlsx. GetMaxRow also receives this flag.
            if (bType == true)
            {
                gvReport.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gvReport.ExportToXlsx(rptData._sFilePath);
            }

            // Sets en-US on the current thread before opening the workbook through Interop, and
            // restores it once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Reopens the file written by the export above, read-write, so the export has to
            // complete first and Save can write back to the same path.
            this.excelManager._xlWorkBook = this.excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath,
               0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value,
               true, false, Missing.Value, false, false, false);
            //open the first worksheet
            this.excelManager._xlWorkSheet = (Worksheet)this.excelManager._xlWorkBook.Sheets[1];

            //Set excel page setup
            this.excelManager._xlWorkSheet = this.excelManager.ExcelPageSetup(this.excelManager._xlWorkSheet,
                true, 20.00, 20.00, 0, 0, true, false, true, true);

            this.excelManager._xlWorkSheet = this.excelManager.ExcelInsertRowColumn(true, this.excelManager._xlWorkSheet, 5);

            //Input left header content into the excel cell
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                rptData._sLHeader, 1, 1, 42, "A1", true, 5, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

            //Input title content into the excel
            this.excelManager._xlWorkSheet = this.excelManager.ExcelTitleInput(this.excelManager._xlWorkSheet,
                rptData._sTitle, 3, 1, true, 14, 44, "A3", 15);

            // Title at A3 and date at A4 both pass a fixed span of 15, so they do not follow the
            // number of visible grid columns.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDateInfoInput(this.excelManager._xlWorkSheet,
                rptData._sDateInfo, 4, 1, 30, "A4", 15);

            //Get max row to put signature
            int nMaxRow = this.excelManager.GetMaxRow(this.excelManager._xlWorkSheet, bType);

            //Put signature into the last cell of excel row
            if (rptData._sLSignature != null)
            {
                // The padded value is written to the sheet below.
                rptData._sLSignature = "  " + rptData._sLSignature;
                // The three blocks go on row nMaxRow + 5 at column numbers 1, 8 and 14, matching
                // the letters A, H and N. For example, nMaxRow 30 gives A35, H35 and N35. The
                // number and the letter passed to each call must name the same column.
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                    rptData._sLSignature, nMaxRow + 5, 1, 30, "A" + (nMaxRow + 5),
                    true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                    rptData._sLSignatureName, nMaxRow + 5, 1, "a", 2, true, true, 5);
            }
            // The centre block is written only when _sCSignature is non-null. The right block
            // follows the same rule for _sRSignature.
            if (rptData._sCSignature != null)
            {
                // The centre and right blocks write the _sCSignature and _sRSignature text, while
                // the left block writes _sLSignature.
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                    rptData._sCSignature, nMaxRow + 5, 8, 30, "H" + (nMaxRow + 5),
                    true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                    rptData._sCSignatureName, nMaxRow + 5, 8, "H", 1, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                    rptData._sRSignature, nMaxRow + 5, 14, 30, "N" + (nMaxRow + 5),
                    true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                    rptData._sRSignatureName, nMaxRow + 5, 14, "N", 2, true, true, 5);
            }

            // Widths cover A through P, and the zoom is fixed at 50 for both file formats.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 6, "A1");
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 19.57, "B:C");
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 18, "D:P");
            this.excelManager._xlWorkSheet.PageSetup.Zoom = 50;
            this.excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
            // Adjusts row heights over the data block. "A" + "" + 6 builds "A6", and nMaxRow 30
            // gives "N30", covering rows 6 to 30.
            this.excelManager._xlWorkSheet = this.excelManager.ResizeHeightOfGridData(this.excelManager._xlWorkSheet,
                  "A" + "" + 6, ("N" + "" + nMaxRow), 6, nMaxRow);

            // Runs from 10 to 100 with a 10 ms sleep each step, about 0.9 s, on the calling
            // thread.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // Save errors are shown and swallowed. Errors from the earlier steps propagate after
            // the finally block.
            try
            {
                this.excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error");
            }

            }
            finally
            {
            // Closes without saving again, because Save has already run. The null check covers an
            // Open that failed before assignment.
            if (this.excelManager._xlWorkBook != null)
                this.excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            // Clearing the field stops a later call on this exporter from closing a stale workbook
            // if its Open fails.
            this.excelManager._xlWorkBook = null;
            this.excelManager._ExcelApp.Quit();
            this.excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
