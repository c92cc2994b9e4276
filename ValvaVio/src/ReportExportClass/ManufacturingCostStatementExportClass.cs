using System;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Globalization;
using Utils;
using ValvaVio.ExcelClass;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Exports the grid of a cost statement, reopens the file in Excel and lays out header, title,
    /// period, currency, signature boxes, widths and print setup before saving.
    /// </summary>
    class ManufacturingCostStatementExportClass 
    {
        private ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public ManufacturingCostStatementExportClass() { }

        /// <summary>
        /// bType true writes an .xls file and false an .xlsx file. The file at rptData._sFilePath
        /// is overwritten and then edited in place. Excel is always closed and its process killed
        /// at the end, even when saving fails.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType,
    System.Windows.Forms.ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            #region 설정

            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            // Only visible columns count. This number sets the right edge of the date and currency
            // cells and the title width (GridCount - 1).
            int GridCount = 0;                                      // 표시되는 컬럼 갯수 COUNT
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gv.Columns)
            {
                if (gc.Visible) GridCount++;
            }

            if (bType)
            {
                gv.ExportToXls(rptData._sFilePath);                //형식이 97-2003 인지 2007-2010 인지에 따라 파일 저장명을 달리한다
            }
            else
            {
                gv.ExportToXlsx(rptData._sFilePath);
            }
            // The culture is set after the grid export and before Excel is driven, so this
            // thread's later formatting runs as en-US. It is restored once Excel has been
            // closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {


            // The workbook opens read-write (ReadOnly false), because the layout below is saved
            // back into the exported file.
            this.excelManager._xlWorkBook = this.excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing,
                Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            this.excelManager._xlWorkSheet = (Worksheet)this.excelManager._xlWorkBook.Sheets[1];
            this.excelManager._xlWorkSheet = this.excelManager.ExcelPageSetup(this.excelManager._xlWorkSheet,  //기초 Excel 파일 형식 지정
                                                                             true,      //엑셀 시트의 가로 방향 설정여부
                                                                             20,        //상단 여백
                                                                             20,        //좌측 여백
                                                                             0,         //하단 여백
                                                                             0,         //우측 여백 
                                                                             true,      //머리글 인쇄 여부
                                                                             false,     //바닥글 인쇄 여부
                                                                             true,      //객체 인쇄 여부
                                                                             true       //셀 오류 표시 인쇄 여부
                                                                             );
            #endregion

            #region 헤더 입력사항 지정
            // Rows inserted above the data: 4 without a print date and 5 with one. The extra row
            // shifts the title from row 2 to row 3. All later header rows are offsets from
            // iInputReportTitleCell, so change both values together.
            int iRowHeadPrintCount = 4;                     //0 + 4 row addtion
            int iInputReportTitleCell = 2;                  //1 + 2 row addtion
            if (rptData._sPrintDate != "")
            {
                iRowHeadPrintCount = 5;
                iInputReportTitleCell = 3;
            }
            // Rows are inserted before any header text is written. Inserting them afterwards would
            // push the header down into the data.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelInsertRowColumn(true,
                                                                                    this.excelManager._xlWorkSheet,
                                                                                    iRowHeadPrintCount);              //TOP HEAD의 행 수 입력
           
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,      //왼쪽 입력사항 입력
                                                                                  rptData._sLHeader,
                                                                                  1,
                                                                                  1,
                                                                                  49,
                                                                                  "A1",
                                                                                  true,
                                                                                  ExcelManagement.EHeadTextAlign.None,
                                                                                  true,
                                                                                  ExcelManagement.TextAlignType.LEFTAlign);

            this.excelManager._xlWorkSheet.get_Range("A1", Type.Missing).Font.Size = 10;                //글꼴 사이즈 10
            
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,      //오른쪽 입력사항 입력
                                                                                  rptData._sRHeader,
                                                                                  1,
                                                                                  4,
                                                                                  49,
                                                                                  "D1",
                                                                                  true,
                                                                                  ExcelManagement.EHeadTextAlign.Left,
                                                                                  true,
                                                                                  ExcelManagement.TextAlignType.CENTER);
            this.excelManager._xlWorkSheet.get_Range("D1", Type.Missing).Font.Size = 10;                //글꼴 사이즈 10

            if (rptData._sPrintDate != "")
            {
                // The target column is GridCount, but the anchor cell stays at "E2". With a print
                // date and 5 visible columns these match.
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,      //출력일 입력
                                                                                  rptData._sPrintDate,
                                                                                  2,
                                                                                  GridCount,
                                                                                  12,
                                                                                  "E2",
                                                                                  false,
                                                                                  ExcelManagement.EHeadTextAlign.None,
                                                                                  false,
                                                                                  ExcelManagement.TextAlignType.RIGHAlign);

            }
            this.excelManager._xlWorkSheet = this.excelManager.ExcelTitleInput(this.excelManager._xlWorkSheet,          //리포트 제목 입력
                                                                               rptData._sTitle,
                                                                               iInputReportTitleCell,
                                                                               1,
                                                                               true,
                                                                               14,
                                                                               31,
                                                                               string.Format("A{0}", iInputReportTitleCell),
                                                                               GridCount - 1);
            // The period goes one row below the title. With a print date this is title row 3 and
            // period row 4; without one, rows 2 and 3.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDateInfoInput(this.excelManager._xlWorkSheet,       //리포트 기간 입력
                                                                                  rptData._sDateInfo,
                                                                                  (iInputReportTitleCell + 1),
                                                                                  1,
                                                                                  12,
                                                                                  string.Format("A{0}", (iInputReportTitleCell + 1)),
                                                                                  GridCount - 1);
            this.excelManager._xlWorkSheet.get_Range(string.Format("A{0}", (iInputReportTitleCell + 1)), Type.Missing).Font.Size = 10;

            
            // The custom info and the currency share the row two below the title. Custom info
            // starts in column A and the currency sits in the last visible column.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,    //리포트 이하 입력 설정
                                                                                  rptData._sCustomInfo,
                                                                                  (iInputReportTitleCell + 2),
                                                                                  1,
                                                                                  18,
                                                                                  string.Format("A{0}", (iInputReportTitleCell + 2)),
                                                                                  false,
                                                                                  ExcelManagement.EHeadTextAlign.None,
                                                                                  false,
                                                                                  ExcelManagement.TextAlignType.RIGHAlign);

            // FindExcelCharacter only covers A to Z, so more than 26 visible columns (or zero)
            // throws here. For example, 5 columns and title row 3 give "E5".
            string iAddNum = string.Format("{0}{1}",
                                            FindExcelCharacter(GridCount),
                                            (iInputReportTitleCell + 2));
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,     //리포트 단위 입력 설정 
                                    rptData._sCurrencyInfo,
                                    (iInputReportTitleCell + 2),
                                    GridCount,
                                    12,
                                    iAddNum,
                                    false,
                                    ExcelManagement.EHeadTextAlign.None,
                                    false,
                                    ExcelManagement.TextAlignType.RIGHAlign
                                    );
            this.excelManager._xlWorkSheet.get_Range(iAddNum, Type.Missing).Font.Size = 10;
            #endregion
            // Read after the header rows are inserted, so the count includes them. The signature
            // area is placed relative to this row.
            int past_max_row = this.excelManager.GetMaxRow(this.excelManager._xlWorkSheet, bType);    //Header 이후 DATA의 길이
            #region 리포트 서명 칸 추가 설정
            // Tabs in the registration date become ten spaces. This keeps visible spacing in the
            // single cell it is written to.
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");
            // The registration date goes two rows below the last data row, in column GridCount - 2
            // anchored at C. With 5 columns that is column 3, which is C.
            this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,     //리포트 작성일 입력 설정
                                                                      rptData._sRegistDate,
                                                                      past_max_row + 2,
                                                                      GridCount - 2,
                                                                      0,
                                                                      string.Format("C{0}", (past_max_row + 2)),
                                                                      true,
                                                                      ExcelManagement.EHeadTextAlign.Normal,
                                                                      true,
                                                                      ExcelManagement.TextAlignType.LEFTAlign);
            // Each signature box is drawn only when its text is non-null. An empty string still
            // draws a box. All three share the row three below the data.
            if (rptData._sLSignature != null)
            {
                iAddNum = string.Format("{0}{1}",
                                        FindExcelCharacter(1),
                                        (past_max_row + 3));
                // The padded value is stored back into rptData._sLSignature, but this branch
                // writes _sLSignatureRoot and _sLSignatureName.
                rptData._sLSignature = string.Format("  {0}", rptData._sLSignature);
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                                                                      rptData._sLSignatureRoot,
                                                                      past_max_row + 3,
                                                                      1,
                                                                      30,
                                                                      iAddNum,
                                                                      false,
                                                                      ExcelManagement.EHeadTextAlign.Lined,
                                                                      true,
                                                                      ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                                                                          rptData._sLSignatureName,
                                                                          past_max_row + 3,
                                                                          1,
                                                                          "A",
                                                                          0,
                                                                          true,
                                                                          true,
                                                                          5);
            }
            if (rptData._sCSignature != null)
            {
                // The centre box uses column GridCount / 2, with integer division. 5 columns give
                // 2, which matches the "B" anchor.
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                                                                      rptData._sCSignatureRoot,
                                                                      past_max_row + 3,
                                                                      GridCount / 2,
                                                                      30,
                                                                      string.Format("B{0}", (past_max_row + 3)),
                                                                      true,
                                                                      ExcelManagement.EHeadTextAlign.Left,
                                                                      true,
                                                                      ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                                                                  rptData._sCSignatureName,
                                                                  past_max_row + 3,
                                                                  2,
                                                                  "B",
                                                                  1,
                                                                  true,
                                                                  true,
                                                                  5);
            }
            if (rptData._sRSignature != null)
            {
                // The right box is fixed at column 4, so it lands on D whatever GridCount is.
                iAddNum = string.Format("{0}{1}",
                                        FindExcelCharacter(4),
                                        (past_max_row + 3));
                this.excelManager._xlWorkSheet = this.excelManager.ExcelDataInfoInput(this.excelManager._xlWorkSheet,
                                                                      rptData._sRSignatureRoot,
                                                                      past_max_row + 3,
                                                                      4,
                                                                      30,
                                                                      iAddNum,
                                                                      true,
                                                                      ExcelManagement.EHeadTextAlign.Left,
                                                                      true,
                                                                      ExcelManagement.TextAlignType.CENTER);
                this.excelManager._xlWorkSheet = this.excelManager.SetSignature(this.excelManager._xlWorkSheet,
                                                                  rptData._sRSignatureName,
                                                                  past_max_row + 3,
                                                                  4,
                                                                  "d",
                                                                  1,
                                                                  true,
                                                                  true,
                                                                  5);
            }
            
            #endregion
            // The number format covers D:E from the first row after the column header down to the
            // last data row. With title row 3 that starts at D7.
            this.excelManager.SetFortmartExcel(string.Format("D{0}", (iInputReportTitleCell + 4)),
                                               string.Format("E{0}", past_max_row));
            // Font size 10 is applied from the first inserted header row to 10 rows below the
            // data, so the signature area is included. This overrides the larger title size if the
            // title row is in range.
            this.excelManager._xlWorkSheet.get_Range(string.Format("A{0}:G{1}", iRowHeadPrintCount, (past_max_row + 10)), Type.Missing).Font.Size = 10;
                        
            this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationHeight(this.excelManager._xlWorkSheet,  //헤더부분 셀 높이 통합
                                                                                          30,
                                                                                          string.Format("A{0}", (iInputReportTitleCell + 3))
                                                                                          );
            this.excelManager._xlWorkSheet.get_Range("B:C", Type.Missing).HorizontalAlignment = XlHAlign.xlHAlignCenter;
            this.excelManager._xlWorkSheet.get_Range("B:C", Type.Missing).VerticalAlignment = XlHAlign.xlHAlignCenter;
            // Five visible columns take the A / B:C / D:E width plan. Any other count widens D:G
            // instead.
            if (GridCount == 5)
            {
                this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet,    //가로폭 와수 리포트 맟춤
                                                                                             44.8,
                                                                                             "A1");
                this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet,
                                                                                             10,
                                                                                             "B:C");
                this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet,
                                                                                             23.3,
                                                                                             "D:E");
            
                iAddNum = string.Format("A{0}:E{1}", (iInputReportTitleCell + 3), (iInputReportTitleCell + 3));
                this.excelManager._xlWorkSheet.get_Range(iAddNum, Type.Missing).HorizontalAlignment = XlHAlign.xlHAlignCenter;       // 가운데 정렬
                this.excelManager._xlWorkSheet.get_Range(iAddNum, Type.Missing).VerticalAlignment = XlHAlign.xlHAlignCenter;
            }
            else
            {
                this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet,
                                                                                             44.8,
                                                                                             "A1");
                this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet,
                                                                                             10,
                                                                                             "B:C");
                this.excelManager._xlWorkSheet = this.excelManager.ExcelCellIntegrationWidth(this.excelManager._xlWorkSheet,
                                                                                             23.3,
                                                                                             "D:G");

                iAddNum = string.Format("A{0}:E{1}", (iInputReportTitleCell + 3), (iInputReportTitleCell + 3));
                this.excelManager._xlWorkSheet.get_Range(iAddNum, Type.Missing).HorizontalAlignment = XlHAlign.xlHAlignCenter;       // 가운데 정렬
                this.excelManager._xlWorkSheet.get_Range(iAddNum, Type.Missing).VerticalAlignment = XlHAlign.xlHAlignCenter;
                // This 80 is overwritten by the 85 set right after the if/else, so it never takes
                // effect.
                this.excelManager._xlWorkSheet.PageSetup.Zoom = 80;
            }
            this.excelManager._xlWorkSheet.PageSetup.Zoom = 85;
            this.excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlPortrait;        // 세로 출력 방향

            // The loop only animates the bar from 10 to 100, about one second of blocking sleeps
            // on the calling thread. The bar's Maximum must be at least 100 or setting Value
            // throws.
            for (int i1 = 10; i1 <= 100; i1 += 1)
            {
                System.Threading.Thread.Sleep(10);

                progressBar1.Value = i1;
            }

            // A save failure is shown to the user and not rethrown. The caller gets no signal that
            // the file may be incomplete.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (System.Exception e)
            {
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
                // Close(false) discards anything not yet saved. The workbook reference is cleared
                // before Quit, and the process is then killed to remove any Excel instance left
                // behind.
                if (excelManager._xlWorkBook != null)
                    excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
                excelManager._xlWorkBook = null;
                excelManager._ExcelApp.Quit();
                excelManager.KillExcelApplicationProcess();
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Maps a 1-based index to one column letter: 1 gives "A" and 26 gives "Z". Values outside
        /// 1 to 26 throw IndexOutOfRangeException.
        /// </summary>
        public string FindExcelCharacter(int iIndex)
        {
            string[] iStr = new string[]{"A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            return iStr[iIndex - 1];
        }
    }
}
