/*
 * Exports a DevExpress grid to an Excel file, then reopens that file through Excel interop and
 * lays it out as a printed report. A first pass over the visible grid columns records the sheet
 * column letters that hold amounts and rates, quantities, and account codes. After export the
 * workbook is opened under en-US culture, header rows and up to three signature blocks are
 * written, and the recorded letters get number or text formats from row 9 to the last data row.
 * The workbook is then saved, and the finally block closes it, quits Excel and restores the thread
 * culture.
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
    /// <summary>
    /// Each instance owns one ExcelManagement whose workbook and worksheet fields carry state
    /// between the steps of SetExportExcel, so one instance serves one export at a time.
    /// </summary>
    class CurrencyExDiffExportClass
    {

        #region Commom Class
        ExcelManagement excelManager = new ExcelManagement();
        #endregion

        public CurrencyExDiffExportClass()
        {
        }


        #region Set Excel Export
        /// <summary>
        /// Export Excel File
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType)
        {
        //Grid View Initialize
            GridView _gridView = (GridView)rptData.gcReportData.MainView;

            #region Initialze Special Cell List
            //Amount or Price Cell Position
            List<string> CurrencyAlphabetList = new List<string>();

            //Qty Cell Position
            List<string> QtyAlphabetList = new List<string>();

            //If COR_ACC_CD exists
            List<string> CorAccCDAlphabetList = new List<string>();
            #endregion

            //Get Alpahbet
            List<string> AlphabetList = excelManager.GetAlphaBet();

            #region Visible Column Checker and Set Numeric Column
            int nVisibleColumnCount = 0;

            // Only visible columns are mapped, each by its VisibleIndex, so the letter lists
            // follow the on-screen column order rather than the order of the Columns collection.
            foreach (GridColumn Column in _gridView.Columns)
            {

                if (Column.Visible == true)
                {
                    // The header alignment is changed on the grid columns before the export runs,
                    // so the exported header cells are near-aligned; the change stays on the grid
                    // afterwards.
                    Column.AppearanceHeader.Options.UseTextOptions = true;
                    Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    nVisibleColumnCount = nVisibleColumnCount + 1;

                    if (Column.FieldName == "BASE_AMOUNT" || Column.FieldName == "INPUT_AMOUNT" ||
                        Column.FieldName == "OUTPUT_AMOUNT" || Column.FieldName == "STOCK_AMOUNT" ||
                        Column.FieldName == "EXCHANGE_RATE")
                    {
                        // VisibleIndex picks the letter: a visible amount column at index 4 adds
                        // AlphabetList[4], which is later formatted with the "VND" key.
                        CurrencyAlphabetList.Add(AlphabetList[Column.VisibleIndex]);
                    }

                    if (Column.FieldName == "BASE_QTY" || Column.FieldName == "INPUT_QUANTITY" ||
                        Column.FieldName == "OUTPUT_QUANTITY" || Column.FieldName == "STOCK_QUANTITY")
                    {
                        QtyAlphabetList.Add(AlphabetList[Column.VisibleIndex]);
                    }


                    if (Column.FieldName == "ACC_CD" || Column.FieldName == "COR_ACC_CD")
                    {
                        // Account-code columns take the entry two places past their visible index,
                        // so ACC_CD at index 1 records AlphabetList[3]; an index within two of the
                        // list's end throws ArgumentOutOfRangeException.
                        CorAccCDAlphabetList.Add(AlphabetList[Column.VisibleIndex + 2]);
                    }
                }
            }
            #endregion
            #region Export Initialize
            // bType picks the format: true writes .xls, false writes .xlsx, and the same flag is
            // passed to GetMaxRow later.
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

            // The file is opened writable (ReadOnly false, Editable true) with no link updates,
            // notification or recent-files entry, so the Save near the end writes the formatting
            // back to rptData._sFilePath.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing,
                Type.Missing, false, Type.Missing, Type.Missing, true,
                false, Type.Missing, false, false, false);


            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            // Each ExcelManagement call returns the worksheet, which is stored back in
            // _xlWorkSheet; the rest of the method follows the same pattern.
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);


            #endregion

            #region Main Report Information
            //Add NULL Row for Company Name, Notice
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //Company Name
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 5, true, ExcelManagement.TextAlignType.LEFTAlign);

                        //Company Name
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 12, 42, "L1", true, 5, true, ExcelManagement.TextAlignType.CENTER);

            //Title
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 16);

            //Date Information
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 16);

            //Custom Information
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                         //Get Row End Index
            int nMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            //Set Signature 

            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                // Signature blocks sit five rows below the last data row: with nMaxRow 120 they go
                // in row 125, in column A here, G for the centre block and N for the right one.
                // nMaxRow is read before they are written, so the format ranges below leave them
                // out.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, nMaxRow + 5, 1, 30, string.Format("A{0}", nMaxRow + 5), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, nMaxRow + 5, 1, "A", 2, true, true, 5);
            }

            //Set Signature 

            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, nMaxRow + 5, 7, 30, string.Format("G{0}", nMaxRow + 5), true, 4, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, nMaxRow + 5, 7, "G", 3, true, true, 5);
            }

            //Set Signature 
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, nMaxRow + 5, 15, 30, string.Format("N{0}", nMaxRow + 5), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, nMaxRow + 5, 15, "N", 2, true, true, 5);
            }
            #endregion

            #region Column Width Setting
            //Set Format
            foreach (string item in CurrencyAlphabetList)
            {
                // Each recorded letter is formatted from row 9 down to nMaxRow; for letter E and
                // nMaxRow 120 the range is E9 to E120.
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

            foreach (string item in CorAccCDAlphabetList)
            {
                string sPosA = string.Format("{0}9", item);
                string sPosB = string.Format("{0}{1}", item, nMaxRow);

                // The account-code range gets the Excel text format "@", so the cells are marked
                // as text rather than numbers.
                excelManager._xlWorkSheet.get_Range(sPosA, sPosB).NumberFormat = "@";
            }                   


            // Widths are set once the data and signatures are in place; addresses such as E1 still
            // set the width of the whole column E.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A:B");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "C:D");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "G:Q");

            #endregion

            //Zoom Size Setting
            if (bType == true)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 59;
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 59;
            }

            // Heights are adjusted from A6 to P at nMaxRow, rows 6 through nMaxRow, which starts
            // below the header rows and stops above the signature blocks.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet,
                string.Format("{0}{1}", "A", 6),
                string.Format("{0}{1}", "P", nMaxRow), 6, nMaxRow);

            // A failed save is shown in a message box and not rethrown, so the method returns
            // normally; the finally block still closes Excel.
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
            // Cleanup runs on success and failure alike: the workbook is closed with SaveChanges
            // false, Excel is quit, the leftover process is killed, and the caller's culture is
            // restored last.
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
