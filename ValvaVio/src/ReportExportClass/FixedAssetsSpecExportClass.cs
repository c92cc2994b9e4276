/*
 * Exports a DevExpress grid of fixed-asset detail rows to an xls or xlsx file, then reopens that
 * file through Excel Interop to add header lines, signature blocks, column widths, zoom and row
 * heights, and to delete spacer rows. getGridRowDelete replays the grid's department and account
 * grouping to predict the sheet row numbers to delete, and SetExportExcel deletes them bottom-up
 * before sizing the remaining rows. All workbook and sheet state lives in the shared excelManager
 * field. Its methods return the sheet they changed, which is reassigned to it step by step. A
 * finally block quits Excel, kills its process and restores the thread culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValvaVio.ExcelClass;
using System.Globalization;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using AccountManager;
using static ValvaVio.ReportManager;
using Utils;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// 고정자산 임가공 상세보고서
    /// </summary>
    class FixedAssetsSpecExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and current worksheet that every step of
        /// SetExportExcel reads and reassigns; the workbook reference is set back to null in the
        /// finally block after each export.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();

        public FixedAssetsSpecExportClass()
        {
        }

        /// <summary>
        /// 삭제할 Grid Row 값 가져오기
        /// </summary>
        private List<int> getGridRowDelete(GridView grdView)
        {
            // Walks the grid rows in display order with a running sheet row number that advances
            // past the extra rows each group break adds, and records two row numbers for each
            // group of more than one row. Rows are grouped by department name in the configured
            // language and, within a department, by FA_ACC_CD.
            List<int> lstResult = new List<int>();

            DataView dtGrid = (DataView)grdView.DataSource;

            // A null or empty data view yields an empty list, so the caller deletes nothing.
            if (dtGrid == null || dtGrid.Count == 0) return lstResult;

            // Grid data is taken to start at sheet row 6, below the header rows SetExportExcel
            // inserts; the first grid row adds 2 more before its own +1.
            int iStartRowIndex = 6;
            string sLastDep = string.Empty;
            string sLastFaAccCd = string.Empty;
            int iDepCount = 0;

            for (int i = 0; i < grdView.DataRowCount; i++)
            {
                string sLanguage = Config.Instance.configData.languages;
                DataRowView drView = (DataRowView)grdView.GetRow(i);

                // The department column name is built from the configured language code, so a
                // column with that suffix must exist in the data; a missing column makes the
                // DataRowView indexer throw.
                string sDepName = drView["DEP_NAME_" + Config.Instance.configData.languages].ToString();
                string sFaAccCd = drView["FA_ACC_CD"].ToString();

                if (i == 0) // 첫번째 로우일 때만 한 칸씩 띄운다.
                {
                    iStartRowIndex += 2;
                }
                else
                {
                    if (sDepName != sLastDep) // 부서가 바뀌면
                    {
                        // iDepCount counts rows since the last break. Example: rows D1/A, D1/A,
                        // D2/B. Row 0 moves 6 to 8, then to 9 with count 1. Row 1 moves to 10 with
                        // count 2. Row 2 sees a new department with count 2, so it records 11 and
                        // 13, jumps to 15, then to 16 with count reset to 1.
                        if (iDepCount > 1)
                        {

                            lstResult.Add(iStartRowIndex + 1);  //HR Row 삭제
                            lstResult.Add(iStartRowIndex + 3); // HR Row 배경색 지우기

                            iStartRowIndex += 5; // SubTotal+ HR +Total + 부서명 + 컬럼명  새로 입력되니까 + 5 해준다.
                        }
                        else // 한라인만 있다면
                        {
                            // A group of one row records nothing for deletion; only the offset
                            // moves.
                            iStartRowIndex += 2; // SubTotal + Total  새로 입력되니까 + 2 해준다.
                        }

                        iDepCount = 0;
                    }
                    else // 부서가 바뀌지 않았다면
                    {
                        // Within one department an account-code change closes the previous group
                        // the same way, but the offset advances by 4 instead of 5.
                        if (sFaAccCd != sLastFaAccCd) // 상세데이터가 바뀌면
                        {
                            if (iDepCount > 1)
                            {
                                lstResult.Add(iStartRowIndex + 1);  //HR Row 삭제
                                lstResult.Add(iStartRowIndex + 3); // HR Row 배경색 지우기

                                iStartRowIndex += 4; // SubTotal+ HR + 컬럼명 + 로우데이터     =>  새로 입력되니까 + 4 해준다
                            }
                            else
                            {
                                iStartRowIndex += 1; // 머지한 경우 로우 데이터 +1
                            }

                            iDepCount = 0;
                        }
                    }
                }

                // The keys and counters are updated after the checks, so every comparison above is
                // against the previous grid row.
                sLastDep = sDepName;
                sLastFaAccCd = sFaAccCd;
                iStartRowIndex += 1;
                iDepCount += 1;

                // dtGrid.Count -1 마지막 로우인데 iDepCount가 1보다 크면 HR 라인 추가해준다.
                if (i == grdView.DataRowCount - 1 && iDepCount > 1)
                {
                    // The final group has no later break to close it, so its two rows are recorded
                    // here from the already-advanced offset; a single-row last group records
                    // nothing.
                    lstResult.Add(iStartRowIndex + 1);  //HR Row 삭제
                    lstResult.Add(iStartRowIndex + 3); // HR Row 배경색 지우기
                }
            }

            // Row numbers are added in ascending order because the offset only grows, which the
            // reversal in SetExportExcel relies on.
            return lstResult;
        }

        #region 고정자산 임가공 상세보고서 출력 [Sample]
        /// <summary>
        /// 고정자산 임가공 상세보고서 출력 [Sample]
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            // The grid's main view must be a GridView; any other view type throws on this cast.
            GridView grdView = (GridView)rptData.gcReportData.MainView;

            // GridView Column 이 표시되는 갯수 구하기
            int iColCount = 0;
            // Only visible columns are counted; the count plus one sets how many columns the title
            // and date rows span.
            foreach (GridColumn col in grdView.Columns)
            {
                if (col.Visible)
                {
                    // Header alignment is set before export so the exported header text is
                    // left-aligned.
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                    iColCount = iColCount + 1;
                }
            }

            //그리드 뷰를 새로운 엑셀파일로 내보내기
            if (bType)
            {
                // bType chooses .xls over .xlsx and is passed to GetMaxRow and the zoom choice
                // below, so all of them follow the format written here.
                grdView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                grdView.ExportToXlsx(rptData._sFilePath);
            }

            // The culture is switched before Excel Interop calls, presumably because those calls
            // can misbehave under a non-English thread culture. The previous culture is put back
            // once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            //기본설정된 Sheet1을 개발자가 원하는 WorkSheet으로 다시 설정하기
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath,
                                                                             0, false, 5,
                                                                             Missing.Value,
                                                                             Missing.Value,
                                                                             false,
                                                                             Missing.Value,
                                                                             Missing.Value,
                                                                             true,
                                                                             false,
                                                                             Missing.Value,
                                                                             false,
                                                                             false,
                                                                             false);

            // The reopened file's first sheet is the one the grid export produced.
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            // 템플릿 셋팅
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
                                                    
                                                     
            // 인쇄 타이틀 [그리드컨트롤의 Row의 Index가 6번으로 고정]
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            // 회사명 표시
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 5,
                                                                        true, ModuleAlign: ExcelManagement.TextAlignType.LEFTAlign);

            //타이틀 출력
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44.0, "A3", 
                                                                             iColCount + 1);
            //날짜정보 출력
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 
                                                                        iColCount + 1);
            // 출력정보 출력
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 1, 
                                                                        true, ModuleAlign: ExcelManagement.TextAlignType.LEFTAlign);

            // 총 많은 행 출력
            int iLastRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // iLastRow is read after the header rows are inserted and anchors both the signature
            // row at iLastRow + 5 and the row-height ranges below.
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iColCount, iLastRow);

            //결제 양식 삽입
            if (rptData._sLSignature != null)
            {
                //왼쪽 결제 양식
                rptData._sLSignature = "  " + rptData._sLSignature;
                // Signature blocks share row iLastRow + 5 and start in columns A, H (8) and S
                // (19); each block is written only when its signature value is non-null.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iLastRow + 5, 1, 30, string.Format("A{0}", iLastRow + 5), true, 2, true,
                                                                            ModuleAlign: ExcelManagement.TextAlignType.CENTER);
                //왼쪽 결재자 삽입
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iLastRow + 5, 1, "A", 2, true, true, 5);
            }

            if (rptData._sCSignature != null)
            {
                //중앙 결제 양식
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iLastRow + 5, 8, 30, string.Format("H{0}", iLastRow + 5), true, 3, true,
                                                                            ModuleAlign: ExcelManagement.TextAlignType.CENTER);
                //중앙 결제자 삽입
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iLastRow + 5, 8, "h", 3, true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                //오른쪽 결제 양식
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iLastRow + 5, 19, 30, string.Format("S{0}", iLastRow + 5), true, 4, true,
                                                                            ModuleAlign: ExcelManagement.TextAlignType.CENTER);
                //오른쪽 결제자 삽입
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iLastRow + 5, 19, "s", 4, true, true, 5);
            }

            // 컬럼 넓이 조정
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A:B");      // 번호
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 43D, "C:E");       // 부서명
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 35D, "F:G");       // 계정명
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 30D, "H:I");       // 자산명
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.57, "J1"); 
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.43, "K1");     // 취득일
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 25.71, "L1"); 
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.43, "M:N");     // 가반시간
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28.71, "O1"); 
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24.43, "P:Q");     // 연료사용량
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "R:T");        // 소계
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "U:W");       // 총계      

            //PageZoom 설정하기
            if (bType)
            {
                // The zoom differs by format: 28 for xls, 27 for xlsx.
                excelManager._xlWorkSheet.PageSetup.Zoom = 28;
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 27;
            }
            
            //Grid Row 높이조정
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), 
                                                                            string.Format("{0}{1}", "Q", iLastRow), 6, iLastRow);


            // The deletion list is computed from the grid, not read from the sheet, so it matches
            // only while the exported layout starts data at row 6 and breaks groups the way
            // getGridRowDelete counts them.
            List<int> lstResult = getGridRowDelete(grdView);

            // Deleting from the bottom up keeps the remaining numbers valid, because each deletion
            // moves the rows below it up. Example: with 11 and 13, deleting 13 first leaves row 11
            // in place, while deleting 11 first would move the intended row 13 to 12.
            lstResult.Reverse(0, lstResult.Count); // 삭제할 Row List 역순으로 정렬

            foreach (int iResult in lstResult)
            {
                // 필요없는 Row 지우기
                string sCrntRow = string.Format("A{0}:Z{0}", iResult);
                Excel.Range dRng = excelManager._xlWorkSheet.get_Range(sCrntRow, Type.Missing);
                dRng.Delete(Type.Missing);
            }

            // 자동높이 자동조절 [Grid Data Row만 설정]
            string sResizeRow = string.Format("{0}{1}:{0}{2}", "A", 7, (iLastRow - lstResult.Count).ToString());
            // The data range ends at iLastRow minus the number of deleted rows because the content
            // moved up; the height is reset to 15 and then auto-fitted with wrapping, so long text
            // decides the final height.
            excelManager._xlWorkSheet.get_Range(sResizeRow, Missing.Value).EntireRow.RowHeight = 15;
            excelManager._xlWorkSheet.get_Range(sResizeRow, Missing.Value).WrapText = true;
            excelManager._xlWorkSheet.get_Range(sResizeRow, Missing.Value).EntireRow.AutoFit();

            // 셀병합한 경우 높이값 30으로 조정
            string sHeightString = string.Format("{0}{1}:{0}{1}", "A", (iLastRow - lstResult.Count + 5).ToString());
            // The signature row was iLastRow + 5; after N deletions it sits at iLastRow - N + 5,
            // and that row is set to height 30.
            excelManager._xlWorkSheet.get_Range(sHeightString, Missing.Value).EntireRow.RowHeight = 30;


            // The bar steps from 10 to 100 with a 50 ms pause per step, about 4.5 seconds over 91
            // steps, on the calling thread; it tracks elapsed time, not work done.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(50);
                progressBar1.Value = i;
            }

            try
            {
                // A failed save is shown to the user and the method goes on to cleanup instead of
                // throwing.
                excelManager._xlWorkBook.Save();                                  // 업데이트된 엑셀파일 저장
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // The workbook is closed without saving again, since Save above has already written
            // the changes or failed.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);    // 현재 엑셀 파일 닫기
            excelManager._xlWorkBook = null;                                      // 사용했던 엑셀파일 인스턴스 초기화
            // Quit, the process kill and the culture restore run even when an earlier step threw.
            excelManager._ExcelApp.Quit();                                        // 엑셀 프로그램 닫기
            excelManager.KillExcelApplicationProcess();                           // 프로세스에 숨겨져있는 엑셀 실행파일 Kill
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion 고정자산 임가공 상세보고서 출력
    }
}
