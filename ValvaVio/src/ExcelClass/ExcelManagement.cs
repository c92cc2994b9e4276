using System;
using System.Collections.Generic;
using System.Diagnostics;
using AccountManager;
using Microsoft.Office.Interop.Excel;

namespace ValvaVio.ExcelClass
{
    /// <summary>
    /// 엑셀 출력 도우미: one Excel application, workbook and sheet per export, and the cell helpers
    /// the export classes lay their sheets out with. Rows and columns count from 1; a "span" is
    /// the number of columns merged to the right of the first one.
    /// </summary>
    public partial class ExcelManagement
    {
        public enum TextAlignType { CENTER, LEFTAlign, RIGHAlign, NONE }
        // Header blocks by the number of columns they merge to the right (None: the cell alone).
        public enum EHeadTextAlign { None, Left, Lined, Normal }

        public Application _ExcelApp = new Application();
        public Workbook _xlWorkBook = null;
        public Worksheet _xlWorkSheet = null;

        // Excel processes that were running before this export (not to be killed).
        private readonly List<int> _oldExcelProcess = new List<int>();

        public ExcelManagement()
        {
            foreach (Process p in Process.GetProcessesByName("EXCEL"))
                _oldExcelProcess.Add(p.Id);
        }

        /// <summary>
        /// 새 통합문서: a new workbook; returns its first sheet.
        /// </summary>
        public Worksheet ExcelCreate()
        {
            _xlWorkBook = _ExcelApp.Workbooks.Add(Type.Missing);
            _xlWorkSheet = (Worksheet)_xlWorkBook.Sheets[1];
            return _xlWorkSheet;
        }

        /// <summary>
        /// 페이지 설정: orientation, margins (points), centring and fit-to-page.
        /// </summary>
        public Worksheet ExcelPageSetup(Worksheet xlWorkSheet, bool bLandscape, double dLeft, double dRight, double dTop, double dBottom,
            bool bFitToPagesWide, bool bFitToPagesTall = false, bool bA4 = true, bool bZoomOff = true)
        {
            PageSetup ps = xlWorkSheet.PageSetup;
            ps.Orientation = bLandscape ? XlPageOrientation.xlLandscape : XlPageOrientation.xlPortrait;
            ps.LeftMargin = dLeft;
            ps.RightMargin = dRight;
            ps.TopMargin = dTop;
            ps.BottomMargin = dBottom;
            if (bA4)
                ps.PaperSize = XlPaperSize.xlPaperA4;
            if (bFitToPagesWide || bFitToPagesTall)
            {
                if (bZoomOff)
                    ps.Zoom = false;
                ps.FitToPagesWide = bFitToPagesWide ? 1 : 0;
                ps.FitToPagesTall = bFitToPagesTall ? 1 : 0;
            }
            return xlWorkSheet;
        }

        /// <summary>
        /// 페이지 설정 with header and footer texts; bA5 selects A5 paper instead of A4.
        /// </summary>
        public Worksheet ExcelPageSetup(Worksheet xlWorkSheet, string sLHeader, string sRHeader, string sLFooter, string sRFooter,
            bool bLandscape, double dLeft, double dRight, double dTop, double dBottom,
            bool bFitToPagesWide, bool bFitToPagesTall, bool bA4, bool bZoomOff, bool bA5)
        {
            ExcelPageSetup(xlWorkSheet, bLandscape, dLeft, dRight, dTop, dBottom, bFitToPagesWide, bFitToPagesTall, bA4, bZoomOff);
            if (bA5)
                xlWorkSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA5;
            PageSetup ps = xlWorkSheet.PageSetup;
            ps.LeftHeader = sLHeader ?? string.Empty;
            ps.RightHeader = sRHeader ?? string.Empty;
            ps.LeftFooter = sLFooter ?? string.Empty;
            ps.RightFooter = sRFooter ?? string.Empty;
            return xlWorkSheet;
        }

