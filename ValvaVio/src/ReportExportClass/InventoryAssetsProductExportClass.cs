/*
 * Exports a report grid to an Excel file and reopens it through Excel interop to format it as a
 * sheet with number formats on amount and quantity columns. Before export, SetExportExcel records
 * the ABC entry at each visible amount or quantity column's index. After Open it inserts header
 * rows and writes header, title, date, custom and signature cells. It then applies the two formats
 * to those columns, sets widths, zoom and row heights, and saves. The open workbook and sheet live
 * in excelManager's fields, and the finally block closes the workbook, quits Excel and restores
 * the thread culture.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;

namespace ValvaVio.ReportExportClass
{
    class InventoryAssetsProductExportClass
    {
        #region 필드

        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        #endregion

        #region 생성자

        public InventoryAssetsProductExportClass()
        {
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
            GridView grdView = (GridView)rptData.gcReportData.MainView;

            // FormatCell gathers letters of visible amount columns and FormatCell2 those of
            // visible quantity columns. Both are filled from VisibleIndex, so they follow
            // on-screen column order, not the order of grdView.Columns.
            List<string> FormatCell = new List<string>(); // 서식 넣을 셀
            List<string> FormatCell2 = new List<string>(); // 서식 넣을 셀
            // ABC maps a 0-based visible index to a column letter, so index 0 is its first entry.
            // A visible index past the list's end makes the lookup throw
            // ArgumentOutOfRangeException.
            List<string> ABC = excelManager.GetAlphaBet(); // 알파벳 문자 셋팅

            int CNT = 0;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                if (col.Visible == true)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                    CNT++;

                    // Matches exact FieldName strings, so a column whose field name differs gets
                    // no number format and raises no error. For example, STOCK_AMOUNT shown at
                    // VisibleIndex 7 records ABC[7].
                    if (col.FieldName == "BASE_AMOUNT" || col.FieldName == "INPUT_AMOUNT" || col.FieldName == "OUTPUT_AMOUNT" ||
                        col.FieldName == "STOCK_AMOUNT" || col.FieldName == "AVE_AMOUNT")
                    {
                        FormatCell.Add(ABC[col.VisibleIndex]);
                    }

                    if (col.FieldName == "BASE_QTY" || col.FieldName == "INPUT_QUANTITY" || col.FieldName == "OUTPUT_QUANTITY" || 
                        col.FieldName == "STOCK_QUANTITY")
                    {
                        FormatCell2.Add(ABC[col.VisibleIndex]);
                    }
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

            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The switch sits outside the try, so the finally block can always restore oldCulture.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Opened with ReadOnly false so Save can write back to the file exported just above.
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
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            // The left header goes to A1, the right header to R1, the title to A3, the date to A4
            // and the custom info to A5, all within the five rows given to the preceding insert
            // call.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 5,
                true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign); // 왼쪽 조회건수
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 18, 42, "R1", true, 3,
                true, ExcelClass.ExcelManagement.TextAlignType.CENTER); // 인쇄일시
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 19); // 타이틀
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 19); // 날짜
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 1,
                true, ExcelClass.ExcelManagement.TextAlignType.LEFTAlign); // 버블링
            // Read after the header rows are in place; the signatures go five rows below it at
            // MaxRow + 5, and the number formats run from row 9 down to it.
            int MaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            //작성자
            if (rptData._sLSignature != null)
            {
                // Each signature block runs only when its _sLSignature, _sCSignature or
                // _sRSignature field is non-null, and then writes the matching Root and Name
                // fields. This prefix also stays on the caller's object.
                rptData._sLSignature = "  " + rptData._sLSignature;
                // Author, reviewer and approver share row MaxRow + 5 in columns A, J and R, which
                // are column numbers 1, 10 and 18.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, MaxRow + 5, 1, 30, String.Format("A{0}", MaxRow + 5), true, 3,
                    true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, MaxRow + 5, 1, "A", 3, true, true, 5);
            }
            //검토자
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, MaxRow + 5, 10, 30, String.Format("J{0}", MaxRow + 5), true, 2,
                    true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, MaxRow + 5, 10, "J", 2, true, true, 5);
            }
            //승인자
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, MaxRow + 5, 18, 30, String.Format("R{0}", MaxRow + 5), true, 2,
                    true, ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, MaxRow + 5, 18, "R", 2, true, true, 5);
            }
            // 서식 숫자
            foreach (string cell in FormatCell)
            {
                // Each amount column is formatted from a fixed row 9 down to MaxRow; for example,
                // letter H with MaxRow 40 gives H9 to H40.
                string firstCell = String.Format("{0}9", cell);
                string lastCell = String.Format("{0}{1}", cell, MaxRow);
                excelManager.SetFormatExcel(firstCell, lastCell, "VND"); // 생성된 시트에 커서이동 & 표기방식 변경
            }

             // 서식 숫자
            foreach (string cell in FormatCell2)
            {
                string firstCell = String.Format("{0}9", cell);
                string lastCell = String.Format("{0}{1}", cell, MaxRow);
                // Quantity columns go through SetQuantityFormatExcel with a different code, so
                // amounts and quantities are formatted separately.
                excelManager.SetQuantityFormatExcel(firstCell, lastCell, "USD"); // 생성된 시트에 커서이동 & 표기방식 변경
            }

            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A:B");
            // B is set again after the A:B call, so the width passed here for B overrides the 2.29
            // from A:B.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "C:D");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "H1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "I1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "J:S");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19, "T1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19, "U1");


            if (bType == true)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 43;
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 43;
            }


            // 그리드 행 높이 조절
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, String.Format("{0}{1}", "A", 6), String.Format("{0}{1}", "Q", MaxRow), 6, MaxRow);

            // Steps progressBar1 from 10 to 100 in 91 sleeps of 10 ms on the calling thread. The
            // Value setter throws ArgumentOutOfRangeException if the bar's range does not cover
            // those values.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            try
            {
                // A save error is only shown in a message box, so the method returns normally once
                // finally has run.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception EX)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(EX.Message, "error", Utils.MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close discards unsaved changes (SaveChanges false); the null check covers an Open
            // that threw before the workbook was stored.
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
