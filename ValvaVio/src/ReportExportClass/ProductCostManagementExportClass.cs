/*
 * Exports a product cost grid to .xls or .xlsx and then reworks the file through Excel Interop:
 * header, title, date, customer and currency lines at the top, total rows, a registration date
 * line and up to three signature blocks below the data, plus column widths, number formats and
 * page layout. The layout depends on the number of visible grid columns, with a separate branch
 * for exactly five. The ExcelManagement instance carries the open workbook and sheet between
 * helper calls, each of which takes the sheet and returns it. The thread culture is en-US only
 * during the Interop work, and Excel is closed and its process killed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Utils;
namespace ValvaVio.ReportExportClass
{
    class ProductCostManagementExportClass
    {
        /// <summary>
        /// Owns the Excel application and the workbook and sheet being edited; these are set in
        /// SetExportExcel and the workbook reference is cleared in its finally block.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ExcelClass.ExcelManagement();
        public ProductCostManagementExportClass()
        {

        }
        /// <summary>
        /// 제품별 원가리스트 - 엑셀 저장 
        /// </summary>
        /// <param name="rptData"></param>
        public void SetExportExcel(ReportManager.ReportData rptData, Boolean bType, ProgressBar progressBar1, Label Labelprogress)
        {
            //그리드 뷰에서 컬럼 해더 값이 보이면 읽어온다.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            // Number of visible columns; it sets the title and date merge argument (iReadCount-1),
            // whether and where the currency line is written, and which layout branch runs below.
            int iReadCount = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn Column in gridView.Columns)
            {
                if (Column.Visible == true)
                {
                    iReadCount++;
                    // UseTextOptions must be true for the header HAlignment to apply, and both are
                    // set before the grid export.
                    Column.AppearanceHeader.Options.UseTextOptions = true;
                    Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                }
            }
            // bType true writes the xls format and false writes xlsx; GetMaxRow later receives the
            // same flag.
            if (bType)
            {
                //엑셀 2003 확장자:xls
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                //엑셀 2007,2010 이상 버전:xlsx
                gridView.ExportToXlsx(rptData._sFilePath);
            }
            //달력 정보 미국으로 변환 
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Only the Interop calls run under en-US, because the grid export above has already
            // finished; the finally block restores the saved culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            //엑셀저장            
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0,false, 5,Type.Missing,Type.Missing,false,Type.Missing,Type.Missing,true,false,Type.Missing,false,false,false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            // Strings from the manager, indexed from 0, that are joined with row 5 to build the
            // currency cell address.
            List<string> strList = excelManager.GetAlphaBet();
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 49, "A1", true, 1, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            // Rows 1 to 4 get the header, title, date info and customer info in turn, and row 5 is
            // left for the currency line.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 14, 44, "A2", iReadCount-1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1, 12.57, "A3", iReadCount-1);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 4, 1, 30, "A4", false, 3, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            // With 6 visible columns the currency cell address is strList[4] + "5" and the column
            // argument is 5; with fewer than 4 columns no currency line is written.
            if (iReadCount >= 4)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, iReadCount - 1, 30, strList[iReadCount - 2] + "5", true, 1, true, ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
            }
            // iMaxValue is the last used row after the export; totals are added for it, then the
            // registration line goes two rows below and signatures five rows below, so 30 gives
            // rows 32 and 35.
            int iMaxValue = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iReadCount, iMaxValue);
            // Each tab in the registration text becomes ten spaces before it is written into
            // column C; _sRegistDate must not be null here, or Replace throws.
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, iMaxValue + 2, 2, 0, string.Format("C{0}", iMaxValue + 2), true, 2, true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            string strLHead;
            if (rptData._sLSignature != null)
            {
                // FindExcelCharacter(1) yields "A", so strLHead is "A35" when iMaxValue is 30.
                strLHead = string.Format("{0}{1}", FindExcelCharacter(1), iMaxValue + 5);
                // Prefixing two spaces changes the caller's ReportData; the cells are filled from
                // _sLSignatureRoot and _sLSignatureName.
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iMaxValue+5,1, 30,strLHead , true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iMaxValue + 5, 1, "A", 1, true, true, 5);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iMaxValue + 5, 1, "A", 1, true, true, 5);
            }
            //제품원가 계산서 출력 
            if (iReadCount == 5)
            {
                // With exactly five visible columns the centre and right signatures sit in C and
                // D; any other count puts them in C and E, and the right block then gets 2 instead
                // of 1 for its span arguments.
                if (rptData._sCSignature != null)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iMaxValue + 5, 3, 30, string.Format("C{0}", iMaxValue + 5), false, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iMaxValue + 5, 3, "c", 0, true, true, 5);
                }
                if (rptData._sRSignature != null)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxValue + 5, 4, 30, string.Format("D{0}", iMaxValue + 5), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxValue + 5, 4, "d", 1, true, true, 5);
                }
            }
            else
            {
                if (rptData._sCSignature != null)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iMaxValue + 5, 3, 30, string.Format("C{0}", iMaxValue + 5), true, 1, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iMaxValue + 5, 3, "c", 1, true, true, 5);
                }
                if (rptData._sRSignature != null)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxValue + 5, 5, 30, string.Format("E{0}", iMaxValue + 5), true, 2, true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxValue + 5, 5, "e", 2, true, true, 5);
                }
            }
            // Widths for columns A to E are set in every layout; F and G widths are added only in
            // the branch that is not for five columns.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 36, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 34.57, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23.57, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23.57, "E1");
           
            // Number formats start at row 7 and end at the last used row; both branches format D:E
            // with flag true, and the other branch also formats F with false and G with true and
            // sets zoom 61 instead of 75.
            if (iReadCount == 5)
            {
                excelManager.SetFormatExcel("D7", "E" + iMaxValue,true);
                excelManager._xlWorkSheet.PageSetup.Zoom = 75;
            }
            else
            {
                excelManager.SetFormatExcel("D7", "E" + iMaxValue, true);
                excelManager.SetFormatExcel("F7", "F" + iMaxValue, false);
                excelManager.SetFormatExcel("G7", "G" + iMaxValue, true);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.86 , "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.86, "G1");
                excelManager._xlWorkSheet.PageSetup.Zoom = 61;
            }
            excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;
            // Steps the progress bar from 10 to 100 with 10 ms pauses, about 0.9 s in total; the
            // bar's Maximum must allow 100, or setting Value throws.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }
            // A failed save only shows a message box, and the finally block then closes the
            // workbook without saving.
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
            // Close(false) drops unsaved changes; Quit, KillExcelApplicationProcess and the
            // culture restore run even when an earlier step threw.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        /// <summary>
        /// Maps a 1-based column number to one letter: 1 gives "A" and 26 gives "Z"; any value
        /// outside 1 to 26 throws IndexOutOfRangeException, so only columns A to Z are covered.
        /// </summary>
        public string FindExcelCharacter(int iIndex)
        {
            string[] alphabet = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I",
    "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T",
    "U", "V", "W", "X", "Y", "Z" };
            return alphabet[iIndex - 1];
        }
    }
}
