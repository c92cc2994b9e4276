/*
 * Exports the balance-sheet grid to an Excel file, then reopens that file through Excel interop to
 * add header lines, title, signatures, column widths and page setup before saving it.
 * SetExportExcel runs the whole sequence. It counts the visible grid columns and lets the grid
 * write the .xls or .xlsx file. It then opens that file on the shared excelManager and passes the
 * worksheet through a chain of ExcelManagement calls, each of which returns the sheet, stored back
 * in _xlWorkSheet. The visible column count and the header row chosen from the print date decide
 * where every later cell goes.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using AccountManager;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Drawing;
using DevExpress.Utils;
using System.Windows.Forms;
using ValvaVio.ExcelClass;
namespace ValvaVio.ReportExportClass
{
    class BalanceSheetExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet shared by every step of
        /// SetExportExcel; its finally block closes the workbook, nulls it and quits the
        /// application.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public BalanceSheetExportClass()
        { 
        }

        /// <summary>
        /// Builds the first 24 column letters, "A" through "X", by incrementing a char from 'A', so
        /// no letter past X is produced.
        /// </summary>
        public List<string> GetAlphaBet()
        {
            char AlphaBet = 'A';
            List<string> AlphaBets = new List<string>();
            for (int i = 0; i < 24; i++)
            {
                AlphaBets.Add(AlphaBet.ToString());
                AlphaBet++;
            }
            return AlphaBets;
        }

        /// <summary>
        /// When bType is true the grid writes legacy .xls, otherwise .xlsx, and the same flag is
        /// passed to GetMaxRow. progressBar1 is later set to every value from 10 to 100, so its
        /// Minimum and Maximum must include that range or setting Value throws.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, System.Windows.Forms.ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (GridView)rptData.gcReportData.MainView;

            // Only visible columns are counted. The count sets the title and date merge width, the
            // currency-info column and the layout branch below. Header centering is applied before
            // the export call so it is in effect when the grid writes the file.
            int iGridColumnCount = 0;
            //컬럼헤더 가운데정렬.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridCol in grdView.Columns)
            {
                if (gridCol.Visible)
                {
                    iGridColumnCount++;
                    gridCol.AppearanceHeader.Options.UseTextOptions = true;
                    gridCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }

            if (bType)
            {
                // The grid writes the file itself; the workbook opened below is that same file at
                // _sFilePath.
                grdView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                grdView.ExportToXlsx(rptData._sFilePath);
            }

            // The thread culture is switched to en-US before any interop call. The previous
            // culture is restored once Excel has been closed.
            System.Globalization.CultureInfo previousCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Reopens the exported file for writing and takes its first sheet as the sheet that
            // all later calls edit.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);

            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            
            // A print date is written on row 2, so a non-empty _sPrintDate raises iRowCount,
            // passed to ExcelInsertRowColumn, from 4 to 5 and iHeaderRow from 2 to 3. Title, date
            // info and custom info then sit at iHeaderRow, iHeaderRow + 1 and iHeaderRow + 2, e.g.
            // rows 3, 4 and 5 with a date. Only "" is tested, so a null print date counts as
            // present.
            int iRowCount = 4;
            int iHeaderRow = 2;
            if (rptData._sPrintDate != "")
            {
                iRowCount = 5;
                iHeaderRow = 3;
            }

            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, iRowCount);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 49,
                "A1", true, 0, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet.get_Range("A1", Type.Missing).Font.Size = 10;

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 4, 49,
                "D1", true, 1, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet.get_Range("D1", Type.Missing).Font.Size = 10;

            if (rptData._sPrintDate != "")
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sPrintDate, 2, iGridColumnCount, 12,
                "E2", false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
            }
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, iHeaderRow, 1,
                true, 14, 31, string.Format("A{0}", iHeaderRow), iGridColumnCount - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, iHeaderRow + 1, 1,
                12, string.Format("A{0}", iHeaderRow + 1), iGridColumnCount - 1);
            excelManager._xlWorkSheet.get_Range(string.Format("A{0}", iHeaderRow + 1), Type.Missing).Font.Size = 10;
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, iHeaderRow + 2, 1,
                18, string.Format("A{0}", iHeaderRow + 2), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

            // Currency info goes in the last visible column of the custom-info row; with 5 visible
            // columns and a print date this is "E5". FindExcelCharacter limits this to at most 26
            // visible columns.
            string sRange = string.Format("{0}{1}", FindExcelCharacter(iGridColumnCount), iHeaderRow + 2);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, iHeaderRow + 2, iGridColumnCount,
                12, sRange, false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

            excelManager._xlWorkSheet.get_Range(sRange, Type.Missing).Font.Size = 10;

            // iLastRow is the last used row after the header rows were added. The registration
            // date goes one blank row below it, and the signatures go on the row after that.
            int iLastRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // Tabs in the registration text are widened to runs of spaces before the text is
            // written to the cell.
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, iLastRow + 2, iGridColumnCount - 2,
                    0, string.Format("C{0}", iLastRow + 2), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);

            string sColumnChar;
            // Each signature block is written only when its signature string is non-null. All
            // three share row iLastRow + 3: left at A, center at address B and right at address D.
            // With 5 columns, iGridColumnCount / 2 is 2, which matches the B address.
            if (rptData._sLSignature != null)
            {
                sColumnChar = string.Format("{0}{1}", "A", iLastRow + 3);
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iLastRow + 3, 1 
                       , 30, sColumnChar, false, 3
                       , true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iLastRow + 3, 1, "A", 0, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iLastRow + 3, iGridColumnCount/2, 30
                        , string.Format("B{0}", iLastRow + 3), true, 1
                        , true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iLastRow + 3, 2, "B", 1, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iLastRow + 3, 4, 30
                        , string.Format("D{0}", iLastRow + 3), true, 1
                        , true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iLastRow + 3, 4, "d", 1, true, true, 5);
            }

            // Row iHeaderRow + 3 is handled as the column-header row: it gets height 30 and is
            // centered below. SetFortmartExcel covers D and E from the next row down to iLastRow.
            excelManager.SetFortmartExcel(string.Format("D{0}", iHeaderRow + 4), "E" + iLastRow);
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 30, string.Format("A{0}", iHeaderRow + 3));
            excelManager._xlWorkSheet.get_Range("B:C", Type.Missing).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelManager._xlWorkSheet.get_Range("B:C", Type.Missing).VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            
            string sColumnRange;
            // With exactly five visible columns, D:E get the wide widths. Any other count widens
            // D:G instead but still centers only the A:E header cells.
            if (iGridColumnCount == 5)
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 44.8, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "B:C");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "D:E");
                
                sColumnRange = string.Format("A{0}:E{1}", iHeaderRow + 3, iHeaderRow + 3);
                excelManager._xlWorkSheet.get_Range(sColumnRange, Type.Missing).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                excelManager._xlWorkSheet.get_Range(sColumnRange, Type.Missing).VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }
            else
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 44.8, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "B:C");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "D:G");

                sColumnRange = string.Format("A{0}:E{1}", iHeaderRow + 3, iHeaderRow + 3);
                excelManager._xlWorkSheet.get_Range(sColumnRange, Type.Missing).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                excelManager._xlWorkSheet.get_Range(sColumnRange, Type.Missing).VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                excelManager._xlWorkSheet.PageSetup.Zoom = 80;
            }
            if (bType)
                excelManager._xlWorkSheet.PageSetup.Zoom = 85;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 85;
                
            if (rptData.Orientation) //false == portrait , true = landscape
                excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
            else
                excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;

            // The bar advances only after all formatting is done: 91 steps of 10 ms, about one
            // second, on the calling thread.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed save is shown in a message box and not rethrown, so the finally block still
            // closes Excel and the caller sees no exception.
            try
            {
                excelManager._xlWorkBook.Save();

            }
            catch (Exception ex)
            {
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close passes false for SaveChanges, so nothing is written beyond the explicit Save.
            // Quit and KillExcelApplicationProcess then end the interop Excel, and the culture set
            // before Open is restored last.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            // 룰 바인딩 해제
            excelManager._xlWorkBook = null;
            //올 엑셀 닫기
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = previousCulture;
            }
        }

        /// <summary>
        /// Maps a 1-based column number to its single letter: 1 gives "A" and 5 gives "E". Values
        /// below 1 or above 26 throw IndexOutOfRangeException.
        /// </summary>
        public string FindExcelCharacter(int iIndex)
        { 
            string[] strCharacter = new string[26] {"A", "B","C","D","E",
                "F","G","H","I","J",
                "K","L","M","N","O",
                "P","Q","R","S","T",
                "U","V","W","X","Y",
                "Z"  };

           return strCharacter[iIndex-1];
        }
    }
}
