/*
 * Exports a DevExpress grid to an Excel file, then reopens that file through Excel Interop and
 * lays it out as a report with a header, title, date line and up to three signature blocks.
 * SetExportExcel writes the grid's visible data with ExportToXls or ExportToXlsx, depending on
 * bType. It then opens the workbook under a temporary en-US culture and passes the first sheet
 * through a chain of ExcelManagement helpers before saving it. Each helper returns the worksheet
 * it was given, and that sheet is stored back into excelManager, whose _ExcelApp, _xlWorkBook and
 * _xlWorkSheet fields carry the state between steps. The finally block closes the workbook, quits
 * Excel and restores the thread culture on both success and failure.
 */
using System;
using Utils;
using System.Windows;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using static ValvaVio.ReportManager;
using ValvaVio.ExcelClass;

namespace ValvaVio.ReportExportClass
{
    class BankManagementExportClass
    {
        /// <summary>
        /// One ExcelManagement instance per export object; every Interop step below reads and
        /// writes its _xlWorkBook and _xlWorkSheet fields.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public BankManagementExportClass()
        { }

        //### Export Excel report format
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // The cast throws InvalidCastException if the grid's main view is not a GridView.
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            int colNo = 0;

            // Counts the visible columns and left-aligns their headers before export; colNo later
            // sets how far the title and date rows reach.
            foreach (GridColumn col in gridView.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    colNo++;
                }
            }

            // The grid file must be fully written here, because Workbooks.Open below reopens the
            // same path.
            if (bType)
                gridView.ExportToXls(rptData._sFilePath);
            else
                gridView.ExportToXlsx(rptData._sFilePath);

            //날짜관련 영어타입으로 바꿔줌. 그렇지 않으면 excel에서 en-US로 파일을 save할때 값이 바뀜
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is switched before Open, so every Interop call until the finally block
            // runs under en-US; oldCulture is kept so it can be restored there.
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // ReadOnly is false so Save writes back to rptData._sFilePath; AddToMru false keeps
            // the file off Excel's recent list.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            //### Page Setup
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20.0, 20.0, 0.0, 0.0, true, false, true, true);

            //### Insert Row, Column 
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //### Header & Title info input
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader,
                                                                        1, 1, 50, "A1",
                                                                        true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            // colNo - 1 is the extra column count for the title, e.g. 5 visible columns pass 4;
            // with no visible columns this becomes -1.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle,
                                                                        3, 1,
                                                                        true, 14, 50, "A3", colNo - 1);

            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo,
                                                                        4, 1,
                                                                        30, "A4", colNo - 1);


            // nMaxRow depends on bType, and every bottom-block row is placed relative to it.
            int nMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            //### Bottom info drawing
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                // Signature blocks go four rows below nMaxRow + 1, e.g. nMaxRow 40 puts them in
                // row 45, cell "A45".
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                                                                            rptData._sLSignatureRoot,
                                                                            nMaxRow + 5, 1, 30, string.Format("A{0}", nMaxRow + 5),
                                                                            true, 1, true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName,
                                                                            nMaxRow + 5, 1, "A", 1,
                                                                            true, true, 5);

            }

            // Each signature block is written only when its matching _s?Signature field is
            // non-null; the Root and Name fields are what get written.
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                                                                           rptData._sCSignatureRoot,
                                                                           nMaxRow + 5, 3, 30, string.Format("C{0}", nMaxRow + 5),
                                                                           false, 1, false, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName,
                                                                            nMaxRow + 5, 3, "C", 0,
                                                                            true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                                                                           rptData._sRSignatureRoot,
                                                                           nMaxRow + 5, 4, 30, string.Format("D{0}", nMaxRow + 5),
                                                                           true, 1, true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName,
                                                                            nMaxRow + 5, 4, "D", 1,
                                                                            true, true, 5);

            }

            //### Format setting
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13.29, "A1");
            // Fixed widths are set for columns A through E only, independent of colNo.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 53.43, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.43, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 53.43, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "E1");

            // The zoom value differs between the .xls and .xlsx paths.
            if (bType)
                excelManager._xlWorkSheet.PageSetup.Zoom = 91;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 89;

            excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

            int i;
            // 91 steps of 10 ms, about 0.9 s, block the calling thread while the bar moves from 10
            // to 100.
            for (i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            try
            {
                // A failed save is reported in a message box and not rethrown, so the finally
                // block still closes without saving again.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception exc)
            {
                Ne_MessageBox.Instance.show(exc.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close(false) discards any unsaved changes; _xlWorkBook is nulled so the instance
            // holds no stale workbook.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();

            excelManager.KillExcelApplicationProcess();
            // The culture is restored last, after Excel has been quit.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

    }
}
