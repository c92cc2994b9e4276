/*
 * Exports a report grid to an Excel file, then reopens that file through Excel interop to lay it
 * out as a printable cash-flow sheet. SetExportExcel writes the file with the DevExpress exporter
 * and switches the thread culture. It then opens the workbook through one ExcelManagement
 * instance, inserts header rows, and writes header, title, date, register-date and signature
 * cells. After that it adjusts formats, widths, heights, zoom and orientation, and saves. The open
 * workbook and sheet live in excelManager's fields, so each helper result is assigned back to
 * _xlWorkSheet. Once Open is attempted, the finally block closes the workbook, quits Excel and
 * restores the caller's culture.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid.Views.Grid;

namespace ValvaVio.ReportExportClass
{
    class CashFlowExportClass
    {
        #region 필드

        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();
        GridView grdView = null;

        #endregion    

        #region 생성자

        public CashFlowExportClass()
        {
        }

        #endregion

        #region ""GetAlphaBet"" : 알파벳 셋팅

        /// <summary>
        /// 알파벳 셋팅
        /// </summary>
        public List<string> GetAlphaBet()
        {
            // Increments a char 24 times, giving 'A' through 'X': index 0 is 'A', index 23 is 'X',
            // and no two-letter column such as AA is produced.
            char a = 'A';
            List<string> alpha = new List<string>();

            for (int i = 0; i < 24; i++)
            {
                alpha.Add(a.ToString());
                a++;
            }
            return alpha;
        }

        #endregion

        #region ""ExcelExport"" : 엑셀 전환

        /// <summary>
        /// 엑셀 전환
        /// </summary>
        /// <param name="rptData">리포트 데이터</param>
        /// <param name="bType">확장자 (True(.xls) / False(.xlsx))</param>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            // The cast throws InvalidCastException when the grid's main view is not a GridView.
            grdView = (GridView)rptData.gcReportData.MainView;

            int CNT = 0;
            // CNT counts visible columns only. It is passed to the print-date call, and as CNT - 1
            // to the title and date calls, so 5 visible columns give 5 and 4. The alignment
            // changes are made on the live grid columns, so they stay on the grid shown on screen.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                if (col.Visible == true)
                {
                    CNT++;
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                }
            }
            // 엑셀파일로 내보내기
            if (bType == true)
            {
                grdView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                grdView.ExportToXlsx(rptData._sFilePath);
            }

            // The thread culture is forced to en-US before the workbook is opened, and it is
            // restored afterwards.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The switch sits outside the try, so the finally block can always restore oldCulture.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Opened with ReadOnly false so Save can write back to the file exported just above;
            // AddToMru false keeps it off the recent-files list.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0,
                false, 5, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, false,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                true, false, System.Reflection.Missing.Value,
                false, false, false);
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            // 위에서 부터 '시작행' 라인을 '생성' 한다.
            // 라인을 지우면..... 빡셈...ㅋㅋㅋㅋㅋ
            int StartLine = 4; int TitleLine = 2;
            // The date line always lands on StartLine - 1. Without a print date the title is row 2
            // and the date row 3. With one, StartLine 5 shifts them to rows 3 and 4, leaving row 2
            // for the print date.
            if (rptData._sPrintDate != "")
            { StartLine = 5; TitleLine = 3; }// 인쇄일시가 있으면 5부터 시작 아니면 4부터
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, StartLine);
            // 본사명 중앙 정렬
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 4, 49, "D1", true, 1,
                true, ExcelClass.ExcelManagement.TextAlignType.CENTER);

            // 인쇄일시 우측
            if (rptData._sPrintDate != "")
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sPrintDate, 2, CNT, 12, "E2", false, 0,
                    false, ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
            }

            // 타이틀
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, TitleLine, 1, true, 14, 31, String.Format("A{0}", TitleLine), CNT - 1);
            // 출력일자
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, TitleLine + 1, 1, 12, String.Format("A{0}", TitleLine + 1), CNT - 1);
            // 기타조건
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 1, 1, 49, "A1", true, 0,
                true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
            // Read after the rows are inserted and the headers written, and every footer row is an
            // offset from it: MaxRow 40 puts the register date on row 42 and the signatures on row
            // 43.
            int MaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            excelManager._xlWorkSheet.get_Range(String.Format("A{0}:A{1}", StartLine, MaxRow), System.Reflection.Missing.Value).HorizontalAlignment = XlHAlign.xlHAlignLeft;
            // 기준일 
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");
            // The tab replacement above rewrites rptData._sRegistDate in place, so the caller's
            // object keeps the spaced text.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, MaxRow + 2, CNT - 1, 0, String.Format("D{0}", MaxRow + 2), true, 1,
                true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
            //작성자
            if (rptData._sLSignature != null)
            {
                // Each signature block runs only when its _sLSignature, _sCSignature or
                // _sRSignature field is non-null, and then writes the matching Root and Name
                // fields. The two-space prefix here also stays on the caller's object.
                rptData._sLSignature = "  " + rptData._sLSignature;
                // Author, reviewer and approver share row MaxRow + 3 in columns A, B and D; each
                // writes its Root text before SetSignature is given its Name for the same cell.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, MaxRow + 3, 1, 30, String.Format("A{0}", MaxRow + 3), true, 0,
                    true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, MaxRow + 3, 1, "A", 0, true, true, 5);
            }
            //검토자
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, MaxRow + 3, 2, 30, String.Format("B{0}", MaxRow + 3), true, 1,
                    true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, MaxRow + 3, 2, "B", 1, true, true, 5);
            }
            //승인자
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, MaxRow + 3, 4, 30, String.Format("D{0}", MaxRow + 3), true, 1,
                    true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, MaxRow + 3, 4, "D", 1, true, true, 5);
            }
            // The range starts at row TitleLine + 4 (row 6 without a print date, row 7 with one)
            // and spans columns D to Z down to MaxRow.
            excelManager.SetFortmartExcel(String.Format("D{0}", TitleLine + 4), String.Format("Z{0}", MaxRow)); // 생성된 시트에 커서이동

            // 셀 너비 조절_달력
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 44.8, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "D:E");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.14, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.43, "G1");

            // 서명부 셀 가운데 정렬
            string CellRange = String.Format("A{0}:E{1}", TitleLine + 3, TitleLine + 3);
            // Centers the single row TitleLine + 3 across A to E, which is row 5 or 6 depending on
            // the print date; the call below passes 30 as that row's height.
            excelManager._xlWorkSheet.get_Range(CellRange, System.Reflection.Missing.Value).HorizontalAlignment = (int)Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelManager._xlWorkSheet.get_Range(CellRange, System.Reflection.Missing.Value).VerticalAlignment = (int)Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 30, String.Format("A{0}", TitleLine + 3));
            // 서명자 셀 가운데 정렬
            excelManager._xlWorkSheet.get_Range("B:C", System.Reflection.Missing.Value).HorizontalAlignment = (int)Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelManager._xlWorkSheet.get_Range("B:C", System.Reflection.Missing.Value).VerticalAlignment = (int)Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // 그리드 행 높이 조절_달력
            string GridRowRange = String.Format("A{0}:E{1}", TitleLine + 4, MaxRow);
            // EntireRow gives every row from TitleLine + 4 to MaxRow a height of 30 across the
            // whole sheet width, not only columns A to E.
            excelManager._xlWorkSheet.get_Range(GridRowRange, System.Reflection.Missing.Value).EntireRow.RowHeight = 30;

           
            if (bType == true)
                excelManager._xlWorkSheet.PageSetup.Zoom = 85;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 85;

            if (rptData.Orientation == true)
                excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            else
                excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlPortrait;

            // Runs on the calling thread after all formatting, stepping progressBar1 from 10 to
            // 100 in 91 sleeps of 10 ms, about 0.9 s. The Value setter throws
            // ArgumentOutOfRangeException if the bar's range does not cover 10 to 100.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            try
            {
                // A failed save is shown in a message box and not rethrown, so the method returns
                // normally and the finally block still runs.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception EX)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(EX.Message, "error", Utils.MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close passes SaveChanges false, so only what Save already wrote survives; the null
            // check covers an Open that threw before _xlWorkBook was set.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }

        #endregion
    }
}
