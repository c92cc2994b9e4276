/*
 * Builds a formatted Excel bank-book file from the report grid in two passes. First the DevExpress
 * grid writes its rows to the target path. Then Excel, driven through COM interop, reopens that
 * file and adds headers, title, totals, signature blocks, column widths and number formats. One
 * ExcelManagement instance holds the Excel application, workbook and current worksheet, and each
 * helper call returns the worksheet, which is stored back before the next call. The layout depends
 * on the grid's view type and, for banded views, on whether exactly seven columns are visible.
 * After the culture switch, the finally block always closes the workbook, quits Excel, kills its
 * process and restores the thread culture.
 */
using System;
using System.Collections.Generic;
using static ValvaVio.ReportManager;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Globalization;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using ValvaVio.ExcelClass;
using DevExpress.XtraGrid.Views.BandedGrid;
using Utils;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Holds one ExcelManagement per exporter, so the application, workbook and worksheet fields
    /// are shared by every step of SetExportExcel.
    /// </summary>
    class BankBookExportClass
    {
        /// <summary>
        /// Its _ExcelApp opens the workbook, and its _xlWorkBook and _xlWorkSheet fields carry the
        /// open file from one step to the next until the finally block releases them.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();//엑셀추가

        //excel Export
        public BankBookExportClass()
        {

        }
        /// <summary>
        /// SetExportExcel
        /// </summary>
        /// <param name="rptData">리포트 데이터</param>
        /// <param name="bType">엑셀 타입 (true = .xls, false = .xlsx)</param>
        /// <param name="progressBar1">프로그레스 바</param>
        /// <param name="Labelprogress">프로그레스 Lable</param>
        public void SetExportExcel(ReportData rptData, bool bType, System.Windows.Forms.ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            // The cast is outside the try, so a MainView that is not a GridView throws here,
            // before any file is written or the culture is changed. A BandedGridView passes,
            // because it derives from GridView.
            GridView gvReportData = (GridView)rptData.gcReportData.MainView;
            int i;
             // These three hold column letters for the last three visible columns. When the
             // company-code check below passes and a letter is non-empty, that column gets a
             // four-decimal number format.
             string sExchange_rateTD = "";
            string sup_invoice_amtTD = "";
            string sup_equiv_amtTD = "";

            // Counts visible columns only. Later steps treat this count as the sheet's column
            // count: for title and date spans, totals, the currency cell position and the
            // last-three-column letters.
            int iColCount = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvReportData.Columns)
            {
                if (gc.Visible)
                {
                    // Header alignment is set on the grid before the export, so the exported
                    // header cells come out centred.
                    gc.AppearanceHeader.Options.UseTextOptions = true;
                    gc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    iColCount ++;
                }
            }

            // The grid writes the file first, and Excel then edits that same path. The export runs
            // before the culture switch, so it uses the caller's culture.
            if (bType)
                gvReportData.ExportToXls(rptData._sFilePath);
            else
                gvReportData.ExportToXlsx(rptData._sFilePath);

            // Switches the current thread to en-US before any interop call, so Excel receives the
            // number formats and range strings below in en-US form. The previous culture is put
            // back once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Opens the just-exported file writable and not read-only, so the Save at the end
            // writes the formatted sheet back to the same path. Sheets is 1-based, so Sheets[1] is
            // the first sheet.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];
            // Both branches pass the same margins and flags and differ only in the orientation
            // argument.
            if (rptData.Orientation == true)// 가로일경우.
            {
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 00, 00, true, false, true, true);
            }
            else //세로일때
            {
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, false, 20.00, 20.00, 0.00, 0.00, true, false, true, true);
            }
            // This runs before any header text is written, and rows 1 to 5 receive the headers,
            // title, date, custom info and currency info below.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            // Needs at least three visible columns, or the index goes negative and throws; the
            // finally block still cleans up. With 7 visible columns the indexes are 4, 5 and 6.
            // This is the same index-to-column pairing the currency cell uses, where column
            // iColCount-1 gets chars[iColCount-2].
            sExchange_rateTD = ReportManager.chars[iColCount - 3];
            sup_invoice_amtTD = ReportManager.chars[iColCount - 2];
            sup_equiv_amtTD = ReportManager.chars[iColCount - 1];
            
            // Compares exact types, so only a DefaultView whose runtime type is BandedGridView
            // takes the banded layouts. A subclass of it, or a plain GridView, goes to the common
            // layout.
            if (rptData.gcReportData.DefaultView.GetType().Equals(typeof(BandedGridView)))
            {
                #region 기존 엑셀 틀 (볼륨 조절 완료)
                // The seven-column banded layout puts the right header at E1, places the
                // signatures in columns A, C and F, and sets widths for A to G.
                if (iColCount == 7)
                {
                    // Row 1 gets the left and right headers, row 3 the title, row 4 the date info
                    // and row 5 the custom info. The title and date calls receive iColCount-1,
                    // tied to the visible column count.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42.00, "A1", true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 5, 42.00, "E1", true, 2, true, ExcelManagement.TextAlignType.CENTER);

                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", (iColCount - 1));
                    excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", (iColCount - 1));
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // This local list from GetAlphaBet shadows the statically imported
                    // ReportManager.chars used above; the two lists come from different sources.
                    List<string> chars = excelManager.GetAlphaBet();
                    // The currency info goes on row 5 in column iColCount-1. Example: with 7
                    // columns that is column 6 at address chars[5]+"5". With fewer than 4 columns
                    // the cell is skipped.
                    if (iColCount >= 4)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5 ,iColCount-1, 30, chars[iColCount-2]+"5", true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
                    }
                    // i is the last row as reported by GetMaxRow. It is read before
                    // SetTotalManyRows runs, so the register date (i+2), the signatures (i+3) and
                    // the format ranges (up to row i) are all placed relative to that earlier
                    // value.
                    i = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
                    excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iColCount, i);                    //Summary(Total Sum(row, col), 사용자.
                    // Treats null and empty alike and skips the cell. Tabs are widened to thirteen
                    // spaces before writing to F{i+2}.
                    if ((rptData._sRegistDate ?? "") != "")
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate.Replace("\t", "             "), i + 2, 6, 15, string.Format("F{0}", i + 2), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                    }
                    #region Signature
                    // Each signature block is written only when its _sXSignature field is
                    // non-null, but the cells are filled from the matching Root and Name fields.
                    // Example: with i = 30, the left block goes to A33.
                    if (rptData._sLSignature != null)
                    {
                        rptData._sLSignature = "  " + rptData._sLSignature;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, i + 3, 1, 30, string.Format("A{0}", i + 3), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, i + 3, 1, "A", 1, true, true, 5);
                    }
                    if (rptData._sCSignature != null)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, i + 3, 3, 30, string.Format("C{0}", i + 3), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, i + 3, 3, "C", 1, true, true, 5);
                    }
                    if (rptData._sRSignature != null)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, i + 3, 6, 30, string.Format("F{0}", i + 3), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, i + 3, 6, "F", 1, true, true, 5);
                    }
                    #endregion

                    // Fixed widths for exactly columns A to G, matching the seven visible columns
                    // of this layout.
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "A1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "B1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 45.71, "C1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.71, "D1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.00, "E1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.00, "F1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.00, "G1");
                    (excelManager._xlWorkSheet.get_Range(string.Format("A{0}:A{1}",8, i), Type.Missing)).EntireRow.AutoFit();//Multi Row Height 조절

                    // The four-decimal format applies only when the configured company code equals
                    // "2100". Otherwise the exported formats are left as they are.
                    if (AccountManager.Config.Instance.configData.companyCD == "2100")
                    {
                        if (sExchange_rateTD != "")
                        {
                            // The format string reuses argument 0 for both ends of the range.
                            // Example: a letter of "E" with i = 30 gives "E8:E30".
                            Excel.Range colums = excelManager._xlWorkSheet.get_Range
                               (string.Format("{0}{1}:{0}{2}", sExchange_rateTD, 8, i), Type.Missing);
                            colums.NumberFormat = "#,##0.0000";
                        }

                        if (sup_invoice_amtTD != "")
                        {
                            Excel.Range colums = excelManager._xlWorkSheet.get_Range
                               (string.Format("{0}{1}:{0}{2}", sup_invoice_amtTD, 8, i), Type.Missing);
                            colums.NumberFormat = "#,##0.0000";
                        }

                        if (sup_equiv_amtTD != "")
                        {
                            Excel.Range colums = excelManager._xlWorkSheet.get_Range
                               (string.Format("{0}{1}:{0}{2}", sup_equiv_amtTD, 8, i), Type.Missing);
                            colums.NumberFormat = "#,##0.0000";
                        }
                    }
                }
                else
                {

                    #region 수정 D_1000100인경우 (레포트3개)

                    // Banded views with any column count other than 7 use this layout. The right
                    // header moves to H1, the signatures to columns A, D and H, and widths are set
                    // for A to J.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42.00, "A1", true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 8, 42.00, "H1", true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    
                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", (iColCount - 1));
                    excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", (iColCount - 1));
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                    List<string> chars = excelManager.GetAlphaBet();
                    if (iColCount >= 4)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, iColCount - 1, 30, chars[iColCount - 2] + "5", true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
                    }
                    // As in the seven-column layout, i is taken before totals are written. Unlike
                    // that layout, no register date is written here.
                    i = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
                    excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iColCount, i);                    //Summary(Total Sum(row, col), 사용자.

                    #region Signature
                    if (rptData._sLSignature != null)
                    {
                        rptData._sLSignature = "  " + rptData._sLSignature;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, i + 3, 1, 30, string.Format("A{0}", i + 3), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, i + 3, 1, "A", 2, true, true, 5);
                    }
                    if (rptData._sCSignature != null)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, i + 3, 4, 30, string.Format("D{0}", i + 3), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, i + 3, 4, "D", 1, true, true, 5);
                    }
                    if (rptData._sRSignature != null)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, i + 3, 8, 30, string.Format("H{0}", i + 3), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, i + 3, 8, "H", 2, true, true, 5);
                    }
                    #endregion

                    // Sets ten columns, A to J, regardless of iColCount, so the sheet may have
                    // more sized columns than visible grid columns.
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "A1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "B1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 38.00, "C1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.71, "D1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "E1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "F1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "G1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "H1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "I1");
                    excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "J1");

                    (excelManager._xlWorkSheet.get_Range(string.Format("A{0}:A{1}",9, i), Type.Missing)).EntireRow.AutoFit();//Multi Row Height 조절

                    // Formats start at row 8 here, while the row autofit above starts at row 9.
                    if (AccountManager.Config.Instance.configData.companyCD == "2100")
                    {
                        if (sExchange_rateTD != "")
                        {
                            Excel.Range colums = excelManager._xlWorkSheet.get_Range
                               (string.Format("{0}{1}:{0}{2}", sExchange_rateTD, 8, i), Type.Missing);
                            colums.NumberFormat = "#,##0.0000";
                        }

                        if (sup_invoice_amtTD != "")
                        {
                            Excel.Range colums = excelManager._xlWorkSheet.get_Range
                               (string.Format("{0}{1}:{0}{2}", sup_invoice_amtTD, 8, i), Type.Missing);
                            colums.NumberFormat = "#,##0.0000";
                        }

                        if (sup_equiv_amtTD != "")
                        {
                            Excel.Range colums = excelManager._xlWorkSheet.get_Range
                               (string.Format("{0}{1}:{0}{2}", sup_equiv_amtTD, 8, i), Type.Missing);
                            colums.NumberFormat = "#,##0.0000";
                        }
                    }
                    #endregion
                }
                #endregion
            }
            else
            {
                #region 공용
                // The common layout is used for all non-banded views. It has taller header rows
                // (49), a right header at G1, and custom and currency info heights of 25.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 49.00, "A1", true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 7, 49.00, "G1",true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 31, "A3", (iColCount - 1));
                excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4 , 1, 12, "A4", (iColCount - 1));
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 25, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                List<string> chars = excelManager.GetAlphaBet();
                if (iColCount >= 4)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, iColCount - 1, 25, chars[iColCount - 2] + "5", true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
                }
                // As in the banded layouts, i comes before totals, and the rows below are placed
                // at i+2 and i+3 from it.
                i = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
                excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iColCount, i);
                if ((rptData._sRegistDate ?? "") != "")
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate.Replace("\t", "             "), i + 2, 6, 15, string.Format("F{0}", i + 2), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                }

                #region Signature
                if (rptData._sLSignature != null)
                {
                    rptData._sLSignature = "  " + rptData._sLSignature;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, i + 3, 1, 30, string.Format("A{0}", i + 3), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, i + 3, 1, "A", 3, true, true, 5);
                }
                // Signature positions here are A, E and F. The centre block passes 0 where the
                // other two pass 3.
                if (rptData._sCSignature != null)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, i + 3, 5, 30, string.Format("E{0}", i + 3), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, i + 3, 5, "E", 0, true, true, 5);
                }
                if (rptData._sRSignature != null)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, i + 3, 6, 30, string.Format("F{0}", i + 3), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, i + 3, 6, "F", 3, true, true, 5);
                }
                #endregion

                // Sets widths for A to G one by one, then H to K together with one whole-column
                // range. Row 6 is then set to a height of 45.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23.29, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.86, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 28, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "H:K");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 45, "A6");

                // In this layout the formatted ranges start at row 7 rather than 8. Example:
                // letter "F" with i = 25 gives "F7:F25".
                if (AccountManager.Config.Instance.configData.companyCD == "2100")
                {
                    if (sExchange_rateTD != "")
                    {
                        Excel.Range colums = excelManager._xlWorkSheet.get_Range
                           (string.Format("{0}{1}:{0}{2}", sExchange_rateTD, 7, i), Type.Missing);
                        colums.NumberFormat = "#,##0.0000";
                    }

                    if (sup_invoice_amtTD != "")
                    {
                        Excel.Range colums = excelManager._xlWorkSheet.get_Range
                           (string.Format("{0}{1}:{0}{2}", sup_invoice_amtTD, 7, i), Type.Missing);
                        colums.NumberFormat = "#,##0.0000";
                    }

                    if (sup_equiv_amtTD != "")
                    {
                        Excel.Range colums = excelManager._xlWorkSheet.get_Range
                           (string.Format("{0}{1}:{0}{2}", sup_equiv_amtTD, 7, i), Type.Missing);
                        colums.NumberFormat = "#,##0.0000";
                    }
                }
                #endregion
            }

            // Zoom is chosen by file type: 80 for .xls and 88 for .xlsx.
            if (bType)
                excelManager._xlWorkSheet.PageSetup.Zoom = 80;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 88;

            
            // Steps the bar from 10 to 100 with a 10 ms pause each, 91 steps or about 0.9 s on the
            // calling thread. Setting Value outside the bar's Minimum..Maximum throws, which skips
            // the Save but still runs the finally block.
            for (int j = 10; j <= 100; j++)
            {


                System.Threading.Thread.Sleep(10);
                progressBar1.Value = j;
                
                
            }

            // A failed save is reported in a message box and not rethrown. The finally block then
            // closes without saving, so the file keeps only what the grid export wrote.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch ( System.Exception  e)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error");
            }

            }
            finally
            {
            // Close(false) discards unsaved changes. After a successful Save nothing is lost, and
            // after a failed one the formatting is dropped.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            // Quit is followed by KillExcelApplicationProcess so the Excel instance used here does
            // not stay running after the export.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            // Restored last, after Excel is closed, so every interop call above ran under en-US.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
