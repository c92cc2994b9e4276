/*
 * Exports a report grid to an Excel file and then reopens that file through Excel interop to lay
 * out a printable sheet around the exported data. The grid control first writes the file. Five
 * rows are then inserted at the top for header, title, period, customer and currency lines, and a
 * total row, registration date and up to three signatures are added below the last data row. The
 * number of visible grid columns fixes the last column letter, and every right-hand or centred
 * item is anchored to it. All interop work runs under the en-US culture inside try/finally, so the
 * workbook and Excel are shut down on every path. The empty subclasses below inherit this routine
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using ValvaVio.ExcelClass;
using static ValvaVio.ReportManager;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// 그리드 엑셀 출력 (공통 양식): exports the report grid, then adds the company header, title,
    /// period, custom and currency info above it, the total row, registration date and the three
    /// signatures below it. The ledger, journal and sales-book exports use this layout.
    /// </summary>
    class GridSheetExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet as fields. Each helper call returns
        /// the sheet, which is stored back into _xlWorkSheet, so this one instance carries state
        /// through the whole export.
        /// </summary>
        protected ExcelManagement excelManager = new ExcelManagement();

        /// <summary>
        /// When bType is true the file is written in the legacy xls format, otherwise as xlsx. The
        /// same flag goes to GetMaxRow so the last row is found for that format. The progress bar
        /// is only advanced after the layout is finished.
        /// </summary>
        public virtual void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            GridView view = (GridView)rptData.gcReportData.MainView;
            int nItemCnt = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in view.Columns)
            {
                if (item.Visible)
                {
                    item.AppearanceHeader.Options.UseTextOptions = true;
                    item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    nItemCnt++;
                }
            }

            if (bType)
                view.ExportToXls(rptData._sFilePath);
            else
                view.ExportToXlsx(rptData._sFilePath);

            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath,
                0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true,
                false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, rptData.Orientation, 20, 20, 0, 0, true, false, true, true);

            List<string> alpList = excelManager.GetAlphaBet();
            // The column count is clamped between 1 and the number of letters GetAlphaBet returns.
            // Zero visible columns still give A, and more columns than letters stop at the last
            // letter. Example: 7 visible columns give nLast 7 and sLast alpList[6].
            int nLast = Math.Max(Math.Min(nItemCnt, alpList.Count), 1);   // 마지막 열 번호
            string sLast = alpList[nLast - 1];

            //Excel Row 추가 (header, title, period, custom info)
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            // The span value Math.Min(2, nLast - 1) shrinks on narrow sheets: nLast 3 gives 2,
            // nLast 2 gives 1 and nLast 1 gives 0. The right header is written only with more than
            // three columns, one column before the last, for example F1 when sLast is G.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, Math.Min(2, nLast - 1), true, ExcelManagement.TextAlignType.LEFTAlign);
            if (nLast > 3)
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, nLast - 1, 42, alpList[nLast - 2] + "1", true, 1, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 31, "A3", nLast - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 18, "A4", nLast - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 18, "A5", false, 0, true, ExcelManagement.TextAlignType.LEFTAlign);
            if (nLast > 3)
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, nLast, 18, sLast + "5", false, 0, true, ExcelManagement.TextAlignType.RIGHAlign);

            //마지막 행 (합계)
            int nmaxval = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, nLast, nmaxval);

            //등록날짜
            if ((rptData._sRegistDate ?? "") != "")
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate.Replace("\t", "             "), nmaxval + 2, nLast, 15, string.Format("{0}{1}", sLast, nmaxval + 2), false, 0, true, ExcelManagement.TextAlignType.CENTER);

            //서명: left at A, centre in the middle column, right at the last column
            int nCenter = Math.Max((nLast + 1) / 2, 1);
            if (rptData._sLSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, nmaxval + 3, 1, 30, string.Format("A{0}", nmaxval + 3), false, 0, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, nmaxval + 3, 1, "A", 0, false, true, 5);
            }
            if (rptData._sCSignature != null && nCenter > 1 && nCenter < nLast)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, nmaxval + 3, nCenter, 30, string.Format("{0}{1}", alpList[nCenter - 1], nmaxval + 3), false, 0, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, nmaxval + 3, nCenter, alpList[nCenter - 1], 0, false, true, 5);
            }
            // Requiring nLast > 1 keeps the right signature from landing in column A on top of the
            // left one.
            if (rptData._sRSignature != null && nLast > 1)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, nmaxval + 3, nLast, 30, string.Format("{0}{1}", sLast, nmaxval + 3), false, 0, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, nmaxval + 3, nLast, sLast, 0, false, true, 5);
            }

            // The font range runs ten rows past nmaxval so it also covers the registration date
            // and signature rows.
            excelManager._xlWorkSheet.get_Range("A1", sLast + (nmaxval + 10)).Font.Name = "Times New Roman";

            for (int i = 10; i <= progressBar1.Maximum && i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed save is shown in a message box and not rethrown. The finally block then
            // closes the workbook without saving, so the file on disk keeps only the plain grid
            // export.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            }
            finally
            {
            // Close(false) discards anything not already saved. Quit, KillExcelApplicationProcess
            // and the culture restore then run in that order, whether or not an exception
            // occurred.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }

    /// <summary>일반분개장 (general journal) export.</summary>
    class JournalExportClass : GridSheetExportClass { }

    /// <summary>계정별원장 (account ledger) export.</summary>
    class AccountLedgerExportClass : GridSheetExportClass { }

    /// <summary>계정별 보조원장 (account detail ledger) export.</summary>
    class AccountDetailLedgerExportClass : GridSheetExportClass { }

    /// <summary>거래처별 명세 (customer detail) export.</summary>
    class CustomerDetailExportClass : GridSheetExportClass { }

    /// <summary>거래처별 보조원장 (customer detail ledger) export.</summary>
    class CustomerDetailLedgerExportClass : GridSheetExportClass { }

    /// <summary>매출일기장 상세 (sales diary detail) export.</summary>
    class SaleDiaryDetailExportClass : GridSheetExportClass { }

    /// <summary>매입일기장 (purchase day book) export.</summary>
    class PurchaseDayExportClass : GridSheetExportClass { }

    /// <summary>매출상세장 (detailed sales book) export.</summary>
    class DetailedSalesBookExportClass : GridSheetExportClass { }
}
