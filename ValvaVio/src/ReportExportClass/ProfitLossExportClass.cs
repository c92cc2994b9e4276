/*
 * Builds a profit and loss report as an Excel file: the visible grid is exported with its cells as
 * text, then the file is reopened with Excel interop under the en-US culture and laid out around
 * the data. Whether a print date is given changes the header layout, inserting five rows instead
 * of four and moving the title block down one row. Most layout calls go through the shared
 * ExcelManagement instance, passing the worksheet in and storing the one returned, while fonts,
 * alignment, row heights and page setup are also set on the worksheet directly. FindExcelCharacter
 * turns a 1-based column number into its letter for building cell addresses.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
using System.Globalization;
// Excel Import
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid;
using Utils;

namespace ValvaVio.ReportExportClass
{
    class ProfitLossExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet shared by every step of one export;
        /// each layout call reassigns _xlWorkSheet on this instance.
        /// </summary>
        private ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public ProfitLossExportClass()
        {
           
        }

        /// <summary>
        /// bType true writes .xls and false writes .xlsx; the flag is also passed to GetMaxRow. An
        /// exception from any step other than the save propagates after the finally block has
        /// closed Excel and restored the culture.
        /// </summary>
        public void SetExportExcel(ValvaVio.ReportManager.ReportData rptData,
                                    Boolean bType,
                                    ProgressBar progressBar1,
                                    System.Windows.Forms.Label Labelprogress)
        {
            // 엑셀출력을 위한, Grid Column Index 순서
            int iColCount = 0;
            // The main view must be a GridView; any other view type throws InvalidCastException
            // before a file is written.
            GridView view = (GridView)rptData.gcReportData.MainView;
            foreach (GridColumn gridCol in view.Columns)
            {
                // Only visible columns are counted; iColCount later sets the column letter of the
                // currency cell, the registration column and the choice between the two width
                // layouts.
                if (gridCol.Visible == true)
                {
                    iColCount++;
                    // The header alignment is changed on the live grid columns, so the on-screen
                    // headers stay left-aligned after the export.
                    gridCol.AppearanceHeader.Options.UseTextOptions = true;
                    gridCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }

            // Both option objects use TextExportMode.Text, so cells are exported as their display
            // text rather than typed values; only the one matching bType is used.
            XlsExportOptions option = new XlsExportOptions();
            option.TextExportMode = TextExportMode.Text;

            XlsxExportOptions options = new XlsxExportOptions();
            options.TextExportMode = TextExportMode.Text;
            if (bType)
            {
                view.ExportToXls(rptData._sFilePath, option);
            }
            else
            {
                view.ExportToXlsx(rptData._sFilePath, options);
            }

            // The culture is set to en-US for this thread before Excel calls. It is put back once
            // Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Reopens the exported file as editable and without adding it to the recently used
            // list; storing it on the manager lets the finally block close it.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing,
                                            Type.Missing, true, false, Type.Missing, false, false, false);

            // Excel sheet indexes start at 1, so this is the first sheet, the one the grid export
            // wrote.
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

           // 페이지 셋팅 설정
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 10.8, 54, 36, 36, true, true, true, true);
            // 행, 열 추가
            int iDataHeadPos = 4;
            // With a print date, five rows are inserted and the title, date, search-condition and
            // column-header rows are 3, 4, 5 and 6; without one, four rows are inserted and they
            // are 2, 3, 4 and 5. A null _sPrintDate is not equal to "" and takes the first case.
            int iChangeRow = 2;
            if (rptData._sPrintDate != "")
            {
                iDataHeadPos = 5;
                iChangeRow = 3;
            }
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, iDataHeadPos);
            // 좌측 주석삽입
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 49, "A1", true, 0, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            // The font size is set after the helper call, so 10 is the size left on A1.
            excelManager._xlWorkSheet.get_Range("A1", Type.Missing).Font.Size = 10;
            // 우측 주석삽입
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 4, 49, "D1", true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet.get_Range("D1", Type.Missing).Font.Size = 10;

            // 페이징 날짜
            if (rptData._sPrintDate != "")
            {
               // The print date goes to row 2 with column number iColCount and address E2.
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sPrintDate, 2, iColCount, 12, "E2", false, 0, false, ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
            }

            // Title 입력
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, iChangeRow, 1, true, 14, 31, string.Format("A{0}", iChangeRow), (iColCount - 1));
            // 날짜 입력
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, iChangeRow + 1, 1, 12, string.Format("A{0}", (iChangeRow + 1)), (iColCount - 1));
            // The date line's font is set to 10 after its helper call, at the row that follows the
            // title.
            excelManager._xlWorkSheet.get_Range(string.Format("A{0}", (iChangeRow + 1)), Type.Missing).Font.Size = 10; 
            // 조회조건 입력
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, iChangeRow + 2, 1, 18, string.Format("A{0}", (iChangeRow + 2)), false, 0, false, ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
            // 통화 정보 입력
            string sFindWord = string.Format("{0}{1}", FindExcelCharacter(iColCount), (iChangeRow + 2));
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, iChangeRow + 2, iColCount, 12, sFindWord, false, 0, false, ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
            excelManager._xlWorkSheet.get_Range(sFindWord, Type.Missing).Font.Size = 10; 

            // 리포팅 데이터의 마지막 Row 값을 파악한다.
            int iExcelReportMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // 등록자, 날짜 입력
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");
            // The registration text sits two rows below the last data row at address C with column
            // number iColCount-2, so last row 30 gives C32.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, iExcelReportMaxRow + 2, (iColCount - 2), 0, string.Format("C{0}", (iExcelReportMaxRow + 2)), true, 2, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
 
            // 서명 삽입
            string sPosition = "";
            // All signature blocks share the row three below the last data row, at columns A, B
            // and D, each written only when its own signature field is non-null.
            if (rptData._sLSignature != null)
            {
                sPosition = string.Format("{0}{1}", FindExcelCharacter(1), iExcelReportMaxRow + 3);
                rptData._sLSignature = ("  " + rptData._sLSignature);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, (iExcelReportMaxRow + 3), 1, 30, sPosition, false, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, (iExcelReportMaxRow + 3), 1, "A", 0, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, (iExcelReportMaxRow + 3), 2, 30, string.Format("B{0}", (iExcelReportMaxRow + 3)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, (iExcelReportMaxRow + 3), 2, "B", 1, true, true, 5); 
            }
            if (rptData._sRSignature != null)
            {
                sPosition = string.Format("{0}{1}", FindExcelCharacter(iColCount), (iExcelReportMaxRow + 3));
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, (iExcelReportMaxRow + 3), 4, 30, string.Format("D{0}", (iExcelReportMaxRow + 3)), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, (iExcelReportMaxRow + 3), 4, "d", 1, true, true, 5);
            }

            // SetFortmartExcel receives D6 and Z joined with the last data row, e.g. "Z30"; unlike
            // the other calls it takes no worksheet argument.
            excelManager.SetFortmartExcel("D6", ("Z" + iExcelReportMaxRow).ToString());
            // The column-header row, iChangeRow+3 (row 5 or 6), gets height 30.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 30, string.Format("A{0}", (iChangeRow + 3)));

            // Columns B and C are centred over their whole height, header and data rows alike.
            excelManager._xlWorkSheet.get_Range("B:C", Type.Missing).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelManager._xlWorkSheet.get_Range("B:C", Type.Missing).VerticalAlignment   = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            
            string sFindRange = "";
            // Five visible columns get widths A 50, B:C 8 and D:E 20; any other count gets A 44.8,
            // B:C 10 and D:G 24. Both layouts then centre the header row from A to E.
            if (iColCount == 5)
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 50, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "B:C");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "D:E");
                sFindRange = string.Format("A{0}:E{1}", (iChangeRow + 3), (iChangeRow + 3));
                excelManager._xlWorkSheet.get_Range(sFindRange, Type.Missing).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                excelManager._xlWorkSheet.get_Range(sFindRange, Type.Missing).VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }
            else
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 44.8, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "B:C");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "D:G");
                sFindRange = string.Format("A{0}:E{1}", (iChangeRow + 3), (iChangeRow + 3));
                excelManager._xlWorkSheet.get_Range(sFindRange, Type.Missing).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                excelManager._xlWorkSheet.get_Range(sFindRange, Type.Missing).VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }

            // Rows 6 to 25 get height 28, then row 6 alone gets 30; this order makes 30 the height
            // that stays on row 6.
            string sFind = "A6:A25";

            excelManager._xlWorkSheet.get_Range(sFind, Type.Missing).EntireRow.RowHeight = 28;
            sFind = "A6";
            excelManager._xlWorkSheet.get_Range(sFind, Type.Missing).EntireRow.RowHeight = 30;

            // Both formats get the same zoom of 85.
            if (bType)
                excelManager._xlWorkSheet.PageSetup.Zoom = 85;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 85;

            // Header and footer margins are given in points and set after ExcelPageSetup, so these
            // values are the ones left.
            excelManager._xlWorkSheet.PageSetup.HeaderMargin = 18;
            excelManager._xlWorkSheet.PageSetup.FooterMargin = 18;

             // rptData.Orientation true prints landscape and false prints portrait.
             if (rptData.Orientation)
                excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
             else
                excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;

            // The progress bar steps from 10 to 100 in 91 steps of 10 ms, about 0.9 seconds on the
            // calling thread, just before the save.
            for (int i = 10; i <= 100; i++)
            {
               Thread.Sleep(10);
               progressBar1.Value = i;
            }

            // A failed save is shown in a message box and not rethrown, so the method returns
            // normally and the finally block still runs.
            try
            {
               excelManager._xlWorkBook.Save();
            }
            catch (System.Exception e)
            {
               (BaseSingleton<Ne_MessageBox>.Instance).show("" + e.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close(false) discards any change made after the Save above; the workbook field is
            // cleared, Excel is quit and its process killed, and the culture is restored last,
            // whether or not a step threw.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Maps a 1-based column number to a single letter: 1 gives A, 5 gives E, 26 gives Z.
        /// Values below 1 or above 26 throw IndexOutOfRangeException, so only columns A to Z can be
        /// addressed.
        /// </summary>
        public string FindExcelCharacter(int iIndex)
        {
            string[] sChr = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            return sChr[iIndex - 1];
        }
    }
}
