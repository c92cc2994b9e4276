/*
 * Exports a code-lookup grid to Excel and lays out the printable sheet, following the same
 * sequence as the other report exporters. The grid is written with DevExpress, reopened through
 * Excel interop, and given header, title, date, custom and currency lines in the top rows. The
 * class's own GetMaxRow finds the last used row, totals are written, and signature blocks go at
 * fixed column letters A, C and F. Fixed widths, zoom and landscape orientation are then applied
 * before saving. Shared state lives in one ExcelManagement instance, and the finally block closes
 * the workbook, quits Excel and restores the thread culture.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using ValvaVio.ExcelClass;
using Utils;
using DevExpress.XtraGrid;

namespace ValvaVio.ReportExportClass
{
    class MngCodeExportClass
    {
        /// <summary>
        /// Its _xlWorkSheet must be set before GetMaxRow runs, because GetMaxRow reads that field
        /// rather than taking a sheet argument.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();

        public MngCodeExportClass() { }

        /// <summary>
        /// Builds "A" to "X" by incrementing 'A' 24 times. These letters index columns from zero.
        /// </summary>
        public List<string> GetAlphaBet()
        {
            char cIndex = 'A';
            List<string> list = new List<string>();
            for (int i = 0; i < 24; i++)
            {
                list.Add(cIndex.ToString());
                cIndex++;
            }
            return list;
        }

        #region GetMaxRow
        /// <summary>
        /// Asks FindCellLastRow for the last row of each of the 24 columns A to X, starting from
        /// row 1, and returns the largest. For example, if column A ends at row 12 and column C at
        /// row 15, the result is 15. Columns past X are not searched.
        /// </summary>
        private int GetMaxRow(bool bType)
        {
            List<int> cellCount = new List<int>();

            // 알파벳(A~X 까지)을 index로 이용
            List<string> aCHAR = GetAlphaBet();
            for (int i = 0; i < aCHAR.Count; i++)
            {
                int nLastRow = excelManager.FindCellLastRow(excelManager._xlWorkSheet, aCHAR[i].ToString(), 1, bType);
                cellCount.Add(nLastRow);
            }

            // The list always holds 24 entries, so seeding the maximum from element 0 is always
            // valid.
            int tMax = cellCount[0];
            for (int j = 0; j < cellCount.Count; j++)
            {
                if (tMax < cellCount[j])
                {
                    tMax = cellCount[j];
                }
            }

            return tMax;
        }
        #endregion

        #region SetExportExcel(Excel 선사코드 조회 Export)
        /// <summary>
        /// bType picks .xls when true and .xlsx when false, and is passed on to GetMaxRow so the
        /// row search matches the format.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // The bar is set to 3 here and to 5 after the header, then swept from 10 to 100 at the
            // end. Each step pauses the calling thread.
            progressBar1.Value = 3;
            System.Threading.Thread.Sleep(50);

            GridView grView = (GridView)rptData.gcReportData.MainView;

            int iColumnVisibleCount = 0;
            // Visible columns are counted and their headers left-aligned before export, so the
            // exported header uses that alignment. The count positions the title span, the
            // currency cell and the signature column numbers.
            foreach (GridColumn gCol in grView.Columns)
            {
                if (gCol.Visible)
                {
                    gCol.AppearanceHeader.Options.UseTextOptions = true;
                    gCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    iColumnVisibleCount++;
                }
            }

            if (bType)
            {
                grView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                grView.ExportToXlsx(rptData._sFilePath);
            }

            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // The file is opened read-write with link updating off, editable, and not added to
            // Excel's recent-file list.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing,
                Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);

            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            // 1. 왼쪽상단(조회조건) - LHeader
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1,
                42, "A1", true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);

            // 2. 보고서명 - Title
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", iColumnVisibleCount - 1);

            // 3. 출력일자 - DateInfo
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", iColumnVisibleCount - 1);
            // The custom info goes into A5, the same row as the currency note, which sits on the
            // right side of that row.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", false, 3, true, ExcelManagement.TextAlignType.LEFTAlign);

            // 4. 통화코드선택 - Currency - info
            List<string> aCHAR = GetAlphaBet();
            // With 6 visible columns the note goes to column 5 at aCHAR[4] + "5", which is "E5".
            // It is skipped below 4 visible columns, and count - 2 must stay under 24.
            if (iColumnVisibleCount >= 4)
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, iColumnVisibleCount - 1,
                30, aCHAR[(iColumnVisibleCount - 2)] + "5", true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);

            progressBar1.Value = 5;
            System.Threading.Thread.Sleep(50);

            // Runs only after the sheet is open and the header rows are written, because it scans
            // _xlWorkSheet from row 1.
            int RowsCount = GetMaxRow(bType);

            // TOTAL SUM
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iColumnVisibleCount, RowsCount);

            // 5. 작성 - LSignature
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                // The signature row is RowsCount + 5, which leaves the totals written just above
                // it between the data and the signatures.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, RowsCount + 5, 1,
                30, "A" + (RowsCount + 5) + "", true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, RowsCount + 5, 1, "A", 1, true, true, 5);
            }

            // 6. 부서장 - CSignature
            if (rptData._sCSignature != null)
            {
                // The column number comes from iColumnVisibleCount / 2, but the cell address uses
                // the fixed letter "C". The two values are set independently.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, RowsCount + 5, iColumnVisibleCount / 2,
                30, "C" + (RowsCount + 5) + "", true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, RowsCount + 5, iColumnVisibleCount / 2, "C", 2, true, true, 5);
            }

            // 7. 임원 - RSignature
            if (rptData._sRSignature != null)
            {
                // Here too the cell letter is fixed at "F", while the column number is
                // iColumnVisibleCount - 1.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, RowsCount + 5, iColumnVisibleCount - 1,
                30, "F" + (RowsCount + 5) + "", true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, RowsCount + 5, iColumnVisibleCount - 1, "F", 2, true, true, 5);
            }


            // 컬럼 사이즈 조정.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "B:C");
            // Column D gets the wider width of 23.29, set between the two 14.71 ranges.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23.29, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "E:J");

            // The .xls output is zoomed to 96% and the .xlsx output to 94%. Orientation is always
            // landscape.
            if (bType) excelManager._xlWorkSheet.PageSetup.Zoom = 96;
            else excelManager._xlWorkSheet.PageSetup.Zoom = 94;
            excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

            // Sweeps the bar from 10 to 100 with 10 ms pauses, which needs a Maximum of at least
            // 100.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed save is reported and swallowed, so the finally cleanup still runs.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex) { Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK); }

            }
            finally
            {
            // Close(false) drops any unsaved changes. Quitting Excel, KillExcelApplicationProcess
            // and the culture restore run on every path, including after exceptions.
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
