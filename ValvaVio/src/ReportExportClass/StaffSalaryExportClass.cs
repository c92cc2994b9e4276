/*
 * Exports the salary grid to .xls or .xlsx and then reopens the file through Excel Interop to add
 * the header, title, date, signature blocks, column widths, number formats and landscape layout
 * before saving. While scanning the visible columns, SetExportExcel maps each allowance, bonus and
 * gross-salary column, and the MONTH_LEAVE column, to a sheet column letter. Each letter comes
 * from GetAlphaBet by visible index. After the sheet is built, those letters drive SetFormatExcel
 * from row 7 down to the last data row. All Excel work goes through one ExcelManagement field, and
 * Excel is closed and its process killed in a finally block.
 */
using static ValvaVio.ReportManager;
using System;
using System.Collections.Generic;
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
    class StaffSalaryExportClass
    {
        /// <summary>
        /// Shared Interop state for the steps in SetExportExcel: the application, the open workbook
        /// and the current sheet.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public StaffSalaryExportClass() { }

        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // The cast requires a GridView main view. Any other view type throws
            // InvalidCastException before export.
            GridView gvReport = (GridView)rptData.gcReportData.MainView;
            int nColumn = 0;
            // fList collects the letters of columns to receive the "VND" format, and wList the
            // letters for "USD". Each matching visible column adds one entry.
            List<string> fList = new List<string>();
            List<string> wList = new List<string>();
            // Letter lookup indexed by a column's visible position.
            List<string> alphabet = GetAlphaBet();

            // Only visible columns are examined. Hidden columns are neither centred nor added to
            // either list.
            foreach (GridColumn grdColumn in gvReport.Columns)
            {
                if (grdColumn.Visible == true)
                {
                    grdColumn.AppearanceHeader.Options.UseTextOptions = true;
                    grdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    nColumn += 1;

                    // Fifteen FieldName values select the VND columns. A column outside this list
                    // is never passed to SetFormatExcel.
                    if (grdColumn.FieldName == "MEAL_ALLOWANCE" || grdColumn.FieldName == "OIL_ALLOWANCE" || grdColumn.FieldName == "TELEPHONE_ALLOWANCE"
                        || grdColumn.FieldName == "HOUSING_ALLOWANCE" || grdColumn.FieldName == "UNIFORM_ALLOWANCE" || grdColumn.FieldName == "HARD_ALLOWANCE"
                        || grdColumn.FieldName == "INDUSTRIOUS_ALLOWANCE" || grdColumn.FieldName == "MOVING_ALLOWANCE" || grdColumn.FieldName == "HARMFUL_ALLOWANCE"
                        || grdColumn.FieldName == "SENIORITY_ALLOWANCE" || grdColumn.FieldName == "OTHER_ALLOWANCE" || grdColumn.FieldName == "TOTAL_ALLOWANCE"
                        || grdColumn.FieldName == "TOTAL_BONUS_ALLOWANCE" || grdColumn.FieldName == "BONUS"|| grdColumn.FieldName =="GROSS_SALARY")
                    {
                        // VisibleIndex is the column's position among visible columns, so the
                        // first visible column maps to "A" and the sixth to "F". An index of 27 or
                        // more is outside the list and throws ArgumentOutOfRangeException before
                        // anything is exported.
                        fList.Add(alphabet[grdColumn.VisibleIndex]);
                    }
                    if (grdColumn.FieldName == "MONTH_LEAVE" )
                    {
                        wList.Add(alphabet[grdColumn.VisibleIndex]);
                    }
                }
            }


            // true writes .xls and false writes .xlsx. GetMaxRow also receives this flag.
            if (bType == true)
            {
                gvReport.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gvReport.ExportToXlsx(rptData._sFilePath);
            }

            // The thread culture is set to en-US before the Interop calls and put back afterwards.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Opens the file the export just wrote, read-write, so Save below writes back to
            // _sFilePath.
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
                rptData._sTitle, 3, 1, true, 14, 44, "A3", 25);

            // Title and date both use a fixed span of 25 rather than the visible column count.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDateInfoInput(this.excelManager._xlWorkSheet,
                rptData._sDateInfo, 4, 1, 30, "A4", 25);

            //Get max row to put signature
            int nMaxRow = this.excelManager.GetMaxRow(this.excelManager._xlWorkSheet, bType);

            //Put signature into the last cell of excel row
            if (rptData._sLSignature != null)
            {
                // The padding is stored into rptData, so the caller's object changes and repeated
                // calls keep adding spaces.
                rptData._sLSignature = "  " + rptData._sLSignature;
                // Signatures go on row nMaxRow + 5 at column numbers 1, 12 and 23, matching A, L
                // and W. For example, nMaxRow 40 gives A45, L45 and W45. Each block writes the
                // matching Root and Name text, and only when its signature field is non-null.
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                    rptData._sLSignatureRoot, nMaxRow + 5, 1, 30, "A" + (nMaxRow + 5),
                    true, 3, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                    rptData._sLSignatureName, nMaxRow + 5, 1, "A", 3, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                    rptData._sCSignatureRoot, nMaxRow + 5, 12, 30, "L" + (nMaxRow + 5),
                    true, 3, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                    rptData._sCSignatureName, nMaxRow + 5, 12, "l", 3, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                    rptData._sRSignatureRoot, nMaxRow + 5, 23, 30, "W" + (nMaxRow + 5),
                    true, 3, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                    rptData._sRSignatureName, nMaxRow + 5, 23, "w", 3, true, true, 5);
            }

            // Formats run from row 7 to the GetMaxRow result. For example, letter "F" with nMaxRow
            // 40 formats F7 through F40. SetFormatExcel takes no worksheet argument, so it is
            // called here, before the finally block closes the workbook.
            foreach (string str in fList)
            {
                string firstCell = str + "7";
                string lastCell = str + nMaxRow;
                this.excelManager.SetFormatExcel(firstCell, lastCell, "VND");
            }
            // The MONTH_LEAVE column gets the same row range with the "USD" format.
            foreach (string str in wList)
            {
                string firstCell = str + "7";
                string lastCell = str + nMaxRow;
                this.excelManager.SetFormatExcel(firstCell, lastCell, "USD");
            }
            // Widths run from A through Z. E to Y share width 17, and Z gets 25.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 8, "A1");
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 20, "B1");
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 22, "C1");
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 20, "D1");
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 17, "E:Y");
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet, 25, "Z1");
            // Zoom 31 and landscape orientation are fixed for both file formats.
            this.excelManager._xlWorkSheet.PageSetup.Zoom = 31;
            this.excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
            // Resizes row heights from "A6" to column Z of the last data row. For example, nMaxRow
            // 40 gives "Z40", covering rows 6 to 40.
            this.excelManager._xlWorkSheet = this.excelManager.ResizeHeightOfGridData(this.excelManager._xlWorkSheet,
                  "A" + "" + 6, ("Z" + "" + nMaxRow), 6, nMaxRow);
            
            // Steps from 10 to 100 with a 10 ms sleep each, about 0.9 s, blocking the calling
            // thread.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed save is shown in a message box and swallowed. Earlier failures propagate
            // after the finally block.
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
            // threw before assignment.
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

        /// <summary>
        /// Builds a new list on each call by incrementing a char from 'A' 27 times. Indexes 0 to 25
        /// give "A" to "Z", single letters only.
        /// </summary>
        public List<string> GetAlphaBet()
        {

            char c = 'A';
            List<string> abc = new List<string>();
            for (int i = 0; i < 27; i++)
            {
                abc.Add(c.ToString());
                c++;
            }
            return abc;
        }
    }
}
