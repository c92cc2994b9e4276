/*
 * Each class below writes a DevExpress report grid to an Excel file at rptData._sFilePath, as .xls
 * when bType is true and .xlsx otherwise, then reopens that file through Excel interop to add
 * header, title and date rows, signature blocks, number formats, column widths and print settings
 * before saving it. All three follow the same order: center the visible column headers, export the
 * grid, switch the thread culture to en-US, open the first worksheet, insert rows at the top,
 * write the heading cells, read the last used row, place signatures below it, set widths and zoom,
 * and save. Each class keeps its own ExcelManagement instance, whose _ExcelApp, _xlWorkBook and
 * _xlWorkSheet fields carry state from one helper call to the next. The finally block closes the
 * workbook, quits and kills Excel, and restores the original culture whether or not the formatting
 * steps threw.
 */
using System;
using System.Collections.Generic;
using static ValvaVio.ReportManager;
using System.Windows.Forms;


namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Exports the salary report with one header line, a title, a date line and up to three
    /// signature cells.
    /// </summary>
    internal class SalaraABCExportClass
    {
        /// <summary>
        /// Holds the Excel application and current workbook and sheet; every helper returns the
        /// worksheet, which is assigned back here so the next call works on the updated sheet.
        /// </summary>
        private ExcelClass.ExcelManagement excelManager = new ExcelClass.ExcelManagement();

        public SalaraABCExportClass()
        {
        }

        /// <summary>
        /// bType picks the export format and is also passed to GetMaxRow, so both steps must agree
        /// on the file type.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;


            // Counts visible columns; the title and date calls receive carCount - 1, so 12 visible
            // columns give 11.
            int carCount = 0;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                // Hidden columns are neither counted nor restyled; centering is set before export
                // so the exported headers carry it.
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    carCount++;
                }
            }

            // The file written here is the same path opened below, so export must finish before
            // the workbook is opened.
            if (bType == true)
            {
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gridView.ExportToXlsx(rptData._sFilePath);
            }


            // The culture is switched before the first Excel interop call so that those calls run
            // under en-US. The change is undone once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // Everything after the culture switch sits in this try so the finally block always
            // releases Excel and restores the culture.
            try
            {

            // ReadOnly is false and Editable is true, so the Save call below writes the changes
            // back into the exported file.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                        false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, false, System.Reflection.Missing.Value, false, false, false);
            // Excel sheet collections are 1-based, so index 1 is the first sheet, which holds the
            // exported grid.
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];


            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            // The left header, title and date then go into rows 1, 3 and 4, so this insertion has
            // to come before those writes or they would overwrite grid data.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42.00, "A1", true, 5, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            // The last argument is the visible column count minus one, taken from carCount.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", carCount - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", carCount - 1);


            // Read after the insertion and heading writes, so mRow reflects the shifted grid;
            // signatures sit five rows below it, e.g. mRow 40 puts them in row 45.
            int mRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // Each signature is written only when its text is non-null; the column number and
            // letter pairs match (1 with A, 8 with H, 10 with J).
            if (rptData._sLSignature != null)
            {
                // Two spaces are prepended to the left signature text before it is written.
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignature, mRow + 5, 1, 30, string.Format("A{0}", mRow + 5), true, 6, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignature, mRow + 5, 8, 30, string.Format("H{0}", mRow + 5), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignature, mRow + 5, 10, 30, string.Format("J{0}", mRow + 5), true, 5, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
            }

            // Column widths are applied after all content is written.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "A:B");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17, "D:O");

            // Zoom and landscape orientation are set directly on PageSetup after the
            // ExcelPageSetup helper ran, so these values are the ones kept.
            excelManager._xlWorkSheet.PageSetup.Zoom = 60;
            excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;

            // A failed save is shown in a message box and not rethrown, so the method still
            // returns normally after cleanup.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close is called with SaveChanges false, so nothing is saved a second time; the
            // reference is cleared before Excel is quit and its process killed.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            // The culture is restored last, after every interop call has finished.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }
    }
}



namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Exports the inventory ledger report, with header and footer text handed to page setup and a
    /// registration date line below the grid.
    /// </summary>
    internal class InventoryledgerExportClass
    {
        private ExcelClass.ExcelManagement excelManager = new ExcelClass.ExcelManagement();

        public InventoryledgerExportClass()
        {
        }

        /// <summary>
        /// progressBar1 is stepped from 10 to 100 before the save.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;


            // Only visible columns that are not grouped (GroupIndex -1) are counted and centered;
            // grouped visible columns keep their header style.
            int carCount = 0;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                if (col.Visible)
                {
                    if (col.GroupIndex == -1)
                    {
                        carCount++;
                        col.AppearanceHeader.Options.UseTextOptions = true;
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }

                }
            }

            if (bType == true)
            {
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gridView.ExportToXlsx(rptData._sFilePath);
            }

            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                        false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, false, System.Reflection.Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];


            // This overload takes the left and right header and footer strings directly, so no
            // header cell is written in row 1 here.
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, rptData._sLHeader, rptData._sRHeader, rptData._sLFooter, rptData._sRFooter, true, 20, 20, 0, 0, true, false, true, true, false);
            // Four rows are inserted; the title goes in row 2 and the date in row 3, both passed a
            // fixed 17 instead of a column count.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 4);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 14, 44, "A2", 17);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1, 12.57, "A3", 17);
            int mRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            // Tabs become ten spaces before writing; a null _sRegistDate throws here, and the
            // finally block still runs.
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");
            // The registration date goes two rows below the last grid row in column 16, which is
            // P, e.g. mRow 50 gives P52.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, mRow + 2, 16, 00, string.Format("P{0}", mRow + 2), true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);

            // Presence is tested on the _sLSignature fields, but the cells receive the matching
            // Root and Name values.
            if (rptData._sLSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, mRow + 5, 1, 30, string.Format("A{0}", mRow + 5), true, 3, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, mRow + 5, 1, "A", 3, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, mRow + 5, 9, 30, string.Format("I{0}", mRow + 5), true, 3, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, mRow + 5, 5, "I", 3, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, mRow + 5, 16, 30, string.Format("P{0}", mRow + 5), true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, mRow + 5, 16, "P", 2, true, true, 5);
            }

            // Widths cover columns A through R, the same span later passed to
            // ResizeHeightOfGridData.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A:B");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "C:E");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 22, "G1");            
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9, "H:I");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "J1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.14, "K1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "L1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.14, "M1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "N1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.14, "O1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "P1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "Q1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24.43, "R1");


            // The xls output gets zoom 55 and the xlsx output gets 56.
            if (bType == true)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 55;
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 56;
            }

            // Row heights are adjusted from row 5, the first row after the four inserted ones,
            // down to mRow.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 5), string.Format("{0}{1}", "R", mRow), 5, mRow);            

            // Sets values 10 through 100 with 50 ms pauses, about 4.5 seconds on the calling
            // thread; the bar's Maximum must be at least 100 or setting Value throws.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(50);
                progressBar1.Value = i;
            }

            // Save errors go to a message box, so the progress bar can reach 100 even when the
            // file was not saved.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Same cleanup as the salary export: close without saving, quit, kill the process,
            // restore the culture.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }
    }
}


namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Exports the inventory assets by department report, giving amount and quantity columns their
    /// own number formats.
    /// </summary>
    internal class InventoryAssetsDepartmentExportClass
    {
        private ExcelClass.ExcelManagement excelManager = new ExcelClass.ExcelManagement();

        public InventoryAssetsDepartmentExportClass()
        {
        }

        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;

            // Column letters for amount fields go in cellsVnd and quantity fields in cellsUsd;
            // both are filled while scanning the columns and used after the file is reopened.
            List<string> cellsVnd = new List<string>();
            List<string> cellsUsd = new List<string>();
            // The letter list is indexed by VisibleIndex, so each entry follows the column's
            // position in the exported layout.
            List<string> cellNames = excelManager.GetAlphaBet();          

            int carCount = 0;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    carCount++;

                    // Five amount field names go to the VND list and four quantity names to the
                    // USD list; any other field is only counted and centered.
                    switch (col.FieldName)
                    {
                        case "BASE_AMOUNT":
                            // A column at VisibleIndex 7 adds whatever entry GetAlphaBet returns
                            // at index 7.
                            cellsVnd.Add(cellNames[col.VisibleIndex]);
                            break;
                        case "INPUT_AMOUNT":
                            cellsVnd.Add(cellNames[col.VisibleIndex]);
                            break;
                        case "OUTPUT_AMOUNT":
                            cellsVnd.Add(cellNames[col.VisibleIndex]);
                            break;
                        case "STOCK_AMOUNT":
                            cellsVnd.Add(cellNames[col.VisibleIndex]);
                            break;
                        case "AVE_AMOUNT":
                            cellsVnd.Add(cellNames[col.VisibleIndex]);
                            break;                        
                        case "BASE_QTY":
                            cellsUsd.Add(cellNames[col.VisibleIndex]);
                            break;
                        case "INPUT_QUANTITY":
                            cellsUsd.Add(cellNames[col.VisibleIndex]);
                            break;
                        case "OUTPUT_QUANTITY":
                            cellsUsd.Add(cellNames[col.VisibleIndex]);
                            break;
                        case "STOCK_QUANTITY":
                            cellsUsd.Add(cellNames[col.VisibleIndex]);
                            break;
                    }
                }
            }

            if (bType == true)
            {
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gridView.ExportToXlsx(rptData._sFilePath);
            }


            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                        false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, false, System.Reflection.Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];


            // After five rows are inserted, row 1 takes the left header at A1 and right header at
            // R1 (column 18), row 3 the title, row 4 the date and row 5 the custom info.
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42.00, "A1", true, 5, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 18, 42.00, "R1", true, 3, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 19);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 19);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 1, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

            int mRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            if (rptData._sLSignature != null)
            {
                // The left signature text is prefixed, but the cells below are written from the
                // Root and Name values.
                rptData._sLSignature = "  " + rptData._sLSignature;                
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, mRow + 5, 1, 30, string.Format("A{0}", mRow + 5), true, 3, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, mRow + 5, 1, "A", 3, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                // The center block sits at column 10 (J) and the right block at column 18 (R),
                // five rows below mRow.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, mRow + 5, 10, 30, string.Format("J{0}", mRow + 5), true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, mRow + 5, 10, "J", 2, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, mRow + 5, 18, 30, string.Format("R{0}", mRow + 5), true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, mRow + 5, 18, "R", 2, true, true, 5);
            }

            // Each amount column is formatted from row 9 to mRow, e.g. column K with mRow 60 gives
            // K9:K60 in the VND format.
            foreach (string cell in cellsVnd)
            {
                string strtCellName = string.Format("{0}9", cell);
                string endCellName = string.Format("{0}{1}", cell, mRow);
                // No worksheet is passed, so this call depends on the state the manager already
                // holds.
                excelManager.SetFormatExcel(strtCellName, endCellName, "VND");
            }

            foreach (string cell in cellsUsd)
            {
                string strtCellName = string.Format("{0}9", cell);
                string endCellName = string.Format("{0}{1}", cell, mRow);
                // Quantity columns use SetQuantityFormatExcel, while amount columns use SetFormatExcel.
                excelManager.SetQuantityFormatExcel(strtCellName, endCellName, "USD");
            }

            // Widths cover columns A through T.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A:B");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "C:D");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "H1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "I1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "J:S");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19, "T1");

            if (bType == true)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 48;
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 48;
            }

            // Row heights are adjusted from row 6, just after the five inserted rows, to mRow
            // across A to Q.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "Q", mRow), 6, mRow);                       

            // Same progress stepping as the ledger export, with 10 ms pauses, under one second in
            // total.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A save failure is reported and swallowed, leaving cleanup to the finally block.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Closes without saving again, quits Excel, kills its process and restores the culture
            // taken before the interop calls.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }
    }
}
