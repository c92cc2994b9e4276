/*
 * Exports a DevExpress grid report to an Excel file, then reopens that file through Excel interop
 * to add the title, date, custom info, registration line, signatures, quantity formatting, column
 * widths, font and zoom before saving. SetExportExcel first scans the visible grid columns to
 * count them and collect the letters of quantity columns. It then drives a sequence of
 * ExcelManagement calls that pass the open workbook and worksheet along through the manager's
 * _xlWorkBook and _xlWorkSheet fields. The thread culture is switched for the interop work, and a
 * finally block closes the workbook, quits Excel, kills the process and restores the culture.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using ValvaVio.ExcelClass;
using Excel = Microsoft.Office.Interop.Excel;

namespace ValvaVio.ReportExportClass
{
    class AssetJournalExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet for the export; each helper returns
        /// the worksheet, which is assigned back to _xlWorkSheet so later calls act on the same
        /// sheet.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();

        public AssetJournalExportClass() { }

        /// <summary>
        /// bType true exports as .xls and false as .xlsx; the same flag is passed to GetMaxRow.
        /// progressBar1 is stepped from 10 to 100, so its Maximum must be at least 100.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            List<string> vHeaderName = new List<string>();
            List<string> vAlphaBet = excelManager.GetAlphaBet();
            // Advanced only for visible columns, so it is a column's position among visible
            // columns; after the loop it equals the visible column count used for totals and
            // signature placement.
            int iTemp = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                if (column.Visible)
                {
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // A visible quantity column at visible position 2 records vAlphaBet[2], the
                    // list entry from GetAlphaBet for that position.
                    if (column.FieldName.EndsWith("_QUANTITY"))
                    {
                        vHeaderName.Add(   vAlphaBet[iTemp]    );
                    }

                    iTemp++;
                }
            }

            // The file must be written at _sFilePath first, because Workbooks.Open below reads it
            // from that path.
            if (bType)
                gridView.ExportToXls(rptData._sFilePath);
            else
                gridView.ExportToXlsx(rptData._sFilePath);

            // The culture is switched to en-US before opening the workbook and put back once
            // Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            // The try starts only after the culture switch, so the finally block always restores
            // oldCulture.
            try
            {

            // Positional Open arguments: UpdateLinks 0, ReadOnly false so Save writes back to the
            // same path, Format 5, Editable true and AddToMru false.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5,
                                System.Reflection.Missing.Value, System.Reflection.Missing.Value, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, false, System.Reflection.Missing.Value, false, false, false);

            // Interop sheet indexes are 1-based, so this is the first sheet.
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, "", "", rptData._sLFooter, rptData._sRFooter, 
                                                                    true, 10, 10, 0, 0,
                                                                    true, false, true, true, false);

            // The next three calls write into rows 2, 3 and 4, so they must run after this
            // insertion.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 4);

            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 14, 44, "A2", 27);

            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1, 30, "A3", 27);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 4, 1, 30, "A4", false, 3, true, ExcelManagement.TextAlignType.LEFTAlign);

            // Footer content is placed relative to this last row: the registration line at iMaxRow
            // + 2 and signatures at iMaxRow + 5.
            int iMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iTemp, iMaxRow);

            // Tab characters are widened into runs of spaces before the text goes into a cell.
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");
            //when print Registration Info
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", iMaxRow + 1, 9, 0, "", false, 0, false, ExcelManagement.TextAlignType.NONE);
            // Column 26 matches the Z cell; with iMaxRow 120 the text goes to Z122.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, iMaxRow + 2, 26, 0, String.Format("Z{0}", iMaxRow + 2), true, 2, true, ExcelManagement.TextAlignType.CENTER);

            if (rptData._sLSignature != null)
            {
                ////////////////Excel Sign///////////////////
                rptData._sLSignature = "  " + rptData._sLSignature;
                // The left signature is anchored at column 1 with chars[0].
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iMaxRow + 5, 1, 30, String.Format("{1}{0}", iMaxRow + 5, ReportManager.chars[0]), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iMaxRow + 5, 1, ReportManager.chars[0], 3, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                // The center block sits at column iTemp / 2 with letter chars[iTemp / 2 - 1]; with
                // 28 visible columns that is column 14 and chars[13]. Fewer than 2 visible columns
                // would give index -1.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iMaxRow + 5, iTemp / 2, 30, String.Format("{1}{0}", iMaxRow + 5, ReportManager.chars[iTemp / 2 - 1]), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iMaxRow + 5, iTemp / 2, ReportManager.chars[iTemp / 2 - 1], 2, true, true, 5);
            }
            // The right block sits at column iTemp - 1; with 28 visible columns that is column 27.
            if (rptData._sRSignature != null)
            {
                //Set Excel Sign Text
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxRow + 5, iTemp - 1, 30, String.Format("{1}{0}", iMaxRow + 5, ReportManager.chars[iTemp - 2]), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                // The right signature's text and name block both use
                // chars[iTemp - 2].
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxRow + 5, iTemp - 1, ReportManager.chars[iTemp - 2], 1, true, true, 5);
            }

            String sRange;
            String sFormat;

            // Each quantity column is formatted from row 6 to the last row; for letter "H" and
            // iMaxRow 120 the range is H6 to H120. sFormat holds the end cell, not a format.
            foreach (String sHeaderName in vHeaderName)
            {
                //AMT
                sRange = string.Format("{0}6", sHeaderName);
                sFormat = string.Format("{0}{1}", sHeaderName, iMaxRow);
                excelManager.SetQuantityFormatExcel(sRange, sFormat, "USD");
            }


            // Widths are fixed per sheet letter from A to AB, whatever columns were visible;
            // ranges such as "H:K" set four columns at once.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.86, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28.00, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23.14, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.43, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24.00, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 5.86, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.14, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18.00, "H:K");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.86, "L:N");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 25.29, "O1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.00, "P:R");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.00, "S:T");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.00, "U:V");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.00, "W:X");


            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.86, "Y1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.29, "Z1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24.00, "AA1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20.00, "AB1");

            // Covers a fixed block of rows 1 to 10000 and columns A to AB, whatever iMaxRow is.
            excelManager._xlWorkSheet.get_Range("A1", "AB10000").Font.Name = "Times New Roman";

            // 31 percent print zoom.
            excelManager._xlWorkSheet.PageSetup.Zoom = 31;

            // Row heights are adjusted over the data block from row 5 to the last row across A to
            // AB.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet,
                                String.Format("{0}{1}", "A", 5),
                                String.Format("{0}{1}", "AB", iMaxRow), 5, iMaxRow);

            // Runs on the calling thread after formatting is done: 91 steps of 10 ms, about 0.9
            // seconds.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            try
            {
                // A save failure is only shown in a message box and then swallowed; the finally
                // block still closes Excel.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception err)
            {
                Utils.Ne_MessageBox.Instance.show(err.Message, "error");
            }
            }
            finally
            {
            // Null when Open failed; Close(false) skips any save prompt because saving was already
            // attempted.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;

            excelManager._ExcelApp.Quit();

            // Runs after Quit; the culture is restored last.
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
	}
}
