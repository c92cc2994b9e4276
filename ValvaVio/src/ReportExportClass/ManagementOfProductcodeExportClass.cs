/*
 * Exports a DevExpress grid to an Excel file and then reopens that file through Excel Interop to
 * decorate it for printing. SetExportExcel centres the visible column headers, exports the grid as
 * .xls or .xlsx to rptData._sFilePath, and opens the same file. It then writes the header, title
 * and date, adds up to three signature blocks below the data, sets column widths, zoom and
 * portrait orientation, and saves. Every Excel step goes through one ExcelManagement field, whose
 * workbook and sheet fields carry state from call to call. Excel is closed and its process killed
 * in a finally block.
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
    class ManagementOfProductcodeExportClass
    {
        /// <summary>
        /// One ExcelManagement object per exporter. Each step below reads and reassigns its
        /// _xlWorkBook and _xlWorkSheet fields, so the steps must run in the order written.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public ManagementOfProductcodeExportClass() { }

        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // The cast requires the grid control's main view to be a GridView. Any other view type
            // throws InvalidCastException before a file is written.
            GridView gvReport = (GridView)rptData.gcReportData.MainView;
            int nColumn = 0;
            // Counts the visible columns into nColumn and centres their headers, before the export
            // below runs on the same view. Hidden columns are neither counted nor changed.
            foreach (GridColumn grdColumn in gvReport.Columns)
            {
                if (grdColumn.Visible == true)
                {
                    grdColumn.AppearanceHeader.Options.UseTextOptions = true;
                    grdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    nColumn += 1;
                }
            }


            // true writes the older .xls format and false writes .xlsx. The same flag is later
            // passed to GetMaxRow and picks the zoom.
            if (bType == true)
            {
                gvReport.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gvReport.ExportToXlsx(rptData._sFilePath);
            }

            // The thread culture is switched to en-US before Excel is driven through Interop and
            // is restored afterwards.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Opens the file the export just wrote, so the export must finish first. The third
            // argument (ReadOnly) is false, so Save below writes back to _sFilePath.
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
                rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

            //Input title content into the excel
            this.excelManager._xlWorkSheet = this.excelManager.ExcelTitleInput(this.excelManager._xlWorkSheet,
                rptData._sTitle, 3, 1, true, 14, 50, "A3", nColumn - 1);

            // The title and date calls both receive nColumn - 1, so their span follows the visible
            // grid width. For example, 4 visible columns pass 3.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDateInfoInput(this.excelManager._xlWorkSheet,
                rptData._sDateInfo, 4, 1, 30, "A4", nColumn - 1);

            //Get max row to put signature
            int nMaxRow = this.excelManager.GetMaxRow(this.excelManager._xlWorkSheet, bType);

            //Put signature into the last cell of excel row
            if (rptData._sLSignature != null)
            {
                // The padded value is stored back into rptData, so the caller's object changes and
                // a second call on it adds two more spaces.
                rptData._sLSignature = "  " + rptData._sLSignature;
                // Signature blocks sit five rows below the row GetMaxRow returns. For example,
                // nMaxRow 40 puts them in A45, B45 and C45. A block is written only when its
                // signature field is non-null, and its cells take the matching Root and Name text.
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                    rptData._sLSignatureRoot, nMaxRow + 5, 1, 30, "A" + (nMaxRow + 5),
                    false, 1, false, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                    rptData._sLSignatureName, nMaxRow + 5, 1, "A", 0, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                    rptData._sCSignatureRoot, nMaxRow + 5, 2, 30, "B" + (nMaxRow + 5),
                    false, 1, false, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                    rptData._sCSignatureName, nMaxRow + 5, 2, "B", 0, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                    rptData._sRSignatureRoot, nMaxRow + 5, 3, 30, "C" + (nMaxRow + 5),
                    false, 1, false, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                    rptData._sRSignatureName, nMaxRow + 5, 3, "C", 0, true, true, 5);
            }

            // Fixed widths for columns A, B and C, not derived from nColumn.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 24.14, "A1");
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 47, "B1");
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 27, "C1");
            if (bType == true)
                this.excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            else
                this.excelManager._xlWorkSheet.PageSetup.Zoom = 98;

            this.excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;

            // Steps the bar from 10 to 100 with a 10 ms pause each time: 91 steps, about 0.9 s,
            // blocking the calling thread after the formatting is done.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed save is shown in a message box and swallowed, so the method returns
            // normally. Exceptions from the earlier formatting steps are not caught here and
            // propagate once the finally block has run.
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
            // Close(false) discards anything not already saved. The null check covers an Open that
            // threw before a workbook was assigned.
            if (this.excelManager._xlWorkBook != null)
                this.excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            // Resetting the field means a later call on this same exporter whose Open fails finds
            // no workbook to close.
            this.excelManager._xlWorkBook = null;
            this.excelManager._ExcelApp.Quit();
            this.excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