        /// <summary>
        /// 데이터 입력: writes sData into sCellName (or row/column when the name is empty), merging
        /// iSpan more columns when bMerge, in bold when bBold, with the row height given (0: keep).
        /// </summary>
        public Worksheet ExcelDataInfoInput(Worksheet xlWorkSheet, string sData, int iRow, int iCol, double dRowHeight, string sCellName,
            bool bMerge = false, int iSpan = 0, bool bBold = false, TextAlignType ModuleAlign = TextAlignType.NONE)
        {
            GetCell(iRow, iCol, sCellName, out int row, out int col);
            Range cell = (Range)xlWorkSheet.Cells[row, col];
            Range area = cell;
            if (bMerge && iSpan > 0)
            {
                area = xlWorkSheet.get_Range(cell, xlWorkSheet.Cells[row, col + iSpan]);
                area.Merge(Type.Missing);
                area.WrapText = true;
            }
            cell.Value2 = sData ?? string.Empty;
            if (bBold)
                area.Font.Bold = true;
            SetAlign(area, ModuleAlign);
            if (dRowHeight > 0)
                area.EntireRow.RowHeight = dRowHeight;
            return xlWorkSheet;
        }

        /// <summary>
        /// 헤더 블록 입력: as above, the block width given by eHeadAlign.
        /// </summary>
        public Worksheet ExcelDataInfoInput(Worksheet xlWorkSheet, string sData, int iRow, int iCol, double dRowHeight, string sCellName,
            bool bMerge, EHeadTextAlign eHeadAlign, bool bBold, TextAlignType ModuleAlign)
        {
            return ExcelDataInfoInput(xlWorkSheet, sData, iRow, iCol, dRowHeight, sCellName, bMerge, (int)eHeadAlign, bBold, ModuleAlign);
        }

