/*
 * Exports a DevExpress grid to an Excel file, reopens it through Excel interop under en-US culture
 * and formats it as a report with a company header and title. Visible columns are first scanned
 * for the sheet column letters that hold prices, amounts, rates and quantities, and those letters
 * are formatted from row 9 to the last data row. Before saving, a progress bar is stepped to 100,
 * and the finally block closes the workbook, quits Excel and restores the culture.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using ValvaVio.ExcelClass;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using System.Globalization;
using System.Reflection;

namespace ValvaVio.ReportExportClass
{
    class InvenCarryForwardExportClass
    {

        #region Commom Class
        ExcelManagement excelManager = new ExcelManagement();
        #endregion

        public InvenCarryForwardExportClass()
        {
        }


        #region Excel Export Function

        /// <summary>
        /// Export Excel File
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            GridView _gridView = (GridView)rptData.gcReportData.MainView;

            //Amount or Price Cell Position
            List<string> CurrencyAlphabetList = new List<string>();

            //Qty Cell Position
            List<string> QtyAlphabetList = new List<string>();

            List<string> AlphabetList = excelManager.GetAlphaBet();
            int nVisibleColumnCount = 0;
            foreach (GridColumn Column in _gridView.Columns)
            {
                if (Column.Visible == true)
                {
                    // Header alignment is set on the grid before export so the exported headers
                    // carry it.
                    Column.AppearanceHeader.Options.UseTextOptions = true;
                    Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    nVisibleColumnCount = nVisibleColumnCount + 1;

                    // The _CC price and amount and EX_RATE share the "VND" format key.
                    if (Column.FieldName == "UNIT_PRICE_CC" || Column.FieldName == "AMOUNT_CC" || Column.FieldName == "EX_RATE")
                    {
                        CurrencyAlphabetList.Add(AlphabetList[Column.VisibleIndex]);
                    }

                    // UNIT_PRICE_FC and AMOUNT_FC sit with QUANTITY, so all three get the "USD"
                    // format key, not the amount key.
                    if (Column.FieldName == "QUANTITY" || Column.FieldName == "UNIT_PRICE_FC" || Column.FieldName == "AMOUNT_FC")
                    {
                        QtyAlphabetList.Add(AlphabetList[Column.VisibleIndex]);
                    }
                }
            }

            // true writes .xls, false writes .xlsx; GetMaxRow receives the same flag.
            if (bType == true)
            {
                _gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                _gridView.ExportToXlsx(rptData._sFilePath);
            }

            // The culture is switched before Excel is driven, so number formats and values are
            // read with en-US separators; it is put back once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Opened writable so the final Save writes back to the exported path.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing,
                Type.Missing, false, Type.Missing, Type.Missing, true,
                false, Type.Missing, false, false, false);

            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            //Add NULL Row for Company Name, Notice
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //Company Name
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 5, true, ExcelManagement.TextAlignType.LEFTAlign);

            //Title
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 12);

            // nMaxRow is read after the rows are inserted and the header written, so it reflects
            // the shifted data; no signature rows follow here.
            int nMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            foreach (string item in CurrencyAlphabetList)
            {
                // For letter H and nMaxRow 80 the formatted range is H9 to H80.
                string sPosA = string.Format("{0}9", item);
                string sPosB = string.Format("{0}{1}", item, nMaxRow);
                excelManager.SetFormatExcel(sPosA, sPosB, "VND");
            }

            foreach (string item in QtyAlphabetList)
            {
                string sPosA = string.Format("{0}9", item);
                string sPosB = string.Format("{0}{1}", item, nMaxRow);
                excelManager.SetFormatExcel(sPosA, sPosB, "USD");
            }

            // Each address such as A1 sets the width of its whole column; ranges like E:G give
            // three columns the same width.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 22, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "E:G");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "H:I");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.57, "J1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "K:M");

            excelManager._xlWorkSheet.PageSetup.Zoom = 65;

            // Heights are adjusted from A6 to R at nMaxRow, rows 6 through nMaxRow.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet,
                string.Format("{0}{1}", "A", 6),
                string.Format("{0}{1}", "R", nMaxRow), 6, nMaxRow);


            // The bar advances on time alone: 91 steps of 10 ms, blocking the calling thread for
            // about a second. ProgressBar.Value throws if a value lies outside Minimum..Maximum,
            // so the bar's range must cover 10 to 100, and the call must come from the thread that
            // owns the control.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // Save errors go to a message box and are not rethrown; the finally block still runs.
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
            // Runs on success and failure: the workbook closes without saving again, Excel quits,
            // its process is killed, and the culture is put back.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion
    }
}
