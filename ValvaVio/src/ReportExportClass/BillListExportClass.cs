/*
 * Exports a DevExpress grid report to an Excel file, then reopens that file through Excel Interop
 * to add a header block, totals, signatures, number formats, column widths, row heights and a
 * print zoom. SetExportExcel first writes the grid with ExportToXls or ExportToXlsx. It then
 * drives one ExcelManagement instance whose workbook and worksheet fields every helper call
 * shares; each helper returns the worksheet, which is stored back before the next call. Layout
 * choices hinge on the count of visible grid columns, with 14, 15 and 18 getting their own
 * signature positions, widths or zoom. All Interop work sits inside a try/finally that closes the
 * workbook, quits Excel and restores the thread culture.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;


namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Holds one Excel helper for its lifetime and offers a single export method that does the
    /// whole job in one call.
    /// </summary>
    class BillListExportClass
    {
        /// <summary>
        /// Shared state for the export: the Excel application, workbook and worksheet all live on
        /// this object, so every helper call below works on the workbook opened in SetExportExcel.
        /// </summary>
        private ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();
        public BillListExportClass()
        {
        }

        /// <summary>
        /// Exports the report grid to rptData._sFilePath and post-processes it in Excel. bType
        /// picks the file format and is also handed to GetMaxRow. progressBar1 is stepped to 100
        /// near the end, so its Maximum must be at least 100 or setting Value throws.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType,
                                    ProgressBar progressBar1, Label Labelprogress)
        {
            // The cast throws InvalidCastException if the grid control's main view is not a
            // GridView.
            GridView gridView1 = (GridView)rptData.gcReportData.MainView;

            #region Create file excel
            // maxColumn ends up as the number of visible columns and drives every layout branch
            // below.
            int maxColumn = 0;
            List<string> listNumber = new List<string>();
            List<string> listStringNumber = new List<string>();
            // The letters taken from this list are later joined with row numbers to build cell
            // addresses such as "F8".
            List<string> alphaBetList = excelManager.GetAlphaBet();

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                // Hidden columns are skipped, so they neither count toward maxColumn nor get a
                // number format.
                if (column.Visible == true)
                {
                    // Header alignment is set here, before the grid export further down, so the
                    // exported header row is built with these options.
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;

                    maxColumn = maxColumn + 1;

                    if (column.FieldName == "VAT" || column.FieldName == "EX_RATE" ||
                        column.FieldName == "AMOUNT" || column.FieldName == "VAT_AMOUNT" || 
                        column.FieldName == "PAYMENT_AMOUNT")
                    {
                        // The entry one past the column's visible index is used as its letter. For
                        // example, a visible VAT column at index 3 takes alphaBetList[4].
                        listNumber.Add(alphaBetList[column.VisibleIndex + 1]);
                    }

                    if (column.FieldName == "AMOUNT_FC" || column.FieldName == "VAT_AMOUNT_FC" ||
                        column.FieldName == "PAYMENT_AMOUNT_FC")
                    {
                        // Foreign-currency amount columns are collected separately so they get the
                        // "USD" format instead of "VND".
                        listStringNumber.Add(alphaBetList[column.VisibleIndex + 1]);
                    }
                }
            }

            // true writes the older .xls format, false writes .xlsx; both overwrite the same path
            // that Excel opens next.
            if (bType == true)
            {
                gridView1.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gridView1.ExportToXlsx(rptData._sFilePath);
            }
            
            // The thread culture is switched to en-US before any Excel Interop call, so the
            // workbook is opened and edited under that culture. The previous culture is put back
            // once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture =
                                System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Opens the file just written with ReadOnly false and Editable true, so the later Save
            // can write back to the same path.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath,
                                    0, false, 5, Type.Missing, Type.Missing, false,
                                    Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);

            // Interop sheet indexes are 1-based, so this is the first worksheet of the exported
            // file.
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            // The header block that follows writes to rows 1, 3, 4 and 5, so this call runs before
            // any of those writes.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            excelManager._xlWorkSheet
                = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, 
                                            rptData._sLHeader,
                                            1, 1, 42, 
                                            "A1", true, 4, true,
                                            ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

            // The title goes to A3, with maxColumn - 1 passed as its width. With 14 visible
            // columns that argument is 13.
            excelManager._xlWorkSheet
                = excelManager.ExcelTitleInput(excelManager._xlWorkSheet,
                                            rptData._sTitle,
                                            3,1, true, 14, 44,
                                            "A3", maxColumn-1);

            excelManager._xlWorkSheet
                = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet,
                                            rptData._sDateInfo,
                                            4,1,30,
                                            "A4", maxColumn - 1);

            excelManager._xlWorkSheet
                = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, 
                                            rptData._sCustomInfo,
                                            5, 1, 30, 
                                            "A5", true, 1, true,
                                            ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);

            List<string> listAlphaBet = excelManager.GetAlphaBet();

            // The currency text is placed near the right edge, at column maxColumn - 1. With
            // maxColumn 14 the address is listAlphaBet[12] + "5". Reports with fewer than 4
            // visible columns get no currency line.
            if (maxColumn >= 4)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                                             rptData._sCurrencyInfo,
                                             5, maxColumn-1, 30,
                                             listAlphaBet[maxColumn-2] + "5", true, 1, true,
                                             ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
            }

            // maxRow is read after the header edits and serves as the last data row for totals,
            // number formats, row heights and the signature row.
            int maxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            excelManager.SetTotal(excelManager._xlWorkSheet, maxColumn, maxRow);

            // An empty write to row maxRow + 1, column 6, with no text and alignment NONE.
            excelManager._xlWorkSheet
                = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, 
                                            "", maxRow + 1, 6, 0,
                                            "", false, 0, false,
                                            ValvaVio.ExcelClass.ExcelManagement.TextAlignType.NONE);

            // Each signature block is written only when its matching _s*Signature field is
            // non-null. Each puts a root line and a name at row maxRow + 5.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                // With 18 columns the left, centre and right blocks start at columns 1 (A), 9 (I)
                // and 15 (O). Any other count uses 1 (A), 8 (H) and 12 (L). The lowercase letter
                // passed to SetSignature matches each start column.
                if (maxColumn == 18)
                {
                    excelManager._xlWorkSheet
                        = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet 
                                                    , rptData._sLSignatureRoot,
                                                    maxRow + 5, 1, 30, 
                                                    string.Format("A{0}", maxRow + 5)
                                                    , true, 4, true,
                                                    ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);

                    excelManager._xlWorkSheet
                        = excelManager.SetSignature(excelManager._xlWorkSheet
                                                    , rptData._sLSignatureName
                                                    , maxRow + 5, 1
                                                    , "a",4, true, true, 5);
                }
                else
                {
                    excelManager._xlWorkSheet
                        = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                                                    rptData._sLSignatureRoot,
                                                    maxRow + 5, 1, 30,
                                                    string.Format("A{0}", maxRow + 5), true, 3, true,
                                                    ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet
                        = excelManager.SetSignature(excelManager._xlWorkSheet
                                                    , rptData._sLSignatureName,
                                                    maxRow + 5, 1, "a", 3, true, true, 5);
                }
            }

            // Centre block. Its column is 9 or 8 depending on whether the grid has exactly 18
            // visible columns.
            if (rptData._sCSignature != null)
            {
                if (maxColumn == 18)
                {
                    excelManager._xlWorkSheet
                        = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet
                                                        , rptData._sCSignatureRoot, maxRow + 5, 9, 30,
                                                        string.Format("I{0}", maxRow + 5),
                                                        true, 2, true,
                                                        ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);

                    excelManager._xlWorkSheet
                        = excelManager.SetSignature(excelManager._xlWorkSheet
                                                    , rptData._sCSignatureName, maxRow + 5, 9,
                                                    "i", 2, true, true, 5);
                }
                else
                {
                    excelManager._xlWorkSheet
                        = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet
                                                            , rptData._sCSignatureRoot,
                                                            maxRow + 5, 8, 30,
                                                            string.Format("H{0}", maxRow + 5),
                                                            true, 1, true,
                                                            ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);

                    excelManager._xlWorkSheet
                        = excelManager.SetSignature(excelManager._xlWorkSheet
                                                    , rptData._sCSignatureName,
                                                    maxRow + 5, 8, 
                                                    "h", 1, true, true, 5);
                }
            }

            // Right block. Its column is 15 or 12 depending on whether the grid has exactly 18
            // visible columns.
            if (rptData._sRSignature != null)
            {
                if (maxColumn == 18)
                {
                    excelManager._xlWorkSheet
                        = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, 
                                                    rptData._sRSignatureRoot,
                                                    maxRow + 5, 15, 30,
                                                    string.Format("O{0}", maxRow + 5),
                                                    true, 3, true,
                                                    ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);

                    excelManager._xlWorkSheet
                        = excelManager.SetSignature(excelManager._xlWorkSheet,
                                                    rptData._sRSignatureName, 
                                                    maxRow + 5, 15, "o", 
                                                    3, true, true, 5);
                }
                else
                {
                    excelManager._xlWorkSheet
                        = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                                                            rptData._sRSignatureRoot,
                                                            maxRow + 5, 12, 30,
                                                            string.Format("L{0}", maxRow + 5),
                                                            true, 2, true,
                                                            ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);

                    excelManager._xlWorkSheet
                        = excelManager.SetSignature(excelManager._xlWorkSheet
                                                    ,rptData._sRSignatureName,
                                                    maxRow + 5, 12, "l", 2,
                                                    true,true, 5);
                }
            }


            // Formats each collected column from row 8 down to maxRow. With letter "F" and maxRow
            // 40 the range is "F8" to "F40". SetFormatExcel takes no worksheet, so it must run
            // while the workbook opened above is still held by excelManager.
            foreach(string colName in listNumber)
            {
                string start = string.Format("{0}{1}", colName, 8);
                string end = string.Format("{0}{1}", colName, maxRow);
                excelManager.SetFormatExcel(start, end,"VND");
            }

            // Same row range as above, using the "USD" format for the foreign-currency columns.
            foreach(string colName in listStringNumber)
            {
                string start = string.Format("{0}{1}", colName, 8);
                string end = string.Format("{0}{1}", colName, maxRow);
                excelManager.SetFormatExcel(start, end, "USD");
            }

            if (maxColumn == 14 || maxColumn == 15)
            {
                // Single-cell addresses such as "A1" and ranges such as "G:H" are both passed to
                // the same width helper.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.71, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.43, "G:H");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17.57, "I1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "J:M");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.71, "N1");
            }
            else
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.71, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.43, "G:H");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "I1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "J:P");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.71, "Q:R");
            }


            // Zoom and the row-height range depend on the column count: 14 uses zoom 72 up to
            // column N, 15 uses zoom 67 up to column O, and any other count uses zoom 55 up to
            // column R. In every case the range runs from row 6 to maxRow.
            if (maxColumn == 14)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 72;

                excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, 
                                                            string.Format("{0}{1}", "A", 6),
                                                            string.Format("{0}{1}", "N", maxRow), 
                                                            6,maxRow);
            }
            else if(maxColumn == 15)
            {
                // Column O only exists in the 15-column layout, so its width is set here rather
                // than in the shared width block above.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.71, "O1");
                excelManager._xlWorkSheet.PageSetup.Zoom = 67;

                excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, 
                                                                        string.Format("{0}{1}", "A", 6),
                                                                        string.Format("{0}{1}", "O", maxRow), 
                                                                        6, maxRow);
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 55;

                excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet,
                                                                        string.Format("{0}{1}", "A", 6),
                                                                        string.Format("{0}{1}", "R", maxRow),
                                                                        6, maxRow);
            }


            // Steps the bar from 10 to 100 with a 10 ms pause each time, 91 steps in all, on the
            // calling thread. The form does not repaint between steps unless the UI thread pumps
            // messages.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed Save is reported in a message box instead of being rethrown, so the finally
            // block below still closes the workbook and Excel.
            try
            {
                // Saves back to the path the grid export wrote, so the Interop edits replace the
                // plain export.
                excelManager._xlWorkBook.Save();
            }
            catch(Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(e.Message,"error", Utils.MessageBoxExButton.OK);
            }
            
            }
            finally
            {
            // Closes with SaveChanges false. After a successful Save this discards nothing; if
            // Save failed, the Interop edits are lost.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            // Clearing the field keeps a later call from reusing a workbook that is already
            // closed.
            excelManager._xlWorkBook = null;

            // Quit runs first, then the helper's process kill, and the thread culture saved before
            // the Interop work is restored last.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
       
        #endregion
    }

}