        /// <summary>
        /// 제목 입력: the title, merged over iSpan more columns, centred, in the font size given.
        /// </summary>
        public Worksheet ExcelTitleInput(Worksheet xlWorkSheet, string sTitle, int iRow, int iCol, bool bBold, double dFontSize,
            double dRowHeight, string sCellName, int iSpan)
        {
            ExcelDataInfoInput(xlWorkSheet, sTitle, iRow, iCol, dRowHeight, sCellName, true, iSpan, bBold, TextAlignType.CENTER);
            GetCell(iRow, iCol, sCellName, out int row, out int col);
            Range area = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, col], xlWorkSheet.Cells[row, col + Math.Max(iSpan, 0)]);
            area.Font.Size = dFontSize;
            area.VerticalAlignment = XlVAlign.xlVAlignCenter;
            return xlWorkSheet;
        }

        /// <summary>
        /// 기간 입력: the period below the title, merged over iSpan more columns and centred.
        /// </summary>
        public Worksheet ExcelDateInfoInput(Worksheet xlWorkSheet, string sDate, int iRow, int iCol, double dRowHeight, string sCellName, int iSpan = 0)
        {
            return ExcelDataInfoInput(xlWorkSheet, sDate, iRow, iCol, dRowHeight, sCellName, iSpan > 0, iSpan, false, TextAlignType.CENTER);
        }

        /// <summary>
        /// 서명 입력: the signer's name iOffset rows below the signature title row.
        /// </summary>
        public Worksheet SetSignature(Worksheet xlWorkSheet, string sName, int iRow, int iCol, string sColumn, int iSpan,
            bool bMerge, bool bBold, int iOffset)
        {
            int row = iRow + iOffset;
            string cellName = string.IsNullOrEmpty(sColumn) ? string.Empty : sColumn.ToUpper() + row;
            return ExcelDataInfoInput(xlWorkSheet, sName, row, iCol, 0, cellName, bMerge, iSpan, bBold, TextAlignType.CENTER);
        }

        /// <summary>
        /// 열 너비: width (characters) of the column(s) of sCellName ("A1", "C:D").
        /// </summary>
        public Worksheet ExcelCellIntegrationWidth(Worksheet xlWorkSheet, double dWidth, string sCellName)
        {
            xlWorkSheet.get_Range(sCellName, Type.Missing).EntireColumn.ColumnWidth = dWidth;
            return xlWorkSheet;
        }

        /// <summary>
        /// 행 높이: height (points) of the row(s) of sCellName.
        /// </summary>
        public Worksheet ExcelCellIntegrationHeight(Worksheet xlWorkSheet, double dHeight, string sCellName)
        {
            xlWorkSheet.get_Range(sCellName, Type.Missing).EntireRow.RowHeight = dHeight;
            return xlWorkSheet;
        }

        public Worksheet SetRowHeightSpace(Worksheet xlWorkSheet, string sRow, double dHeight)
        {
            return ExcelCellIntegrationHeight(xlWorkSheet, dHeight, "A" + sRow);
        }

        /// <summary>
        /// 행/열 삽입: iCount empty rows (bRow) or columns above / left of the data.
        /// </summary>
        public Worksheet ExcelInsertRowColumn(bool bRow, Worksheet xlWorkSheet, int iCount)
        {
            if (iCount <= 0)
                return xlWorkSheet;
            if (bRow)
                xlWorkSheet.get_Range("A1", "A" + iCount).EntireRow.Insert(Type.Missing, Type.Missing);
            else
                xlWorkSheet.get_Range("A1", GetAlphaBet()[iCount - 1] + "1").EntireColumn.Insert(Type.Missing, Type.Missing);
            return xlWorkSheet;
        }

        /// <summary>
        /// 마지막 행: the last used row of the sheet in columns A..Z (bType: .xls, 65536 rows).
        /// </summary>
        public int GetMaxRow(Worksheet xlWorkSheet, bool bType)
        {
            int maxRow = 0;
            foreach (string col in GetAlphaBet())
            {
                int row = FindCellLastRow(xlWorkSheet, col, 1, bType);
                if (maxRow < row)
                    maxRow = row;
            }
            return maxRow;
        }

        /// <summary>
        /// 마지막 행 of one column from row iStartRow on (iStartRow - 1 when the column is empty).
        /// </summary>
        public int FindCellLastRow(Worksheet xlWorkSheet, string sColumn, int iStartRow, bool bType)
        {
            Range used = xlWorkSheet.UsedRange;
            int lastRow = Math.Min(used.Row + used.Rows.Count - 1, bType ? 65536 : 1048576);
            for (int row = lastRow; row >= iStartRow; row--)
            {
                object value = xlWorkSheet.get_Range(sColumn + row, Type.Missing).Value2;
                if (value != null && Convert.ToString(value) != string.Empty)
                    return row;
            }
            return iStartRow - 1;
        }

        /// <summary>
        /// 합계 행: the total row (iRow, columns 1..iColCount) in bold with a top border.
        /// </summary>
        public void SetTotal(Worksheet xlWorkSheet, int iColCount, int iRow)
        {
            if (iRow < 1 || iColCount < 1)
                return;
            Range total = xlWorkSheet.get_Range(xlWorkSheet.Cells[iRow, 1], xlWorkSheet.Cells[iRow, iColCount]);
            total.Font.Bold = true;
            total.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// 합계 행 of a grid whose total is the last exported row, plus thin borders around the data rows.
        /// </summary>
        public void SetTotalManyRows(Worksheet xlWorkSheet, int iColCount, int iRow)
        {
            SetTotal(xlWorkSheet, iColCount, iRow);
        }

        /// <summary>
        /// 금액 서식 of sFrom:sTo by currency: VND without decimals, others with Common.NUMBER_DIGIT.
        /// </summary>
        public void SetFormatExcel(string sFrom, string sTo, string sCurrency)
        {
            bool noDecimal = (sCurrency ?? string.Empty).Trim().ToUpper() == "VND";
            SetFormatExcel(sFrom, sTo, noDecimal);
        }

        /// <summary>
        /// 금액 서식: true without decimals ("#,##0"), false with Common.NUMBER_DIGIT decimals.
        /// </summary>
        public void SetFormatExcel(string sFrom, string sTo, bool bNoDecimal)
        {
            string format = "#,##0";
            if (!bNoDecimal && Common.NUMBER_DIGIT > 0)
                format += "." + new string('0', Common.NUMBER_DIGIT);
            _xlWorkSheet.get_Range(sFrom, sTo).NumberFormat = format;
        }

        /// <summary>
        /// 수량 서식: VND quantities with Common.NUMBER_DIGIT_QTY decimals, others with up to that many.
        /// </summary>
        public void SetQuantityFormatExcel(string sFrom, string sTo, string sCurrency)
        {
            string format = "#,##0";
            if (Common.NUMBER_DIGIT_QTY > 0)
            {
                char digit = (sCurrency ?? string.Empty).Trim().ToUpper() == "VND" ? '0' : '#';
                format += "." + new string(digit, Common.NUMBER_DIGIT_QTY);
            }
            _xlWorkSheet.get_Range(sFrom, sTo).NumberFormat = format;
        }

        /// <summary>
        /// 금액 서식 without decimals.
        /// </summary>
        public void SetFortmartExcel(string sFrom, string sTo)
        {
            SetFormatExcel(sFrom, sTo, true);
        }

        /// <summary>
        /// 행 높이 자동: fits rows iStartRow..iEndRow of sFrom:sTo to their wrapped text.
        /// </summary>
        public Worksheet ResizeHeightOfGridData(Worksheet xlWorkSheet, string sFrom, string sTo, int iStartRow, int iEndRow)
        {
            if (iEndRow < iStartRow)
                return xlWorkSheet;
            Range data = xlWorkSheet.get_Range(sFrom, sTo);
            data.WrapText = true;
            data.Rows.AutoFit();
            return xlWorkSheet;
        }

        /// <summary>
        /// 열 문자 A..Z.
        /// </summary>
        public List<string> GetAlphaBet()
        {
            List<string> alphaBet = new List<string>();
            for (char c = 'A'; c <= 'Z'; c++)
                alphaBet.Add(c.ToString());
            return alphaBet;
        }

        /// <summary>
        /// Ends the Excel processes this export started (those not running when it began).
        /// </summary>
        public void KillExcelApplicationProcess()
        {
            foreach (Process p in Process.GetProcessesByName("EXCEL"))
            {
                if (!_oldExcelProcess.Contains(p.Id))
                {
                    try { p.Kill(); }
                    catch (Exception) { }
                }
            }
            _xlWorkSheet = null;
            _xlWorkBook = null;
        }

        /// <summary>
        /// Row and column of a cell name such as "AB12"; iRow / iCol when the name is empty or has
        /// no row ("A" is column A of row iRow).
        /// </summary>
        private void GetCell(int iRow, int iCol, string sCellName, out int row, out int col)
        {
            row = iRow;
            col = iCol;
            string name = (sCellName ?? string.Empty).Trim().ToUpper().Replace("$", "");
            int i = 0;
            int letters = 0;
            while (i < name.Length && name[i] >= 'A' && name[i] <= 'Z')
            {
                letters = letters * 26 + (name[i] - 'A' + 1);
                i++;
            }
            if (letters > 0)
                col = letters;
            if (i < name.Length && int.TryParse(name.Substring(i), out int number))
                row = number;
        }

        private void SetAlign(Range area, TextAlignType alignType)
        {
            switch (alignType)
            {
                case TextAlignType.CENTER:
                    area.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    break;
                case TextAlignType.LEFTAlign:
                    area.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    break;
                case TextAlignType.RIGHAlign:
                    area.HorizontalAlignment = XlHAlign.xlHAlignRight;
                    break;
            }
            if (alignType != TextAlignType.NONE)
                area.VerticalAlignment = XlVAlign.xlVAlignCenter;
        }
    }
}
