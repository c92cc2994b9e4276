/*
 * Exports a DevExpress grid to an Excel file, then reopens it with Excel Interop and formats it as
 * a six-column report with a header, title, date line, a custom info line and up to three
 * signature blocks. SetExportExcel writes the visible grid data as .xls or .xlsx, depending on
 * bType. It then switches the thread culture to en-US and opens the workbook. The first sheet goes
 * through a sequence of ExcelManagement helpers, each returning the worksheet it received, which
 * is stored back into excelManager. After column widths, row-6 alignment and data row heights are
 * set, the workbook is saved, and the finally block closes it, quits Excel and restores the
 * original culture.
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
    class BillLossExportClass
    {
        /// <summary>
        /// The shared ExcelManagement instance whose _ExcelApp, _xlWorkBook and _xlWorkSheet fields
        /// link all the steps of the export.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public BillLossExportClass()
        { }

        //### Export Excel report format
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // Throws InvalidCastException if MainView is not a GridView.
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            int colNo = 0;

            // colNo counts only visible columns; hidden ones are neither re-aligned nor counted
            // toward the title and date span.
            foreach (GridColumn col in gridView.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    colNo++;
                }
            }

            // The grid must be written to _sFilePath before the workbook is opened from that same
            // path below.
            if (bType)
                gridView.ExportToXls(rptData._sFilePath);
            else
                gridView.ExportToXlsx(rptData._sFilePath);

            //날짜관련 영어타입으로 바꿔줌. 그렇지 않으면 excel에서 en-US로 파일을 save할때 값이 바뀜
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Set before Open so all following Interop calls run under en-US; the previous culture
            // is restored in the finally block.
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Opened editable (ReadOnly false) so the later Save overwrites the exported file in
            // place.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            ///## Page Setup
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, false, 0.0, 35.0, 0.0, 0.0, true, false, true, true);

            ///## Insert Row, Column
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet,5);

            //### Header & Title info input
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader,
                                                                        1, 1, 42, "A1",
                                                                        true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);

            // The title spans colNo - 1 further columns, e.g. 6 visible columns give 5; the value
            // is -1 when no column is visible.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle,
                                                                        3, 1,
                                                                        true, 14, 20, "A3", colNo - 1);

            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo,
                                                                        4, 1,
                                                                        20, "A4", colNo - 1);

            // Unlike the other header lines, the custom info line goes into A5.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo,
                                                                        5, 1, 20, "A5",
                                                                        true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            

            // nMaxRow is computed after the header writes and anchors every row written below the
            // data.
            int nMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet,bType);

            //## SKIP THE ROW (before bottom info)
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", nMaxRow + 1, 6, 0, "", false, 0, false, ExcelManagement.TextAlignType.NONE);

            //### Bottom info drawing
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                // With nMaxRow 30, the signature row is 35 and this block goes to "A35".
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                                                                            rptData._sLSignatureRoot,
                                                                            nMaxRow + 5, 1, 30, string.Format("A{0}", nMaxRow + 5),
                                                                            true, 2, true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName,
                                                                            nMaxRow + 5, 1, "a", 2,
                                                                            true, true, 5);
            }


            // The centre block goes to column 4 (D) and the right one to column 6 (F); each is
            // written only when its _s?Signature field is non-null.
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                                                                           rptData._sCSignatureRoot,
                                                                           nMaxRow + 5, 4, 30, string.Format("D{0}", nMaxRow + 5),
                                                                           true, 1, true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName,
                                                                            nMaxRow + 5, 4, "d", 1,
                                                                            true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                                                                           rptData._sRSignatureRoot,
                                                                           nMaxRow + 5, 6, 30, string.Format("F{0}", nMaxRow + 5),
                                                                           false, 0, true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName,
                                                                            nMaxRow + 5, 6, "f", 0,
                                                                            true, true, 5);

            }


            //### Format setting
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A1");
            // Widths are fixed for columns A through F, so a grid with more visible columns keeps
            // default widths beyond F.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 25, "F1");

            excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            // Centres row 6 across A to F, the row just below the five header lines.
            excelManager._xlWorkSheet.get_Range(string.Format("A{0}:F{1}", 6, 6), Type.Missing).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            //### 목록 명칭 한줄에 표시되는 길이를 RESIZE
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "F", nMaxRow), 6, nMaxRow);

            
            int i;
            // 91 sleeps of 10 ms, about 0.9 s, on the calling thread while progressBar1 goes from
            // 10 to 100.
            for (i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            try
            {
                // Save errors are shown to the user and swallowed; any exception from an earlier
                // step skips this and goes straight to the finally block.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception exc)
            {
                Ne_MessageBox.Instance.show(exc.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // The workbook is closed without saving a second time, then Excel is quit and
            // KillExcelApplicationProcess is called.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();

            excelManager.KillExcelApplicationProcess();
            // Runs on every exit path, so the caller's thread never keeps en-US after this method.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

    }
}
