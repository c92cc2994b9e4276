/*
 * Writes chit slips into a new Excel worksheet through the shared excelManager and saves the
 * workbook to rptData._sFilePath. Table 0 of rptData.dsData supplies one master row per slip, and
 * table 1 supplies item rows, picked for each slip by matching CHITDETAIL_CD. Each slip becomes a
 * vertical block of rows placed by the running row cursor i. rptData.bReportType chooses between a
 * nine-column landscape A5 layout and a thirteen-column portrait A4 layout, and bType chooses the
 * saved file format. A progress bar and label advance as blocks are written, and the finally block
 * closes Excel and puts back the thread culture whether or not the export succeeded.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Reflection;

using Utils;


using AccountManager;
using ValvaVio.ExcelClass;
using Microsoft.Office.Interop.Excel;

namespace ValvaVio.ReportExportClass
{
    partial class AssetExportClass
    {
        /// <summary>
        /// Requires at least two tables in rptData.dsData. The master table needs columns DATE,
        /// DEBIT, CHIT_NO, CREDIT, CUSTOM_INFO, CHITDETAIL_CD, TOTAL, GLOBAL_AMOUNT and ETC_INFO.
        /// The detail table needs CD, PRODUCT_NM, PRODUCT_CD, UNIT_NM, QUANTITY, UNIT_PRICE_MAIN,
        /// AMOUNT_TOTAL and CHITDETAIL_CD, and a missing column throws from the DataRow indexer.
        /// The progress controls are written directly at each step, so the call must run on the
        /// thread that owns them. Save errors are shown in a message box and swallowed, while
        /// errors raised during layout propagate after the finally block has shut Excel down.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            int iMargins = 30;      // page margin
            // Row cursor into the worksheet, 1-based like Excel rows. Every write below uses it
            // and then advances it, so all slips stack down one sheet with no reset between
            // blocks.
            int i = 1;
            // nStatus counts completed progress steps across the whole run, and dStatus is that
            // count as a percentage of dTotalStatus; both layouts share them.
            double dStatus = 0;
            int nStatus = 0;
            // The user's language is captured before SetCountry switches to the print language,
            // and it is handed back to Common.SetCountry just before the workbook is saved in
            // either layout.
            string cLanguage = BaseSingleton<Config>.Instance.configData.languages;
            // The label's current text, with every dot removed and then trimmed, is kept in Tag as
            // a fixed prefix. Each progress update rebuilds Text from that prefix, so the
            // percentage never piles up: "Exporting..." becomes the prefix "Exporting" and then
            // reads "Exporting 12.50 %".
            Labelprogress.Tag = Labelprogress.Text.Replace(".", "").Trim();

            // 쿼리 테이블
            System.Data.DataTable dtRpt = rptData.dsData.Tables[0];        // 1 전표Master
            // Detail rows are not nested under their master; each slip later filters this table
            // with Select on CHITDETAIL_CD, so a detail row whose code matches no master row is
            // never printed.
            System.Data.DataTable dtRpt2 = rptData.dsData.Tables[1];       // 2 품목Detail   
            int nHeaderCnt = dtRpt.Rows.Count;
            // Expected step count: in both layouts each master row advances progress seven times
            // and each printed detail row once, and the extra 1 keeps the last percentage below
            // 100. With 2 slips and 5 detail rows the total is 5 + 14 + 1 = 20, so the final step
            // gives 19 * 100 / 20 = 95 %. The count matches only when each detail row belongs to
            // exactly one master row.
            double dTotalStatus = (dtRpt2.Rows.Count) + (nHeaderCnt * 7) + 1;


            // This fixes the thread culture so the "N2"/"N0" progress strings and the number
            // formats written into cells use '.' as the decimal point. Convert.ToInt16 below
            // parses the "N0" text in this same culture. The previous culture is put back once
            // Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // Everything from Excel creation to saving sits inside this try, so the finally below
            // closes the workbook, quits Excel and kills the process even when a layout call
            // throws.
            try
            {
            // A fresh Excel sheet is obtained through excelManager. The finally block later closes
            // _xlWorkBook and quits _ExcelApp on this same object, so two exports must not share
            // one excelManager at once.
            excelManager._xlWorkSheet = excelManager.ExcelCreate();
            // The country setting is switched to Common.languages_print while the sheet is built;
            // cLanguage restores it before saving.
            Common.SetCountry(Common.languages_print);


            // false selects the compact layout: A5 landscape, columns A to I, body font 9, and
            // each next slip starting three rows below the signature row. Any other value takes
            // the else branch: A4 portrait at 62 percent zoom, columns A to M, body font 12, slips
            // sixty rows apart, plus footers set through ExcelPageSetup.
            if(rptData.bReportType == false)
            {
                //디자인 기본셋팅

                int nWhitespace = 22;
                // Margins are in points, as Excel's PageSetup expects. The right and bottom
                // margins are set to almost nothing, so the slip uses nearly the whole A5 sheet.
                // nWhitespace, declared just above, is passed with each table header label written
                // in this layout.
                excelManager._xlWorkSheet.PageSetup.LeftMargin = 35;
                excelManager._xlWorkSheet.PageSetup.RightMargin = 0;
                excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
                excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;
                excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                excelManager._xlWorkSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA5;

                // Each master row produces one slip block in this order: header row, title row,
                // date row, chit number row, CUSTOM_INFO lines, a two-row table header, one row
                // per matching item, totals row, note row, footer row, registration row and
                // signature row.
                foreach (DataRow row in dtRpt.Rows)
                {
                    // Progress is recomputed at fixed points in the block. (++nStatus * 100) is
                    // integer arithmetic, and dividing by the double total gives a fraction: the
                    // 3rd step of 20 gives 300 / 20 = 15, shown as "15.00 %".
                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    // The bar takes a whole number, so the percentage is rounded by the "N0"
                    // format and parsed back: 33.33 becomes "33" and then 33.
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));

                    // The left and right report headers share the first row of the block, the left
                    // one at column A and the right one at column G. The font of the whole A:G row
                    // is then cut to 9.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, i, 1, 60, string.Format("A{0}", i), true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, i, 7, 60, string.Format("G{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:G{0}", i)).Font.Size = 9;

                    i++;
                    // The title goes on the next row, starting at column C.
                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, i, 3, true, 13, 22.5, string.Format("C{0}", i),4);
                  
                    i++;
                    // First body row of this slip. The font size 9 applied after the signatures
                    // covers the range from here down, which leaves the header and title rows
                    // outside it.
                    int iBodyStartPos = i;

                    // DATE and CHIT_NO are read with ToString, so a DBNull value is written as an
                    // empty cell rather than throwing.
                    string sChitDate = row["DATE"].ToString();
                
                    //전표일자 입력
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sChitDate, i, 3, 0, string.Format("C{0}", i), true, 4, true, ExcelManagement.TextAlignType.CENTER);
                    // The DEBIT value sits at column 9 on the date row. Bold and italic are then
                    // applied to C:G only, so DEBIT keeps the plain font.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["DEBIT"].ToString(), i, 9, 0, string.Format("i{0}", i), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet.get_Range(string.Format("C{0}:G{0}", i)).Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("C{0}:G{0}", i)).Font.Italic = true;
                    i++;
             
                   //전표번호 입력
                    string sChitNo = row["CHIT_NO"].ToString();

                    // Text format "@" is set on C before the chit number is written, so Excel
                    // stores it as text and keeps leading zeros or long digit runs as typed.
                    // Setting the format after the write would not convert a value already stored
                    // as a number.
                    excelManager._xlWorkSheet.get_Range(string.Format("C{0}", i)).NumberFormat = "@";
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sChitNo,i, 3, 0, string.Format("C{0}", i), true, 4, true, ExcelManagement.TextAlignType.CENTER);
                    // CREDIT mirrors DEBIT on the chit number row, again at column 9.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["CREDIT"].ToString(), i, 9, 0, string.Format("I{0}", i), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                    i++;

                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));

                    //적요
                    string[] CustomInfoArr = TopInfoConvert(row["CUSTOM_INFO"].ToString());
                    // Each string that TopInfoConvert returns from CUSTOM_INFO takes its own row.
                    // An empty array adds no rows, and the table header then follows the chit
                    // number row directly.
                    foreach (string CustomInfo in CustomInfoArr)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, CustomInfo, i, 1, 0, string.Format("B{0}", i), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                        i++;
                    }

                    //표제목행 입력
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("STT", true), i, 1, nWhitespace,
                                                                      string.Format("A{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    // The table header labels are looked up through LanguageManager.getLanguage by
                    // key. The first label, written just above, goes to column A, and the rest go
                    // to columns 2, 4, 5, 6, 7 and 8.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("TObjectInfo", true), i, 2, nWhitespace,
                                                                          string.Format("B{0}", i), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode_inventory", true), i, 4,
                                                                          nWhitespace, string.Format("D{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), i, 5, nWhitespace,
                                                                          string.Format("E{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true), i, 6, nWhitespace,
                                                                          string.Format("F{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNITCOST", true), i, 7,
                                                                          nWhitespace, string.Format("G{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtamount", true), i, 8,
                                                                          nWhitespace, string.Format("H{0}", i), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));


                    //표제목행 폰트적용
                    excelManager._xlWorkSheet.get_Range(string.Format("B{0}:C{1}", i, i + 1)).MergeCells = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("H{0}:I{1}", i, i + 1)).MergeCells = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).EntireRow.Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).HorizontalAlignment = XlVAlign.xlVAlignCenter;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).EntireRow.Font.Name = "Verdana";

                    // Six border calls draw the outer frame and every inner line of the two-row
                    // header block.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i + 1)).WrapText = true;

                    // Item rows of this slip are picked by exact match on CHITDETAIL_CD. Single
                    // quotes in the code are doubled so the DataTable filter reads them as part of
                    // the string literal: a code A'1 becomes the filter CHITDETAIL_CD = 'A''1'. No
                    // match yields an empty array, and the totals row then follows the header at
                    // once.
                    DataRow[] chiclet = dtRpt2.Select("CHITDETAIL_CD = '" + row["CHITDETAIL_CD"].ToString().Replace("'", "''") + "'");
                    // Skips both header rows, so the first item lands right below the merged
                    // header.
                    i = i + 2;

                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));
                  
                    //통합계정 경우
                    int nSTT = i;
                    // nSTT, set just above, records the first item row so that the
                    // company-specific SUM spans exactly the item rows. With items on rows 9 to
                    // 11, the cursor ends at 12 and the formula reads =SUM(F9:F11). Each item
                    // fills one row and advances progress once.
                    foreach (DataRow row2 in chiclet)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["CD"].ToString(), i, 1, 0, string.Format("A{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        // Wrapping on B:C is set before the product name is written, so long names
                        // wrap instead of spilling into later columns.
                        excelManager._xlWorkSheet.get_Range(string.Format("B{0}", i), string.Format("C{0}", i)).WrapText = true;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["PRODUCT_NM"].ToString(), i, 2, 0, string.Format("B{0}", i), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                        // D and E are formatted as text before the product code and unit are
                        // written, for the same reason as the chit number: a code such as 00123
                        // keeps its leading zeros.
                        excelManager._xlWorkSheet.get_Range(string.Format("D{0}:E{1}", i, i)).NumberFormat = "@";
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["PRODUCT_CD"].ToString(), i, 4, 0, string.Format("D{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["UNIT_NM"].ToString(), i, 5, 0, string.Format("E{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["QUANTITY"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), i, 6, 0, string.Format("F{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["UNIT_PRICE_MAIN"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), i, 7, 0, string.Format("G{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["AMOUNT_TOTAL"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), i, 8, 0, string.Format("H{0}", i), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);

                        // Each item row gets its own frame across columns 1 to 9 (A to I).
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

                        excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i)).WrapText = true;
                        // Row height is fixed at 21 points for every item row, after wrapping is
                        // turned on for A:I.
                        excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i)).EntireRow.RowHeight = 21;
                        i++;

                        dStatus = (++nStatus * 100) / dTotalStatus;
                        Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                        progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));
                    }

                    // The row after the last item, which becomes the totals row, gets the same
                    // frame. With no items, it is the row right after the header.
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 9]).Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

                    // The quantity column is summed only when the configured company code equals
                    // "2100". In that case F is right-aligned over the item and totals rows, the
                    // TOTAL label is written with 4 where the other case passes 6, and F on the
                    // totals row gets a SUM formula over the item rows only, with i - 1 being the
                    // last item row.
                    if (BaseSingleton<Config>.Instance.configData.companyCD == "2100")
                    {
                        //수량합산
                        excelManager._xlWorkSheet.get_Range(string.Format("F{0}:F{1}", nSTT, i)).HorizontalAlignment = XlHAlign.xlHAlignRight;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["TOTAL"].ToString(), i, 1, 15, string.Format("A{0}", i), true, 4, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, string.Format("=SUM(F{0}:F{1})", nSTT, i - 1), i, 6, 15, string.Format("F{0}", i), false, 1, false, ExcelManagement.TextAlignType.RIGHAlign);
                    }
                    else

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["TOTAL"].ToString(), i, 1, 15, string.Format("A{0}", i), true, 6, true, ExcelManagement.TextAlignType.CENTER);

                    // In either case, GLOBAL_AMOUNT is formatted the same way as the item amounts
                    // and goes in column H of the totals row. The whole row is then set bold.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["GLOBAL_AMOUNT"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), i, 8, 15, string.Format("H{0}", i), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i)).Font.Bold = true;
                    i++;


                    // 비고 및 작성일자
                    string sETC = string.Format(rptData._sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0], row["ETC_INFO"].ToString());
                    // _sETCInfo must hold at least two lines split by "\r\n", or the [1] index
                    // throws IndexOutOfRangeException. Its first line, used just above as a
                    // composite format string, has {0} filled with ETC_INFO. Its second line is
                    // the footer text, which is written one row lower.
                    string sFooter = rptData._sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1];
                    // Position of the first colon in the formatted note; it decides where the bold
                    // run starts.
                    int iPos = sETC.IndexOf(":");


                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sETC,
                                                                                i, 1, 0, string.Format("A{0}", i), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // Excel's Characters takes a 1-based start, so iPos + 2 is the first character
                    // after the colon. For "Note: abc" the colon is at index 4, the start is 6,
                    // and " abc" turns bold. With no colon, iPos is -1, the start is 1 and the
                    // whole text is bold. sETC.Length is at least the remaining count, so the run
                    // reaches the end of the text.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i)).get_Characters(iPos + 2, sETC.Length).Font.Bold = true;

                    i++;
                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sFooter,
                                                                                i, 1, 0, string.Format("A{0}", i), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // Wrapping is applied to the note row and the footer row together, because the
                    // range starts one row above the cursor.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i-1, i)).WrapText = true;
                    i++;

                    // _sRegistDate holds tab-separated parts and needs at least three, or the [2]
                    // index throws. The parts are written to columns 6, 7 and 8 of one row, which
                    // is then set italic.
                    string[] sRegistInfo = rptData._sRegistDate.Split('\t'); //작성일자/
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sRegistInfo[0],
                                                                             i, 6, 0, string.Format("A{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sRegistInfo[1],
                                                                               i, 7, 0, string.Format("A{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sRegistInfo[2],
                                                                              i, 8, 0, string.Format("A{0}", i), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i)).Font.Italic = true;
                    i++;
                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));

                    //결재정보 , 결재 위치에 대한 정보 넘피드바 회사별로 셋팅
                    if (BaseSingleton<Config>.Instance.configData.companyCD == "1666")
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot,
                                                                                    i, 1, 72, string.Format("A{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, i, 1, "a", 1, true, true,1);
                        
                            // This write is not governed by the if above, which covers only the
                            // single SetSignature statement, so the left sub caption is always
                            // written. Carriage returns are stripped from it, leaving any line
                            // feeds as Excel in-cell line breaks.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""),
                                                                                    i, 3, 72, string.Format("C{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureSubName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, i, 3, "c", 1, true, true,1);

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot,
                                                                                    i, 5, 72, string.Format("E{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sCSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, i, 5, "e", 2, true, true,1);

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot,
                                                                                 i, 8, 72, string.Format("H{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, i, 8, "h",
                                                        1, true, true,1);
                        }
                    }
                        
                    else
                    {   // 빈값인경우 라운드에 어떤수치를 입력하더라도 작동하지 않음 
                        // In this case five captions go to columns 1, 3, 4, 6 and 8, adding the
                        // right sub-signature at column 6.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot,
                                                                                    i, 1, 72, string.Format("A{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);

                        if (rptData._sLSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, i, 1, "a", 1, true, true,1);
                      
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""),
                                                                                    i, 3, 72, string.Format("C{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureSubName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, i, 3, "c", 0, true, true,1);
                    

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot,
                                                                                    i, 4, 72, string.Format("D{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sCSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, i, 4, "d", 1, true, true,1);
                        
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureSubRoot,
                                                                                    i, 6, 72, string.Format("F{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        // The right sub-signature is drawn only when its name is non-empty and its
                        // caption is not blank after trimming. A null caption counts as blank
                        // through the ?? fallback.
                        if (rptData._sRSignatureSubName != string.Empty && (rptData._sRSignatureSubRoot ?? "").Trim() != "")
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName, i, 6, "f", 1, true, true,1);
                    
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot,
                                                                                    i, 8, 72, string.Format("H{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, i, 8, "h", 1, true, true,1);
                    }

                    // Font size 9 is applied from the first body row down to one row past the
                    // signature row. Wrapping and top alignment apply to the signature row only.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", iBodyStartPos, i + 1)).Font.Size = 9;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i)).WrapText = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:I{1}", i, i)).VerticalAlignment = XlVAlign.xlVAlignTop;

                    // The next slip starts three rows below the signature row, leaving two empty
                    // rows between blocks.
                    i += 3;

                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));
                }  // foreach (DataRow row in dtRpt.Rows)

                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 3.57, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.86, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.86, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.29, "H1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "I1");

                // 엑셀 실행 및 저장 처리
                object missing = System.Reflection.Missing.Value;

                // The user's language is restored before SaveAs, so it is back in place even if
                // saving fails. missing, declared just above, fills the optional COM arguments of
                // SaveAs.
                Common.SetCountry(cLanguage);
                try
                {
                    // bType true saves in the Excel 97-2003 binary format (xlExcel8); false saves
                    // as an Open XML workbook.
                    if (bType)
                    {
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, XlFileFormat.xlExcel8, missing, missing, missing, missing,
                                         XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                    }
                    else
                    {
                        // Positional arguments after the format: no passwords, not read-only
                        // recommended, no backup, access mode unchanged, conflicts left to the
                        // user, and the file added to the recent list.
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, XlFileFormat.xlOpenXMLWorkbook, missing, missing, false, false,
                                                        XlSaveAsAccessMode.xlNoChange,
                                                        XlSaveConflictResolution.xlUserResolution,
                                                        true, Missing.Value, Missing.Value, Missing.Value);
                    }

                }
                catch (Exception exp)
                {
                    // A save error is only shown to the user. It is not rethrown, so the method
                    // returns normally after the finally block.
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(exp.Message, "error", MessageBoxExButton.OK);
                }
  
           }  // if rptData.bReportType == false
            else
            {
                // This layout sets its footers from _sLFooter and _sRFooter through ExcelPageSetup
                // before any data is written. Paper, orientation and zoom are set again after the
                // loop.
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, "", "", rptData._sLFooter, rptData._sRFooter, true, 20, 20, 0, 0, true, false, false, true, false);

                // Same block order as the first layout, spread over columns A to M and with much
                // larger spacing between slips.
                foreach (DataRow row in dtRpt.Rows)
                {
                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));

                    // The left header goes at column A and the right header at column J. The A:M
                    // row is then set to font size 12.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, i, 1, 75.75, string.Format("A{0}", i), true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, i, 10, 75.75, string.Format("J{0}", i), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{0}", i)).Font.Size = 12;

                    i++;
                    // The title starts at column A here, rather than at C.
                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, i, 1, true, 16, 22.5, string.Format("A{0}", i), 12);
                    
                    i++;
                    int iBodyStartPos = i;

                    //전표일자 입력
                    string sChitDate = row["DATE"].ToString();

                    // The date is written into a text-formatted cell in column D, so Excel keeps
                    // the string as given instead of turning it into a date serial.
                    excelManager._xlWorkSheet.get_Range(string.Format("D{0}", i)).NumberFormat = "@";
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sChitDate, i, 4, 0, string.Format("D{0}", i), true, 6, true, ExcelManagement.TextAlignType.CENTER);
                    // DEBIT and CREDIT go to column M on the date row and the chit number row.
                    // Bold and italic cover D:J only.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["DEBIT"].ToString(), i, 13, 0, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet.get_Range(string.Format("D{0}:J{0}", i)).Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("D{0}:J{0}", i)).Font.Italic = true;

                    i++;

                    //전표번호 입력
                    string sChitNo = row["CHIT_NO"].ToString();

                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sChitNo,
                                                                            i, 4, 0, string.Format("D{0}", i), true, 6, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["CREDIT"].ToString(),
                                                                                i, 13, 0, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);

                    i++;
                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));

                    //적요
                    string[] CustomInfoArr = TopInfoConvert(row["CUSTOM_INFO"].ToString());
                    foreach (string CustomInfo in CustomInfoArr)
                    {
                        // Each CUSTOM_INFO line gets its own row starting at column A, with 12
                        // passed where the first layout passes 8.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, CustomInfo, i, 1, 18, string.Format("A{0}", i), true, 12, true, ExcelManagement.TextAlignType.LEFTAlign);
                        i++;
                    }

                    //표제목행 입력
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("STT", true), i, 1, 30,
                                                                     string.Format("A{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("TObjectInfo", true), i, 2, 30,
                                                                     string.Format("B{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    // Header merges in this layout are B:E, F:G, J:K and L:M over rows i and i +
                    // 1. Each merge is done right after its label is written.
                    excelManager._xlWorkSheet.get_Range(string.Format("B{0}:E{1}", i, i + 1)).MergeCells = true;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode_inventory", true), i, 6, 30,
                                                                     string.Format("F{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet.get_Range(string.Format("F{0}:G{1}", i, i + 1)).MergeCells = true;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), i, 8, 30,
                                                                     string.Format("H{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true), i, 9, 30,
                                                                     string.Format("I{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNITCOST", true), i, 10, 30,
                                                                     string.Format("J{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet.get_Range(string.Format("J{0}:K{1}", i, i + 1)).MergeCells = true;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtamount", true), i, 12, 30,
                                                                     string.Format("L{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet.get_Range(string.Format("L{0}:M{1}", i, i + 1)).MergeCells = true;

                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));

                    //표제목행 폰트적용
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i + 1)).EntireRow.Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i + 1)).EntireRow.Font.Name = "Verdana";

                    // The borders frame the two header rows across A:M, just as the first layout
                    // frames A:I.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i + 1)).Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i + 1)).Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i + 1)).Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i + 1)).Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i + 1)).Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i + 1)).Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

                    // Same filter and quote doubling as the first layout.
                    DataRow[] chiclet = dtRpt2.Select("CHITDETAIL_CD = '" + row["CHITDETAIL_CD"].ToString().Replace("'", "''") + "'");
                    i = i + 2;
                    // nWhitespace is passed with every item cell in this layout. In the first
                    // layout it goes with the header labels only, and the item cells pass 0.
                    int nWhitespace = 21;
                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));
                  
                    //통합계정 경우
                    int nSTT = i;
                    foreach (DataRow row2 in chiclet)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["CD"].ToString(), i, 1, nWhitespace,
                                                                         string.Format("A{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["PRODUCT_NM"].ToString(), i, 2, nWhitespace,
                                                                         string.Format("B{0}", i), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                        // Wrapping covers A:L of the item row. F:G is set to text before the
                        // product code is written there.
                        excelManager._xlWorkSheet.get_Range(string.Format("A{0}:L{1}", i, i)).WrapText = true;
                        excelManager._xlWorkSheet.get_Range(string.Format("F{0}:G{1}", i, i)).NumberFormat = "@";

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["PRODUCT_CD"].ToString(), i, 6, nWhitespace,
                                                                         string.Format("F{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["UNIT_NM"].ToString(), i, 8, nWhitespace,
                                                                         string.Format("H{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["QUANTITY"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), i, 9, nWhitespace,
                                                                         string.Format("I{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["UNIT_PRICE_MAIN"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), i, 10, nWhitespace,
                                                                         string.Format("J{0}", i), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row2["AMOUNT_TOTAL"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), i, 12, nWhitespace,
                                                                         string.Format("L{0}", i), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);

                        // Each item row is framed across columns 1 to 13 (A to M).
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                        i++;

                        dStatus = (++nStatus * 100) / dTotalStatus;
                        Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                        progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));
                    }
                    // Totals row frame, drawn the same way after the last item.
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                    if (BaseSingleton<Config>.Instance.configData.companyCD == "2100")
                    {
                        //수량합산
                        excelManager._xlWorkSheet.get_Range(string.Format("I{0}:I{1}", nSTT, i)).HorizontalAlignment = XlHAlign.xlHAlignRight;
                        excelManager._xlWorkSheet.get_Range(string.Format("J{0}:K{0}", i)).Merge();
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, String.Format("=SUM(I{0}:I{1})", nSTT, i - 1), i, 9, 15, string.Format("F{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["TOTAL"].ToString(), i, 1, 15, string.Format("A{0}", i), true, 7, true, ExcelManagement.TextAlignType.CENTER);
                    }
                    else
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["TOTAL"].ToString(), i, 1, 15, string.Format("A{0}", i), true, 10, true, ExcelManagement.TextAlignType.CENTER);

                    // GLOBAL_AMOUNT goes to column L on the totals row, and the row is then set
                    // bold across A:M.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, row["GLOBAL_AMOUNT"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), i, 12, 15, string.Format("L{0}", i), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i)).Font.Bold = true;
                    i++;

                    // 비고 및 작성일자
                    string sETC = string.Format(rptData._sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0], row["ETC_INFO"].ToString());
                    // Same two-line rule for _sETCInfo as in the first layout: at least one "\r\n"
                    // is required.
                    string sFooter = rptData._sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1];
                    int iPos = sETC.IndexOf(":");

                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sETC,
                                                                                           i, 1, 30, string.Format("A{0}", i), true, 12, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // Bold starts at the character after the first colon, as in the first layout.
                    // The note row is written from column A with 12 passed.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i)).get_Characters(iPos + 2, sETC.Length).Font.Bold = true;
                    i++;
                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));

                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sFooter,
                                                                                i, 1, 0, string.Format("A{0}", i), true, 12, true, ExcelManagement.TextAlignType.LEFTAlign);
                    i++;

                    // The registration parts go to columns I, J and L, and I:M is set italic.
                    string[] sRegistInfo = rptData._sRegistDate.Split('\t'); //작성일자
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sRegistInfo[0],
                                                                             i, 9, 0, string.Format("I{0}", i), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sRegistInfo[1],
                                                                               i, 10, 0, string.Format("J{0}", i), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sRegistInfo[2],
                                                                              i, 12, 0, string.Format("L{0}", i), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet.get_Range(string.Format("I{0}:M{1}", i, i)).Font.Italic = true;

                    i++;
                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));

                    //결재정보 , 결재 위치에 대한 정보 넘피드바 회사별로 셋팅
                    if (BaseSingleton<Config>.Instance.configData.companyCD == "1666")
                    {
                        // When the configured company code equals "1666", captions sit in columns
                        // 1, 4, 7 and 12. The last argument to SetSignature is 5 in this layout,
                        // where the first layout passes 1.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot,
                                                                                    i, 1, 0, string.Format("A{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, i, 1, "a", 2, true, true,5);
                            // Runs regardless of the if above, which covers only the preceding
                            // SetSignature call.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""),
                                                                                    i, 4, 0, string.Format("D{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);

                        if (rptData._sLSignatureSubName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, i, 4, "d", 2, false, false,5);

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot,
                                                                                    i, 7, 0, string.Format("G{0}", i), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sCSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, i, 7, "g", 3, true, true,5);

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot,
                                                                                    i, 12, 0, string.Format("L{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, i, 12, "l", 1, true, true,5);
                    }

                    else
                    {   // 빈값인경우 라운드에 어떤수치를 입력하더라도 작동하지 않음
                        // Five captions go in columns 1, 4, 5, 8 and 12. The writes for the left
                        // sub, centre and right sub captions each follow an if that governs only
                        // the SetSignature call before them, so every caption is written. The
                        // right sub-signature here checks only that its name is non-empty.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot,
                                                                                    i, 1, 0, string.Format("A{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, i, 1, "a", 2, true, true,5);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""),
                                                                                        i, 4, 0, string.Format("D{0}", i), true, 0, true, ExcelManagement.TextAlignType.CENTER);

                        if (rptData._sLSignatureSubName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, i, 4, "d", 0, false, false,5);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot,
                                                                                        i, 5, 0, string.Format("E{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sCSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, i, 5, "e", 2, true, true,5);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureSubRoot,i, 8, 0, string.Format("H{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureSubName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName, i, 8, "h", 2, true, true,5);
         
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot,
                                                                                    i, 12, 0, string.Format("L{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty)
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, i, 12, "l", 1, true, true,5);
                    }
                    // Font size 12 runs from the first body row to five rows past the signature
                    // row. Wrapping and top alignment apply to the signature row.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", iBodyStartPos, i + 5)).Font.Size = 12;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i)).WrapText = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{1}", i, i)).VerticalAlignment = XlVAlign.xlVAlignTop;

                    // The next slip starts sixty rows below the signature row, leaving 59 empty
                    // rows between blocks.
                    i+=60;

                    dStatus = (++nStatus * 100) / dTotalStatus;
                    Labelprogress.Text = Labelprogress.Tag + @" " + dStatus.ToString("N2") + @" %";
                    progressBar1.Value = Convert.ToInt16(dStatus.ToString("N0"));
                }

                // Widths for columns A to M are set once for the whole sheet, after all slips.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 5.71, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.29, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.71, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 30.86, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.14, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.14, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 5.29, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.57, "H1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.14, "I1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13.71, "J1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 4.29, "K1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.43, "L1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.29, "M1");
                // Wrapping is turned on from A1 down to the final cursor row across A:L, which
                // covers every block.
                excelManager._xlWorkSheet.get_Range(string.Format("A1:L{0}", i)).WrapText = true;


                // Zoom is switched off and then set to 62 after orientation and paper size, so the
                // sheet ends up printing at a fixed 62 percent on A4 portrait.
                excelManager._xlWorkSheet.PageSetup.Zoom = false;
                excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlPortrait;
                excelManager._xlWorkSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
                excelManager._xlWorkSheet.PageSetup.Zoom = 62;
                excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
                excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5; 

                // As in the first layout, the user's language comes back before saving, and
                // missing fills the optional SaveAs arguments.
                Common.SetCountry(cLanguage);
                object missing = System.Reflection.Missing.Value;

                try
                {
                    // The format choice and arguments match the first layout's save.
                    if (bType)
                    {
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, XlFileFormat.xlExcel8, missing, missing, missing, missing,
                                         XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                    }
                    else
                    {
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, XlFileFormat.xlOpenXMLWorkbook, missing, missing, false, false,
                                                        XlSaveAsAccessMode.xlNoChange,
                                                        XlSaveConflictResolution.xlUserResolution,
                                                        true, Missing.Value, Missing.Value, Missing.Value);
                    }

                }
                catch (Exception exp)
                {
                    // Save errors are again only reported, not rethrown.
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(exp.Message, "error", MessageBoxExButton.OK);
                }



            }
            }
            finally
            {
            //엑셀 종료
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Missing.Value, Missing.Value);
            // The workbook is closed just above with SaveChanges false, because SaveAs has already
            // written it, and the reference is then cleared. Excel is then quit and
            // KillExcelApplicationProcess is called. Because this runs in finally, it also runs
            // when layout throws, and the null check above covers a workbook that was never
            // created.
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

    }
}
