/*
 * Exports a DevExpress grid report to an Excel file, then reopens that file through Excel interop
 * to lay it out as a printable cash-book sheet. The grid view writes the raw file first, as .xls
 * or .xlsx depending on bType. The workbook is then opened with the thread culture set to en-US,
 * and the shared ExcelManagement helper fills in the headers, title, date, custom and currency
 * info, totals, a registration date and up to three signature blocks. One of three fixed layouts
 * is chosen from the grid's view type and its count of visible columns. The file is saved in
 * place, and a finally block releases the workbook, the Excel instance and the culture.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Turns one report grid into a formatted Excel file on disk. All work happens in
    /// SetExportExcel.
    /// </summary>
    class CashBookExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet for the whole export. Every helper
        /// call takes the worksheet and returns it, and the result is always stored back into
        /// _xlWorkSheet, so later steps see earlier changes.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public CashBookExportClass()
        {
        }

        /// <summary>
        /// Exports rptData.gcReportData to rptData._sFilePath and rewrites that file in place.
        /// bType true writes .xls and false writes .xlsx; the same flag also feeds GetMaxRow and
        /// the print zoom. progressBar1 must accept values up to 100, because WinForms throws when
        /// Value is outside Minimum..Maximum. Exceptions other than save errors are not caught
        /// here; they reach the caller after the finally block has run.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            // The cast needs MainView to be a GridView or a subclass such as BandedGridView. Any
            // other view type throws InvalidCastException before anything is written.
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            //구분자 제외 필드 수
            int nItemCnt = 0;

            // Counts only visible columns; hidden columns are left out of the export layout. The
            // count picks the banded layout, sets the span passed to the title and date helpers,
            // and places the currency cell.
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in view.Columns)
            {
                if (item.Visible == true)
                {
                    // Header centering is set on the grid before the export, so the exported
                    // header row carries it into the file.
                    item.AppearanceHeader.Options.UseTextOptions = true;
                    item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    nItemCnt++;
                }
            }

            // The grid writes the file first. Everything after this step edits that file through
            // Excel rather than the grid.
            if (bType == true)
            {
                view.ExportToXls(rptData._sFilePath);
            }
            else
            {
                view.ExportToXlsx(rptData._sFilePath);
            }
            //cell 폭 보정을 위해 임시
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The en-US culture stays in effect for every interop call below. The finally block
            // restores the caller's culture whether or not the layout succeeds.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

            // Errors thrown anywhere in this block still reach the cleanup in finally, so the
            // Excel process is not left running.
            try
            {
            // Positional Workbooks.Open arguments: UpdateLinks 0, ReadOnly false (so Save can
            // write back to the same path), Format 5, IgnoreReadOnlyRecommended false, Editable
            // true, Notify false, AddToMru false, Local false, CorruptLoad false.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath,
            0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true,
            false, Type.Missing, false, false, false);
            // Excel sheet indexes start at 1, so this is the first sheet, the one the grid export
            // wrote.
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            //페이지 설정
            if (rptData.Orientation)
            {
                // The two branches differ only in the second argument, which carries
                // rptData.Orientation. The margins and other flags are the same.
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            }
            else
            {
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, false, 20, 20, 0, 0, true, false, true, true);
            }

            //알파벳 배열 set => 화폐단위(Row5) 넣을 때 사용
            List<string> alpList = excelManager.GetAlphaBet();

            //Excel Row, Column 추가
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            int nmaxval;

            // Exact type equality is used, so a class derived from BandedGridView falls to the
            // plain-grid layout below. The check reads DefaultView, while the column count above
            // came from MainView.
            if (rptData.gcReportData.DefaultView.GetType().Equals(typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)))
            {
                // The seven-column banded layout puts the right header at E1, signatures in A, C
                // and E, and widths for A–G only.
                if (nItemCnt == 7)
                {
                    //Excel Data Cell Input
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 5, 42, "E1", true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    // nItemCnt - 1 is passed as the span. With 7 visible columns, the title and
                    // date helpers get 6.
                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", nItemCnt - 1);
                    excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", nItemCnt - 1);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    // Four or more visible columns are needed before a currency cell is written.
                    // The guard also keeps the list index nItemCnt - 2 at 2 or above, so it can
                    // never go negative. With fewer columns no currency text is placed.
                    if (nItemCnt < 4)
                    {
                        //Currency Replace => Width가 3미만이면 save 정상되지 안음으로
                        //Row5, column4에 넣어준다.
                    }
                    else
                    {
                        // Worked case: with 7 visible columns, this passes column 6 and the cell
                        // name built from alpList[5] plus "5", both on row 5.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, nItemCnt - 1, 30, alpList[nItemCnt - 2].ToString() + "5", true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    }

                    //마지막+1 행 max값
                    nmaxval = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

                    // Needs the visible column count and the last row. Every footer row below is
                    // placed relative to nmaxval.
                    excelManager.SetTotalManyRows(excelManager._xlWorkSheet, nItemCnt, nmaxval);

                    //column width에 따른 save error로 min값 처리
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", nmaxval + 1, 6, 0, "", false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.NONE);

                    //등록날짜
                    if ((rptData._sRegistDate ?? "") != "")
                    {
                        // The registration date goes two rows below nmaxval, so nmaxval 40 puts it
                        // on row 42. Tabs in the text are widened to runs of spaces before
                        // writing.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate.Replace("\t", "             "), nmaxval + 2, 5, 30, string.Format("E{0}", nmaxval + 2), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    }

                    //왼쪽부서
                    if (rptData._sLSignature != null)
                    {
                        // The prefixed value is stored back on rptData and is not written here.
                        // The cells take the Root and Name fields, and _sLSignature only decides
                        // whether the left block appears.
                        rptData._sLSignature = "  " + rptData._sLSignature;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, nmaxval + 3, 1, 30, string.Format("A{0}", nmaxval + 3), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, nmaxval + 3, 1, "A", 1, true, true, 5);
                    }

                    // Each signature block is added only when its own signature field is non-null.
                    // All three share row nmaxval + 3, for example row 43 when nmaxval is 40.
                    if (rptData._sCSignature != null)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, nmaxval + 3, 3, 30, string.Format("C{0}", nmaxval + 3), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, nmaxval + 3, 3, "C", 1, true, true, 5);
                    }

                    if (rptData._sRSignature != null)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, nmaxval + 3, 5, 30, string.Format("E{0}", nmaxval + 3), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, nmaxval + 3, 5, "E", 1, true, true, 5);
                    }

                    //Cell 폭 설정
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "A1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "B1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 45.71, "C1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.71, "D1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "E1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "F1");
                    // The seven widths cover columns A–G, one for each visible column this branch
                    // requires.
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "G1");

                    // Row heights are auto-fitted from row 8 to the last row, leaving the header
                    // rows at their set heights.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:A{1}", 8, nmaxval), Type.Missing).EntireRow.AutoFit();

                    //A1~Z까지 FONT : Times New Roman
                    excelManager._xlWorkSheet.get_Range("A1", "Z" + (nmaxval + 10)).Font.Name = "Times New Roman";
                }
                else
                {
                    //Excel Data Cell Input
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    // Other banded layouts put the right header at H1. This branch writes no
                    // registration date, and its left and right signature blocks pass span 2
                    // instead of 1.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 8, 42, "H1", true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", nItemCnt - 1);
                    excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", nItemCnt - 1);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    if (nItemCnt < 4)
                    {
                        //Currency Replace => Width가 3미만이면 save 정상되지 안음으로
                        //Row5, column4에 넣어준다.
                    }
                    else
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, nItemCnt - 1, 30, alpList[nItemCnt - 2].ToString() + "5", true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    }

                    //마지막+1 행 max값
                    nmaxval = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

                    // Same footer anchor as the seven-column case. Totals, the spacer cell and
                    // signatures are all placed from nmaxval.
                    excelManager.SetTotalManyRows(excelManager._xlWorkSheet, nItemCnt, nmaxval);

                    //column width에 따른 save error로 min값 처리
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", nmaxval + 1, 6, 0, "", false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.NONE);

                    //왼쪽부서
                    if (rptData._sLSignature != null)
                    {
                        rptData._sLSignature = "  " + rptData._sLSignature;
                        // The left signature here passes 2 where the seven-column layout passes 1,
                        // widening the block for the wider sheet.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, nmaxval + 3, 1, 30, string.Format("A{0}", nmaxval + 3), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, nmaxval + 3, 1, "A", 2, true, true, 5);
                    }

                    if (rptData._sCSignature != null)
                    {
                        // The centre signature sits in column D (4) in this layout, not C.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, nmaxval + 3, 4, 30, string.Format("D{0}", nmaxval + 3), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, nmaxval + 3, 4, "D", 1, true, true, 5);
                    }

                    if (rptData._sRSignature != null)
                    {
                        // The right signature sits in column H (8), matching the right header at
                        // H1.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, nmaxval + 3, 8, 30, string.Format("H{0}", nmaxval + 3), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, nmaxval + 3, 8, "H", 2, true, true, 5);
                    }

                    //Cell 폭 설정
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "A1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "B1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 38, "C1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.71, "D1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "E1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "F1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "G1");
                    // Widths are set through column J whatever the actual visible column count,
                    // because the layout is fixed for every non-seven banded grid.
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "H1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "I1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "J1");

                    // Auto-fit starts one row lower than in the seven-column layout, at row 9.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:A{1}", 9, nmaxval), Type.Missing).EntireRow.AutoFit();
                }
            }
            else
            {
                //Excel Data Cell Input
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 49, "A1", true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                // The plain-grid layout uses header width 49 and puts the right header at G1. Only
                // this branch sets a row height.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 7, 49, "G1", true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 31, "A3", nItemCnt - 1);
                excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 12, "A4", nItemCnt - 1);
                // Unlike the banded layouts, the custom info is written with the first flag false
                // and a span of 3.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 18, "A5", false, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                if (nItemCnt < 4)
                {
                    //Currency Replace => Width가 3미만이면 save 정상되지 안음으로
                    //Row5, column4에 넣어준다.
                }
                else
                {
                    // Same currency placement rule as the banded layouts, with width 18 here.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, nItemCnt - 1, 18, alpList[nItemCnt - 2].ToString() + "5", true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                }

                //마지막+1 행 max값
                nmaxval = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

                excelManager.SetTotalManyRows(excelManager._xlWorkSheet, nItemCnt, nmaxval);

                //column width에 따른 save error로 min값 처리
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", nmaxval + 1, 6, 0, "", false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.NONE);

                //등록날짜
                if ((rptData._sRegistDate ?? "") != "")
                {
                    // The registration date goes in column F with span 4, two rows below nmaxval.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate.Replace("\t", "             "), nmaxval + 2, 6, 15, string.Format("F{0}", nmaxval + 2), true, 4, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                }

                //왼쪽부서
                if (rptData._sLSignature != null)
                {
                    rptData._sLSignature = "  " + rptData._sLSignature;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, nmaxval + 3, 1, 30, string.Format("A{0}", nmaxval + 3), true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, nmaxval + 3, 1, "A", 3, true, true, 5);
                }

                if (rptData._sCSignature != null)
                {
                    // The centre signature passes span 0 in this layout, where the left block
                    // passes 3 and the right block 4.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, nmaxval + 3, 5, 30, string.Format("E{0}", nmaxval + 3), true, 0, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, nmaxval + 3, 5, "E", 0, true, true, 5);
                }

                if (rptData._sRSignature != null)
                {
                    // The right signature block starts in column F, the same column as the
                    // registration date one row above.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, nmaxval + 3, 6, 30, string.Format("F{0}", nmaxval + 3), true, 4, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, nmaxval + 3, 6, "F", 4, true, true, 5);
                }

                //Cell 폭 설정
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 21, "B1");
                // Ranges such as "C:D" and "I:K" set several columns in one call. Single cells
                // such as "E1" set one column each.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "C:D");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "H1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "I:K");
                // Only row 6 gets an explicit height here. The other rows keep what the export and
                // helpers gave them.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 45, "A6");
            }

            // The zoom depends on the file format: 80 for .xls and 82 for .xlsx.
            if (bType == true)
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 80;
            }
            else
            {
                excelManager._xlWorkSheet.PageSetup.Zoom = 82;
            }

            // Fills the bar from 10 to 100 in 91 steps of 10 ms, about 0.9 seconds. This blocks
            // the calling thread and does not track real progress.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            //save 오류 대응
            try
            {
                // A failed save is reported to the user rather than thrown, so the export returns
                // normally and cleanup still runs.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                // Shows only the exception message with an "error" caption; the stack and
                // exception type are not displayed.
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error");
            }

            }
            finally
            {
            // Close passes SaveChanges false, so any change made after the Save call above is
            // discarded.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);

            excelManager._xlWorkBook = null;

            // Quit is followed by a forced end of the Excel process so that no background Excel
            // instance stays running after the export.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            // Restored last, after the workbook and application have been released under the en-US
            // culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
