/*
 * Exports a DevExpress grid to an Excel file, then reopens that file through Excel Interop to add
 * headers, a title, a date line, optional custom and currency text, row heights, a signature row
 * below the data, and column widths. After that it saves the file and shuts Excel down. The
 * alphabet list built in the constructor turns 0-based column indexes into the letters used in
 * cell addresses. CheckFitSize adds into the shared sum field, and Resize divides that same field,
 * so Resize only means something after CheckFitSize has run. Nothing in this class resets sum. The
 * thread culture is set to en-US for the Interop work and put back in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using Utils;
using ValvaVio.ExcelClass;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using DataTable = System.Data.DataTable;

namespace ValvaVio
{
    class CustomizieExportExcelFile
    {
        #region 변수 및 접근제한자

        /// <summary>
        /// Holds the Excel application, workbook and worksheet. SetExportExcel replaces the
        /// worksheet with the result of each helper call and clears the workbook and application at
        /// the end.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public int CountOfColumns { get; set; }
        public List<double> ColumnsWidths = new List<double>();
        /// <summary>
        /// Width limit for portrait layout; CheckFitSize compares the running total of column
        /// widths against it.
        /// </summary>
        public double MaxVertical = 130;
        public bool Landscape { get; set; }
        /// <summary>
        /// Running total of column widths, written by CheckFitSize and read by Resize.
        /// </summary>
        public double sum = 0;
        //컬럼 이름
        List<string> ColumnsNames = new List<string>();
        //알파벳
        List<char> alphabet = new List<char>();

        #endregion

        #region Constructor
        public CustomizieExportExcelFile(List<double> _ColumnsWidths, int _CountOfColumns, bool _Landscape)
        {
            this.CountOfColumns = _CountOfColumns;
            this.ColumnsWidths = _ColumnsWidths;
            this.Landscape = _Landscape;
            CreateAlphabe();


        }
        #endregion


        #region 메서드 선언부

        //알파벳 생성
        private void CreateAlphabe()
        {
            int count = CountOfColumns + 1;
            char letter = 'A';
            // With 3 columns the table is A, B, C, D. Past 26 columns the letters run on into '[' and
            // beyond, which are not column names.
            while (count > 0) {
                alphabet.Add(letter);
                letter++;
                count--;
            }
        }

        //각 컬럼 A=1, B=2...
        private void SetNameColumns()
        {
            // Takes the first CountOfColumns letters, so ColumnsNames[0] is "A". A second call
            // appends the names again.
            for (int i = 0; i < CountOfColumns; i++) {
                ColumnsNames.Add(alphabet[i].ToString());
            }
        }

        //지금 꽉채워져 있네?
        private bool CheckFitSize()
        {
            // Adds widths in column order and stops at the first total above MaxVertical. For
            // example, widths 60 and 80 give 60 and then 140, which is over 130, so the result is
            // false. ColumnsWidths needs at least CountOfColumns entries.
            for (int i = 0; i < CountOfColumns; i++) {
                sum += ColumnsWidths[i];

                if (sum > MaxVertical) {
                    return false;
                }
            }
            return true;
        }

        //리사이즈하기
        private double Resize()
        {
            //총합을 갯수로 나눠서
            // Takes the average of whatever sum holds. When called after a failed fit check, only
            // the columns counted before the early return are included. For example, widths 60 and
            // 80 give sum 140 and a width of 70. If CountOfColumns is zero, the division yields
            // NaN or infinity rather than throwing.
            return sum / CountOfColumns;
        }

        /// <summary>
        /// 해당 Row에 Caption Cell의 값이 있는 지를 확인합니다.
        /// </summary>
        /// <param name="indexRow">Row의 Index</param>
        /// <param name="table">데이터가 있는 테이블</param>
        /// <returns>하나라도 비어있지 않으면 True, 하나도 완전히 비어있으면 False를 리턴합니다.</returns>
        public bool HasCaption(int indexRow, DataTable table)
        {
            // Converts each cell with ToString, so DBNull cells read as empty. A table with no
            // columns gives false.
            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (table.Rows[indexRow][i].ToString() != string.Empty)
                    return true;
            }
            return false;
        }

        #endregion

        #region 실제 엑셀파일 생성부
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType)
        {
            // The grid writes the file first: .xls format when bType is true, .xlsx otherwise.
            // Interop then reopens that same path.
            GridView grid = (GridView)rptData.gcReportData.MainView;
            if (bType)
                grid.ExportToXls(rptData._sFilePath);
            else
                grid.ExportToXlsx(rptData._sFilePath);

            // The culture is switched before Interop calls because Excel's COM methods can fail or
            // misparse values under some non-English cultures. The previous culture is put back
            // once Excel has quit.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            try
            {
            // Worksheet indexes in Interop start at 1, so this is the first sheet.
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false,true,true);

            //데이터의 시작위치를 찾아서...우리는 그 이전으로 해뒀는데...
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 7);

            //Top 정보 입력 - 왼쪽
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            //Top 정보 입력 - 오른쪽
            if (rptData._sRHeader != string.Empty)
            {
                // Index CountOfColumns - 2 needs at least two columns. For example, 6 columns give
                // alphabet[4] = 'E', so the right header starts at "E1".
                char letter = alphabet[CountOfColumns - 2];
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, CountOfColumns - 2, 42, letter + "1", true, 2, true, ExcelManagement.TextAlignType.CENTER);
            }

            //타이틀 입력
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", CountOfColumns-1);
            //현재 날짜 입력
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", CountOfColumns - 1);
           
            //커스텀 정보 입력
            if (rptData._sCustomInfo != string.Empty)
            {
                char letter = alphabet[CountOfColumns - 1];
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
            }
            //통화의 서명 입력
            if (rptData._sCurrencyInfo != string.Empty)
            {
                // Column number CountOfColumns (1-based) and letter index CountOfColumns - 1
                // (0-based) both point at the last column. With 6 columns this is 'F', so the text
                // goes to "F5".
                char letter = alphabet[CountOfColumns - 1];
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, CountOfColumns, 30, letter + "5", false, 3, true, ExcelManagement.TextAlignType.RIGHAlign);
            }
            //Row의 높이를 조정합니다.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 50, "A1");

            // The register-date row and the signature row are placed relative to this last used
            // row.
            int maxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            
            //Report 등록일
            char eletter;
            if (rptData._sRegistDate != string.Empty)
            {
                // Each tab becomes ten spaces.
                rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");
                eletter = alphabet[CountOfColumns - 2];

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", maxRow + 1, 9, 0, "", false, 0, false, ExcelManagement.TextAlignType.NONE);
            }
            GridView grdView = (GridView)rptData.gcReportData.DefaultView;
            DataTable table = new DataTable();
            // The grid source must be either a DataTable or a DataView; for a DataView its
            // underlying Table is used. Any other source makes the cast fail.
            if (rptData.gcReportData.DataSource as DataTable == null)
            {
                table = ((DataView)rptData.gcReportData.DataSource).Table;
            }
            else
            {
                table = rptData.gcReportData.DataSource as DataTable;
            }

            //caption의 값이 있는 Row에만 Height를 조정합니다.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // A row with no non-empty cell is shrunk to height 1, and any other row gets
                // height 22. For example, table row 0 is sheet row 9, so its height is set at
                // "A9".
                if (!HasCaption(i, table))
                {
                    int indexRow = i + 9;
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet,1, "A" + indexRow);
                }
                else
                {
                    int indexRow = i + 9;

                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 22, "A" + indexRow);

                }
            }

            //최 하단 3줄의 담당자 입력 부분
            int columnCountOnDivision1 = 0;
            int columnCountOnDivision2 = 0;
            char letter1, letter2;

            // Splits the signature row into left, centre and right parts. With 6 columns (even):
            // div1 = 3, div2 = 5, letter1 = 'D', letter2 = 'E'. With 7 columns (odd): div1 = 4,
            // div2 = 5, letter1 = 'D', letter2 = 'F'.
            if (CountOfColumns % 2 == 0)
            {
                columnCountOnDivision1 = CountOfColumns / 2;
                columnCountOnDivision2 = columnCountOnDivision1 + 2;
                letter1 = alphabet[columnCountOnDivision1];
                letter2 = alphabet[columnCountOnDivision2 - 1];
            }
            else
            {
                columnCountOnDivision1 = (CountOfColumns / 2) + 1;
                columnCountOnDivision2 = columnCountOnDivision1 + 1;
                letter1 = alphabet[columnCountOnDivision1 - 1];
                letter2 = alphabet[columnCountOnDivision2];
            }

            if (rptData._sLSignature != null)
            {
                // Writes the prefixed text back into the caller's rptData, so exporting the same
                // object again adds two more spaces.
                rptData._sLSignature = "  "+rptData._sLSignature;
                // Starts at column A and merges over max(0, div1 - 2); with 6 columns that is 1.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignature, maxRow + 5, 1, 30, string.Format("A{0}", maxRow + 5), true, Math.Max(0, columnCountOnDivision1-2), true, ExcelManagement.TextAlignType.CENTER);
            }
            if (rptData._sCSignature != null)
            {
                // The centre signature merges over 1 for an even column count and 0 for an odd
                // one, and starts at letter1.
                if (CountOfColumns % 2 == 0)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignature, maxRow + 5, columnCountOnDivision1, 30, string.Format(letter1 + "{0}", maxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                }
                else
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignature, maxRow + 5, columnCountOnDivision1, 30, string.Format(letter1 + "{0}", maxRow + 5), true, 0, true, ExcelManagement.TextAlignType.CENTER);   
                }
            }
            if (rptData._sRSignature != null)
            {
                // The right signature takes what is left after div2: 6 columns give 6 - 5 = 1, and
                // 7 columns give 7 - 5 = 2.
                int mergeColumnCount = CountOfColumns - (columnCountOnDivision2);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignature, maxRow + 5, columnCountOnDivision2, 30, string.Format(letter2 + "{0}", maxRow + 5), true, mergeColumnCount, true, ExcelManagement.TextAlignType.CENTER);
            }

            //세로기준
            if (!Landscape)
            {
                double totalWidth = 0; //시트에서 차지하는 가로길이
                // When the widths overflow MaxVertical, one averaged width is applied to A:Z. When
                // they fit, each column keeps its own width, set through its row-8 cell, and row 8
                // gets height 37.
                if (!CheckFitSize()) {
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, Resize(), "A:Z");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 37, "A8");
                    
                } else {
                    for (int i = 0; i < CountOfColumns; i++) {
                  
                           
                            double tmpWidth = ColumnsWidths[i];
                            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, tmpWidth, alphabet[i].ToString() + "8");
                            totalWidth += tmpWidth;
                            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 37, alphabet[i].ToString() + "8");
                        
                        
                    }

                }
               
            }
            //가로기준
            else
            {

                for (int i = 0; i < CountOfColumns; i++)
                {
               
                    double tmpWidth = ColumnsWidths[i];
                    // In landscape, widths are set through the row-1 cell of each column and are
                    // not checked against MaxVertical. Row 8 gets height 30.
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, tmpWidth, alphabet[i].ToString() + "1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 30, alphabet[i].ToString() + "8");
                  
                }
            }

            try
            {
                // A failed save is only shown in a message box. The finally block still closes the
                // workbook and quits Excel.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error");
            }
            }
            finally
            {
            // Closing with false discards any changes Save did not write, then Excel is quit and
            // the original culture is restored.
            excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager._ExcelApp = null;
            Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion

    }
}
