/*
 * Exports an inventory report's DevExpress grid to an Excel file, then reopens that same file
 * through Excel interop to add header, title, date and custom-info lines, signature blocks, column
 * formats, widths and zoom, and saves it. A single pass over the visible grid columns records the
 * sheet column letters of amount, quantity and account-code fields, and those letters then choose
 * the ranges that get text, currency and quantity formats. Every sheet step goes through
 * excelManager, whose _xlWorkBook and _xlWorkSheet fields are reassigned from each helper's return
 * value. The finally block closes the workbook, quits Excel and restores the thread culture
 * whether or not a step failed.
 */
namespace ValvaVio.ReportExportClass
{
    using ValvaVio.ExcelClass;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Grid;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Utils;

    class InventoryAssetsStoreExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and sheet that every step of SetExportExcel reads
        /// and replaces.
        /// </summary>
        private ExcelManagement excelManager = new ExcelManagement();

        /// <summary>
        /// bType picks the file kind: true writes .xls via ExportToXls, false writes .xlsx via
        /// ExportToXlsx, and the same flag is passed to GetMaxRow. progressBar1's range must
        /// include 10 to 100, because the final loop assigns those values to Value.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView xtraGrid = (GridView)rptData.gcReportData.MainView;
            // These lists hold column letters rather than field names, one list for each format
            // applied after the workbook is opened.
            List<string> arrNumProcess = new List<string>();
            List<string> arrQTYProcess = new List<string>();
            List<string> arrAccProcess = new List<string>();
            // Letters are looked up by a column's VisibleIndex, so the list needs at least as many
            // entries as there are visible columns.
            List<string> arrAlpha = excelManager.GetAlphaBet();
            int visibleColumncnt = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn dgColumn in xtraGrid.Columns)
            {
                // Hidden columns get no alignment change and no format entry.
                if (dgColumn.Visible != false)
                {
                    // The header alignment is changed on the grid before the export call below,
                    // and it stays set on the grid's columns after the method returns.
                    dgColumn.AppearanceHeader.Options.UseTextOptions = true;
                    dgColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    visibleColumncnt++;
                    if (dgColumn.FieldName == "BASE_AMOUNT" || dgColumn.FieldName == "INPUT_AMOUNT" || dgColumn.FieldName == "OUTPUT_AMOUNT" ||
                         dgColumn.FieldName == "STOCK_AMOUNT" || dgColumn.FieldName == "AVE_AMOUNT")
                    {
                        // Example: if BASE_AMOUNT is the fifth visible column (VisibleIndex 4),
                        // arrAlpha[4] is added, and that column later gets the VND format.
                        arrNumProcess.Add(arrAlpha[dgColumn.VisibleIndex]);
                    }
                    if (dgColumn.FieldName == "BASE_QTY" || dgColumn.FieldName == "INPUT_QUANTITY" || dgColumn.FieldName == "OUTPUT_QUANTITY" ||
                         dgColumn.FieldName == "STOCK_QUANTITY")
                    {
                        arrQTYProcess.Add(arrAlpha[dgColumn.VisibleIndex]);
                    }
                    if (dgColumn.FieldName == "ACC_CD" || dgColumn.FieldName == "COR_ACC_CD")
                    {
                        // Account-code columns are looked up by their VisibleIndex;
                        // example: a VisibleIndex of 3 gives arrAlpha[3].
                        arrAccProcess.Add(arrAlpha[dgColumn.VisibleIndex]);
                    }
                }
            }
            // The grid must be written to rptData._sFilePath before Workbooks.Open reads that same
            // path below.
            if (bType)
                xtraGrid.ExportToXls(rptData._sFilePath);
            else
                xtraGrid.ExportToXlsx(rptData._sFilePath);
            // Switches the thread culture to en-US before the interop calls, and the setting is
            // put back once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Opens the file just written as writable (ReadOnly false, Editable true), with
            // UpdateLinks 0 and without adding it to the recent-file list.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            // Only the first sheet is edited.
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets.get_Item(1);
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 5, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 18, 42, "R1", true, 3, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 19);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 19);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            // rows is read after the header steps above, and it gives both the last row of every
            // formatted column range and the signature row rows + 5.
            int rows = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            // Each signature block is written only when its text field is non-null; with rows =
            // 40, the left, centre and right blocks go on row 45 at columns 1 (A), 10 (J) and 18
            // (R).
            if (rptData._sLSignature != null)
            {
                // The prefix is stored back on the caller's rptData, so each call on the same
                // object adds two more spaces.
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, rows + 5, 1, 30, string.Format("A{0}", rows + 5), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, rows + 5, 1, "A", 3, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, rows + 5, 10, 30, string.Format("J{0}", rows + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, rows + 5, 10, "J", 2, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, rows + 5, 18, 30, string.Format("R{0}", rows + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, rows + 5, 18, "R", 2, true, true, 5);
            }
            //Sets the format of the account number columns to text.
            foreach (string column in arrAccProcess)
            {
                // firstCell is the top of the range, row 9; example: column "F"
                // with rows = 40 formats F9:F40.
                string firstCell = string.Format("{0}9", column);
                string lastCell = string.Format("{0}{1}", column, rows);
                excelManager._xlWorkSheet.get_Range(firstCell, lastCell).NumberFormat = "@";
            }
            //NUMBER CURRENCY SETTING
            foreach (string column in arrNumProcess)
            {
                string firstCell = string.Format("{0}9", column);
                string lastCell = string.Format("{0}{1}", column, rows);
                excelManager.SetFormatExcel(firstCell, lastCell, "VND");
            }
            //QUANTITY SETTING
            foreach (string column in arrQTYProcess)
            {
                string firstCell = string.Format("{0}9", column);
                string lastCell = string.Format("{0}{1}", column, rows);
                excelManager.SetQuantityFormatExcel(firstCell, lastCell, "USD");
            }

            // Widths are set by fixed letters, whichever grid columns happen to be visible.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A:B");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "C:D");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "H1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "I1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "J:S");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19, "T1");
            // Both branches set 48, so the zoom does not depend on bType.
            if (bType == true)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 48;
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 48;
            }
            // Row heights are adjusted from A6 to Q{rows}; for example, with rows = 40 the range
            // is A6:Q40.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "Q", rows), 6, rows);
            // Runs on the calling thread and sleeps 10 ms on each of 91 steps, about 0.9 seconds,
            // before the save.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }
            // A failed save is shown in a message box and not rethrown, so the method still
            // returns normally after the finally block.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Runs whether or not Open or Save failed; Close is passed false for SaveChanges, so
            // only what Save wrote stays in the file.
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
