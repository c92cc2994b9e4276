/*
 * Exports a report DataSet to one Excel worksheet and saves the workbook to rptData._sFilePath.
 * Each header row becomes a stacked document block: headers, title, date and number lines, custom
 * info, a two-row caption, its matching detail rows, a total, a note, a registration-date line and
 * signatures. The block is laid out for A5 landscape or A4 portrait as rptData.bReportType
 * selects. A shared rowCount cursor carries placement from block to block, and a progress bar and
 * label advance in fixed ticks. The finally block closes Excel and puts the thread culture back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Data;
using System.Reflection;


namespace ValvaVio.ReportExportClass
{
    partial class AssetExportClass
    {
        /// <summary>
        /// rptData.dsData must hold two tables. Tables[0] has one row per document, with DATE,
        /// DEBIT, CHIT_NO, CREDIT, CUSTOM_INFO, CHITDETAIL_CD and TOTAL. Tables[1] holds detail
        /// lines with CHITDETAIL_CD, CD, PRODUCT_NM, PRODUCT_CD, UNIT_NM and QUANTITY. bType
        /// chooses only the saved file format. It is independent of rptData.bReportType, which
        /// chooses the page layout. progressBar1 and Labelprogress are written directly from this
        /// method at each tick.
        /// </summary>
        public void SetExportExcel_frmProdutOutput(ReportManager.ReportData rptData, bool bType, System.Windows.Forms.ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            // Excel rows are 1-based. rowCount always points at the next free row, and every block
            // advances it past the rows it wrote.
            int rowCount = 1;
            int iOffset = 1;
            double dbPercent = 0.00;
            // iNotice counts progress ticks over the whole export and is never reset between
            // header rows. The percentage therefore climbs steadily across all documents rather
            // than restarting for each one.
            int iNotice = 0;
            // This is read before SetCountry switches to the print language below. It is the value
            // used to switch back before saving.
            string sLanguages = Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages;

            // The base label text is kept in Tag with dots removed, so each progress update
            // rebuilds "text NN.NN %" from the same base instead of appending to the previous
            // percentage.
            Labelprogress.Tag = Labelprogress.Text.Replace(".", "").Trim();
            // Tables[0] drives the outer loop, one document per row. Tables[1] is only reached
            // through Select on CHITDETAIL_CD, so a detail row whose key matches no header row is
            // never written anywhere on the sheet.
            DataTable dtHeader = rptData.dsData.Tables[0];
            DataTable dtDetail = rptData.dsData.Tables[1];
            int dtHeaderRowCnt = dtHeader.Rows.Count;
            // This is the denominator for progress. Each header row makes exactly seven ticks in
            // either layout, and each detail row makes one more. The extra 1 keeps the last tick
            // below 100%. For example, 2 headers and 5 details give 5 + 14 + 1 = 20 ticks, so the
            // final tick shows 19/20 = 95%.
            double dtAllRowCnt = dtDetail.Rows.Count + (dtHeaderRowCnt * 7) + 1;
            // The export thread runs under en-US from here on, so "N2"/"N0" and the quantity
            // format produce dot decimals when they are written into cells. The culture is
            // restored at the end of this method.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            // The try covers everything from creating the workbook to saving it. The finally at
            // the end therefore closes Excel and restores the culture whether the layout code, a
            // lookup or a save throws.
            try
            {
            // ExcelCreate provides the worksheet that every later call writes through. Each
            // excelManager helper below returns the sheet, and the result is assigned back to
            // _xlWorkSheet each time, so the field always holds the current sheet.
            excelManager._xlWorkSheet = excelManager.ExcelCreate();
            /**
			 * 작성하는 전표가 기안인 경우의 엑셀
			 */
            AccountManager.Common.SetCountry(AccountManager.Common.languages_print);
            // bReportType false selects the A5 landscape layout, which uses columns A to J. True
            // selects the A4 portrait layout, which uses columns A to H. The two branches use
            // different column numbers for the same fields, so change them together.
            if (!rptData.bReportType)
            {
                // This row height is used only for the caption row of the A5 layout. Detail rows
                // get a fixed 21 further down, and the total row gets 15.
                int rowHeigt = 22;
                // In this branch, margins, orientation and A5 paper size are set before any rows
                // are written. The A4 branch sets its orientation and paper only after writing.
                excelManager._xlWorkSheet.PageSetup.LeftMargin = 35;
                excelManager._xlWorkSheet.PageSetup.RightMargin = 0;
                excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
                excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;
                excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
                excelManager._xlWorkSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA5;
                // Each pass lays out one complete document directly below the previous one.
                // Because rowCount is never reset, all documents stack down the same sheet. For
                // example, with 2 header rows the second document starts three rows below the
                // first one's signature row.
                foreach (DataRow dr in dtHeader.Rows)
                {
                    // iNotice is an int, but dividing by the double dtAllRowCnt keeps the
                    // fraction. Every step below must keep the count at seven per header, or the
                    // percentage will no longer match dtAllRowCnt.
                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    // Tag is an object, so + concatenates its text with the formatted percentage.
                    // With a base text of "Saving" at tick 3 of 20, the label reads "Saving 15.00
                    // %".
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    // The percentage is rounded through its "N0" text and then parsed to Int16.
                    // Because of the extra tick in dtAllRowCnt it stays below 100, which is within
                    // the ProgressBar default maximum.
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    // The left and right page headers share the first row of each document. The
                    // left header is in column A and the right header in column G.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, rowCount, 1, 60, string.Format("A{0}", rowCount), true, 4, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, rowCount, 7, 60, string.Format("G{0}", rowCount), true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:G{0}", rowCount), System.Reflection.Missing.Value).Font.Size = 9;
                    rowCount++;
                    // The title takes the second row. As a result, iOffset, the first body row,
                    // always lies two rows below the start of the document.
                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, rowCount, 1, true, 13, 22.5, string.Format("A{0}", rowCount), 9);
                    rowCount++;

                    // iOffset marks the first body row of this document. It is the start of the
                    // font-size range applied once the signature block is written.
                    iOffset = rowCount;
                    string _Date = dr["DATE"].ToString();
                    // Column C is given text format while the date itself goes into D. The date is
                    // written as DATE's ToString. If that column holds a DateTime, its text
                    // follows the en-US culture set above.
                    excelManager._xlWorkSheet.get_Range(string.Format("C{0}", rowCount), System.Reflection.Missing.Value).NumberFormat = "@";
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, _Date, rowCount, 4, 0, string.Format("D{0}", rowCount), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    // DEBIT goes into column J on the date row, and CREDIT goes into J on the
                    // number row below. Both are left-aligned, to the right of the centred date
                    // and number.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["DEBIT"].ToString(), rowCount, 10, 0, string.Format("J{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet.get_Range(string.Format("D{0}", rowCount), System.Reflection.Missing.Value).Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("D{0}", rowCount), System.Reflection.Missing.Value).Font.Italic = true;
                    rowCount++;

                    string _chitNo = dr["CHIT_NO"].ToString();
                    // The document number takes the row after the date. Like the date, it is
                    // written into D and centred.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, _chitNo, rowCount, 4, 0, string.Format("D{0}", rowCount), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CREDIT"].ToString(), rowCount, 10, 0, string.Format("J{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    rowCount++;
                 
                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));

                    // TopInfoConvert turns CUSTOM_INFO into an array, and each entry is written on
                    // its own row. A document's block therefore grows by one row per entry. For
                    // example, three entries push the caption row three rows down, and an empty
                    // array adds no rows at all.
                    string[] stringArray = TopInfoConvert(dr["CUSTOM_INFO"].ToString());
                    foreach (string strTopInfo in stringArray)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strTopInfo, rowCount, 1, 0, string.Format("B{0}", rowCount), true, 9, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                        rowCount++;
                    }

                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:S{1}", 5, 7), System.Reflection.Missing.Value).WrapText = true;
                    
                    // Each of the five captions is a LanguageManager lookup. They land in A, B, G,
                    // H and I, which are the same columns the detail rows below use for CD,
                    // product name, product code, unit and quantity.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("STT", true), rowCount, 1, rowHeigt, string.Format("A{0}", rowCount), true, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TObjectInfo", true), rowCount, 2, rowHeigt, string.Format("B{0}", rowCount), true, 4, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblcode_inventory", true), rowCount, 7, rowHeigt, string.Format("G{0}", rowCount), true, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNIT", true), rowCount, 8, rowHeigt, string.Format("H{0}", rowCount), true, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblQUANTITY", true), rowCount, 9, rowHeigt, string.Format("I{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    // The header captions sit on one row, but the merges, bold, borders and wrap
                    // span two rows. That is why rowCount advances by 2 after the header.
                    excelManager._xlWorkSheet.get_Range(string.Format("B{0}:E{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).MergeCells = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("I{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).MergeCells = true;

                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).EntireRow.Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).EntireRow.Font.Name = "Verdana";

                    // This is the third tick of the document. With 2 headers and 5 details, which
                    // give 20 ticks in all, the first document shows 3/20 = 15% here.
                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    // Borders are applied edge by edge over both caption rows, inside lines
                    // included, so the merged B:E and I:J cells and the single cells are all boxed
                    // alike.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).WrapText = true;
                    rowCount += 2;

                    // The total is summed from the same QUANTITY values printed in the rows. If
                    // there are no matching detail rows, the table body is empty and the total
                    // line prints 0.
                    double totalQuantity = 0;
                    // Single quotes in the key are doubled so the value stays one string literal
                    // inside the DataTable.Select filter. A key containing ' would otherwise break
                    // the expression or change the match.
                    DataRow[] _Datarow = dtDetail.Select("CHITDETAIL_CD = '" + dr["CHITDETAIL_CD"].ToString().Replace("'", "''") + "'");
                    //테이블 내용 입력시점

                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    
                    // Each detail row makes one progress tick here. This is the
                    // dtDetail.Rows.Count part of dtAllRowCnt.
                    foreach (DataRow rowInfo in _Datarow)
                    {
                        // Each detail line fills one sheet row. CD goes in A, PRODUCT_NM starts at
                        // B, PRODUCT_CD is in G, UNIT_NM is in H and the quantity is in I,
                        // matching the caption columns above.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rowInfo["CD"].ToString(), rowCount, 1, 0, string.Format("A{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rowInfo["PRODUCT_NM"].ToString(), rowCount, 2, 0, string.Format("B{0}", rowCount), true, 4, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range(string.Format("B{0}", rowCount), string.Format("H{0}", rowCount)).WrapText = true;          
                        // F:G are set to text before the product code is written, so Excel keeps
                        // codes as typed and does not turn numeric-looking codes into numbers.
                        excelManager._xlWorkSheet.get_Range(string.Format("F{0}:G{1}", rowCount, rowCount), System.Reflection.Missing.Value).NumberFormat = "@";
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rowInfo["PRODUCT_CD"].ToString(), rowCount, 7, 0, string.Format("G{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rowInfo["UNIT_NM"].ToString(), rowCount, 8, 0, string.Format("H{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        // The quantity is written as already formatted text. The total below
                        // re-parses the raw QUANTITY values rather than this string.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, AccountManager.StringEx.ToDouble(rowInfo["QUANTITY"].ToString()).ToString(AccountManager.Common.VarNumberFormatSharp), rowCount, 9, 0, string.Format("I{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);

                        // Each detail row is boxed from column 1 to column 10 (A to J), the full
                        // width of the A5 layout. The inside vertical lines separate every cell.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                        // This wrap range reaches two rows below the current line, so rows that
                        // have not been written yet are also set to wrap before their text
                        // arrives.
                        excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount + 2), System.Reflection.Missing.Value).WrapText = true;
                        // A fixed height of 21 is set after wrapping, so long product names are
                        // clipped to that height rather than growing the row.
                        excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount), System.Reflection.Missing.Value).EntireRow.RowHeight = 21;
                        // The sum is built from the parsed values, not from the formatted text.
                        // For example, quantities 1.25 and 2.5 add to 3.75 before the total is
                        // formatted with the same VarNumberFormatSharp pattern as the rows.
                        totalQuantity += AccountManager.StringEx.ToDouble(rowInfo["QUANTITY"].ToString());
                        rowCount++;
                        dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                        Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                        progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));

                    }
                    /* 
                     * 밑에 보기 줄
                     */

                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 10]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                    // The total label spans the columns up to the quantity column. The summed
                    // quantity goes under the per-row quantities in column I.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["TOTAL"].ToString(), rowCount, 1, 15, string.Format("A{0}", rowCount), true, 7, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, totalQuantity.ToString(AccountManager.Common.VarNumberFormatSharp), rowCount, 9, 15, string.Format("I{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    // Bold covers the whole A-to-J total row, both the TOTAL caption from the
                    // header row and the summed quantity.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount), System.Reflection.Missing.Value).Font.Bold = true;
                    rowCount++;

                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    /*******************************************************ETC 정보 START***********************************************************/

                    string etcTitle = rptData._sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1];
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, etcTitle, rowCount, 1, 0, string.Format("A{0}", rowCount), true, 9, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    // The wrap range starts one row up, so it covers the total row as well as this
                    // note row.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount - 1, rowCount), System.Reflection.Missing.Value).WrapText = true;
                    rowCount++;
                    // _sRegistDate must split into at least three tab-separated parts. The parts
                    // go into three adjacent cells of the registration-date row.
                    string[] strArray = rptData._sRegistDate.Split('\t');
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strArray[0], rowCount, 7, 0, string.Format("A{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strArray[1], rowCount, 8, 0, string.Format("A{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strArray[2], rowCount, 9, 0, string.Format("A{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    // Italics apply to the whole A-to-J row, so all three registration-date parts
                    // are italic.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount), System.Reflection.Missing.Value).Font.Italic = true;

                    rowCount++;
                    // One specific company code gets a four-box signature row. Every other company
                    // gets five boxes, with an extra sub-signer in the right-hand group. The
                    // column positions differ between the two layouts.
                    if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, rowCount, 1, 0, string.Format("A{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        // A signature image or name is placed only when a name is present. The
                        // caption cell is always written, even when it is empty.
                        if (rptData._sLSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, rowCount, 1, "a", 1, true, true, 2);
                        }

                        // Carriage returns are removed from the sub-caption so it does not show a
                        // stray line break inside the cell.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""), rowCount, 3, 0, string.Format("C{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureSubName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, rowCount, 3, "c", 1, true, true, 2);
                        }

                        // In this company layout, the centre caption starts at E and the right
                        // caption at H. Together with A and C, that gives four boxes.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, rowCount, 5, 0, string.Format("E{0}", rowCount), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sCSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, rowCount, 5, "e", 2, true, true, 2);
                        }
                        // This tick sits between the centre and right boxes in both company
                        // layouts, so each header row still makes exactly seven ticks whichever
                        // branch runs.
                        dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                        Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                        progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, rowCount, 8, 0, string.Format("H{0}", rowCount), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, rowCount, 8, "h", 2, true, true, 2);
                        }
                    }
                    else
                    {
                        // Here the five boxes start at A, C, D, F and I. The left sub-caption and
                        // its signature at C are written with different arguments from the
                        // company-specific layout.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, rowCount, 1, 0, string.Format("A{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, rowCount, 1, "a", 1, true, true, 2);
                        }

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r",""), rowCount, 3, 0, string.Format("C{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureSubName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, rowCount, 3, "c", 0, true, true, 2);
                        }

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, rowCount, 4, 0, string.Format("D{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sCSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, rowCount, 4, "d", 1, true, true, 2);
                        }
                        dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                        Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                        progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureSubRoot, rowCount, 6, 0, string.Format("F{0}", rowCount), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureSubName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName, rowCount, 6, "f", 2, true, true, 2);
                        }

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, rowCount, 9, 0, string.Format("I{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, rowCount, 9, "i", 1, true, true, 2);
                        }
                    }
                    // The font size is applied from the document body down to two rows past the
                    // signature row, so it covers the signature content placed beneath the
                    // captions.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", iOffset, rowCount + 2), System.Reflection.Missing.Value).Font.Size = 9;

                    // Wrap and top alignment on the signature row make multi-line captions start
                    // at the top edge of their cells, leaving room under them for the signature
                    // content.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount), System.Reflection.Missing.Value).WrapText = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:J{1}", rowCount, rowCount), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Core.XlVAlign.xlVAlignTop;
                    // Two blank rows are left below the signature row before the next document's
                    // header begins.
                    rowCount += 3;

                    // This is the seventh and last tick of the document. In the 20-tick example,
                    // the second document ends here at 19/20 = 95%.
                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    /*******************************************************ETC 정보 END***********************************************************/
                }

                // Column widths are set once, after all documents are written, so they apply to
                // every document on the sheet alike.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 3.57, "A" + 1);
                // Widths are in Excel character units. A is kept narrow at 3.57 for the line
                // number, while B and C, at 12.86 and 17.71, carry most of the text.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.86, "B" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17.71, "C" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.14, "D" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.57, "E" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.57, "F" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.71, "G" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "H" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 4, "I" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.43, "J" + 1);

                object missing = System.Reflection.Missing.Value;
                // The UI language is restored before saving, so message boxes shown from here on
                // use the user's language rather than the print language.
                AccountManager.Common.SetCountry(sLanguages);
                // Only SaveAs is guarded here. An exception from the layout code above is not
                // caught in this method and passes out through the finally.
                try
                {
                    if (bType)
                    { // MS-엑셀97-2003 형식
                        // bType true saves in the 97-2003 .xls format, and false saves as an .xlsx
                        // workbook. rptData._sFilePath should carry the extension that matches.
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8, missing, missing, missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                    }
                    else
                    { // MS-엑셀 형식
                        // The arguments, in SaveAs order, are: no passwords, ReadOnlyRecommended
                        // false, CreateBackup false, conflict resolution left to the user, and
                        // AddToMru true, so the saved file is added to Excel's recent-file list.
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, missing, missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlUserResolution, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    }
                }
                catch (Exception exceptionInfo)
                {
                    // A save failure is only reported to the user. Execution then falls through to
                    // the cleanup at the end, so Excel is still closed.
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(exceptionInfo.Message, "error", Utils.MessageBoxExButton.OK);
                }
            }
            /**
             * 작성하는 전표가 기안이 아닌 경우의 엑셀(default)   A4
             */
            else
            {
                // The A4 layout gets its margins and footers from the page-setup helper.
                // Orientation, paper size and zoom are set again after the rows are written.
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, "", "", rptData._sLFooter, rptData._sRFooter, true, 20, 20, 0, 0, true, false, false, true, false);
                // This loop follows the same seven-tick plan as the A5 loop. The columns sit one
                // position further left, so every block ends at H instead of J.
                foreach (DataRow dr in dtHeader.Rows)
                {
                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    // The header row is 63.75 high here, against 60 in the A5 layout. The left
                    // header starts in A and the right header in F.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, rowCount, 1, 63.75, string.Format("A{0}", rowCount), true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, rowCount, 6, 63.75, string.Format("F{0}", rowCount), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet.get_Range(string.Format("B{0}:F{0}", rowCount), System.Reflection.Missing.Value).Font.Size = 12;
                    rowCount++;
                    // The title starts at column C in this layout, not at A as in the A5 layout.
                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, rowCount, 3, true, 16, 22.5, string.Format("C{0}", rowCount),3);
                    rowCount++;

                    iOffset = rowCount;
                    string _Date = dr["DATE"].ToString();
                    // As in the A5 layout, the column just left of the date gets text format. Here
                    // that is B, with the date in C.
                    excelManager._xlWorkSheet.get_Range(string.Format("B{0}", rowCount), System.Reflection.Missing.Value).NumberFormat = "@";
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, _Date, rowCount, 3, 0, string.Format("C{0}", rowCount), true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    // DEBIT on the date row and CREDIT on the number row both go into column H,
                    // the last column of this layout.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["DEBIT"].ToString(), rowCount, 8, 0, string.Format("H{0}", rowCount), false, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet.get_Range(string.Format("C{0}", rowCount), System.Reflection.Missing.Value).Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("C{0}", rowCount), System.Reflection.Missing.Value).Font.Italic = true;
                    rowCount++;

                    string _chitNo = dr["CHIT_NO"].ToString();
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, _chitNo, rowCount, 3, 0, string.Format("C{0}", rowCount), true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CREDIT"].ToString(), rowCount, 8, 0, string.Format("H{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    rowCount++;

                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    // Each custom info entry takes one row of height 18, so the block grows by one
                    // row per entry. An empty array adds no rows.
                    string[] stringArray = TopInfoConvert(dr["CUSTOM_INFO"].ToString());
                    foreach (string strTopInfo in stringArray)
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strTopInfo, rowCount, 1, 18, string.Format("A{0}", rowCount), true, 7, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                        rowCount++;
                    }

                    // The captions are centred, 30 high, and sit in A, B, F, G and H. These match
                    // the detail columns below: CD, product name, product code, unit and quantity.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("STT", true), rowCount, 1, 30, string.Format("A{0}", rowCount), true, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TObjectInfo", true), rowCount, 2, 30, string.Format("B{0}", rowCount), true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    // B:D is merged across both caption rows. That is the same span the product
                    // names use in the detail rows.
                    excelManager._xlWorkSheet.get_Range(string.Format("B{0}:D{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).MergeCells = true;
                    // E:F are set to text before the caption is written into F, so the caption and
                    // the code column header are not reinterpreted as numbers.
                    excelManager._xlWorkSheet.get_Range(string.Format("E{0}:F{1}", rowCount, rowCount), System.Reflection.Missing.Value).NumberFormat = "@";
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblcode_inventory", true), rowCount, 6, 30, string.Format("F{0}", rowCount), true, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNIT", true), rowCount, 7, 30, string.Format("G{0}", rowCount), true, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblQUANTITY", true), rowCount, 8, 30, string.Format("H{0}", rowCount), true, 1, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).EntireRow.Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).EntireRow.Font.Name = "Verdana";

                    // The two caption rows are boxed from A to H, inside lines included. This
                    // mirrors the A-to-J box of the A5 layout.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount + 1), System.Reflection.Missing.Value).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    // This moves past both caption rows, matching the two-row borders just drawn.
                    rowCount += 2;
                    double totalQuantity = 0;
                    // This uses the same quote doubling as the A5 layout, so the key stays a
                    // single filter literal.
                    DataRow[] _Datarow = dtDetail.Select("CHITDETAIL_CD = '" + dr["CHITDETAIL_CD"].ToString().Replace("'", "''") + "'");
                    //테이블 내용 입력시점
                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));

                    foreach (DataRow rowInfo in _Datarow)
                    {
                        // Each detail line fills one row: CD in A, PRODUCT_NM from B, PRODUCT_CD
                        // in F, UNIT_NM in G and the quantity in H. No RowHeight is set here,
                        // unlike the A5 detail rows.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rowInfo["CD"].ToString(), rowCount, 1, 0, string.Format("A{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rowInfo["PRODUCT_NM"].ToString(), rowCount, 2, 0, string.Format("B{0}", rowCount), true, 3, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range(string.Format("B{0}:G{1}", rowCount, rowCount), System.Reflection.Missing.Value).WrapText = true;
                        // The code and unit columns are set to text before writing, so product
                        // codes keep their exact characters.
                        excelManager._xlWorkSheet.get_Range(string.Format("E{0}:G{1}", rowCount, rowCount), System.Reflection.Missing.Value).NumberFormat = "@";
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rowInfo["PRODUCT_CD"].ToString(), rowCount, 6, 0, string.Format("F{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rowInfo["UNIT_NM"].ToString(), rowCount, 7, 0, string.Format("G{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, AccountManager.StringEx.ToDouble(rowInfo["QUANTITY"].ToString()).ToString(AccountManager.Common.VarNumberFormatSharp), rowCount, 8, 0, string.Format("H{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);

                        // Each detail row is boxed from column 1 to column 8 (A to H), the full
                        // width of this layout.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        // As in the A5 layout, the running total adds the parsed QUANTITY values.
                        // It does not use the formatted text written into column H.
                        totalQuantity += AccountManager.StringEx.ToDouble(rowInfo["QUANTITY"].ToString());
                        rowCount++;
                        dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                        Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                        progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    }
                    /* 
                     * 밑에 보기 줄
                     */

                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[rowCount, 1], excelManager._xlWorkSheet.Cells[rowCount, 8]).Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                    // TOTAL comes from the header row itself, so each document prints its own
                    // total caption to the left of the summed quantity in H.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["TOTAL"].ToString(), rowCount, 1, 15, string.Format("A{0}", rowCount), true, 6, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, totalQuantity.ToString(AccountManager.Common.VarNumberFormatSharp), rowCount, 8, 15, string.Format("H{0}", rowCount), true, 0, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount), System.Reflection.Missing.Value).Font.Bold = true;
                    rowCount++;
                    /*******************************************************ETC 정보 START***********************************************************/

                    string etcTitle = rptData._sETCInfo.Split(new string[]{"\r\n"}, StringSplitOptions.None)[1];
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, etcTitle, rowCount, 1, 0, string.Format("A{0}", rowCount), true, 7, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.LEFTAlign);
                    rowCount++;
                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    // As in the A5 layout, this needs three tab-separated parts in _sRegistDate.
                    string[] strArray = rptData._sRegistDate.Split('\t');
                    // The three registration-date parts go into F, G and H. These are the last
                    // three columns, one position left of the A5 placement.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strArray[0], rowCount, 6, 0, string.Format("A{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strArray[1], rowCount, 7, 0, string.Format("A{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strArray[2], rowCount, 8, 0, string.Format("A{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.RIGHAlign);
                    // Italics cover only F:H here, where the A5 layout italicises the whole row.
                    excelManager._xlWorkSheet.get_Range(string.Format("F{0}:H{1}", rowCount, rowCount), System.Reflection.Missing.Value).Font.Italic = true;

                    rowCount++;
                    // The company check matches the A5 branch. Here the four boxes start at A, C,
                    // E and G.
                    if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
                    {
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, rowCount, 1, 0, string.Format("A{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureName != string.Empty)
                        {
                            // In this layout every SetSignature call passes 5 as its last
                            // argument, where the A5 layout passes 2. The two layouts keep their
                            // own values throughout.
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, rowCount, 1, "a", 1, true, true, 5);
                        }

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""), rowCount, 3, 0, string.Format("C{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureSubName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, rowCount, 3, "c", 1, true, true, 5);
                        }

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, rowCount, 5, 0, string.Format("E{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sCSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, rowCount, 5, "e", 1, true, true, 5);
                        }
                        dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                        Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                        progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, rowCount, 7, 0, string.Format("G{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, rowCount, 7, "g", 1, true, true, 5);
                        }
                    }
                    else
                    {
                        // Here the five boxes start at A, C, D, E and H. Several of the captions
                        // are written with different flags from those used in the company-specific
                        // layout above.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, rowCount, 1, 0, string.Format("A{0}", rowCount), true, 1, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, rowCount, 1, "a", 1, true, true, 5);
                        }

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""), rowCount, 3, 0, string.Format("C{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureSubName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, rowCount, 3, "c", 0, true, true, 5);
                        }

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, rowCount, 4, 0, string.Format("D{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sCSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, rowCount, 4, "d", 0, false, true, 5);
                        }
                        dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                        Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                        progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureSubRoot, rowCount, 5, 0, string.Format("E{0}", rowCount), true, 2, true, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureSubName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName, rowCount, 5, "e", 2, true, true, 5);
                        }

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, rowCount, 8, 0, string.Format("H{0}", rowCount), false, 0, false, ValvaVio.ExcelClass.ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty)
                        {
                            excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, rowCount, 8, "h", 0, true, true, 5);
                        }
                    }

                    // The font size covers five rows past the signature row, so signature content
                    // below the captions is included.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", iOffset, rowCount + 5), System.Reflection.Missing.Value).Font.Size = 12;

                    // The signature row gets wrap and top alignment, as in the A5 layout, so the
                    // captions start at the top of their cells.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount), System.Reflection.Missing.Value).WrapText = true;
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", rowCount, rowCount), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Core.XlVAlign.xlVAlignTop;
                    // This is the seventh tick of the document, the same count the A5 layout
                    // makes.
                    dbPercent = ((++iNotice) * 100) / dtAllRowCnt;
                    Labelprogress.Text = Labelprogress.Tag + " " + dbPercent.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(dbPercent.ToString("N0"));
                    // A gap of 54 rows separates one document from the next on the A4 sheet.
                    rowCount += 54;
                    /*******************************************************ETC 정보 END***********************************************************/
                }

                // The eight A4 widths add up to about 127.6 character units across A:H.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.43, "A" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18.29, "B" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 26, "C" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 21.57, "D" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.57, "E" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13, "F" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "G" + 1);
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.71, "H" + 1);
                // Wrapping is applied over every row written, so long text in any document wraps
                // to the fixed column widths.
                excelManager._xlWorkSheet.get_Range(string.Format("A{0}:H{1}", 1, rowCount), System.Reflection.Missing.Value).WrapText = true;

                // Orientation and paper size are set after the content, so they replace whatever
                // the ExcelPageSetup call at the start of this branch had left.
                excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;
                excelManager._xlWorkSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
                // A zoom of 72% scales the eight set columns to fit across the A4 portrait page.
                excelManager._xlWorkSheet.PageSetup.Zoom = 72;
                // The top and bottom margins get the same values the A5 branch uses.
                excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
                excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;

                // This restores the user's language before saving, at the same point as in the A5
                // branch.
                AccountManager.Common.SetCountry(sLanguages);
                object missing = System.Reflection.Missing.Value;
                try
                {
                    if (bType)
                    { // MS-엑셀97-2003 형식
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8, missing, missing, missing, missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                    }
                    else
                    { // MS-엑셀 형식
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, missing, missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlUserResolution, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    }
                }
                catch (Exception exceptionInfo)
                {
                    // The save error is handled as in the A5 branch: the modal message box blocks
                    // until it is dismissed, and then the finally cleanup runs.
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(exceptionInfo.Message, "error", Utils.MessageBoxExButton.OK);
                }
            }

            }
            finally
            {
            // The workbook is closed with false, so Excel never prompts. Anything not saved above
            // is discarded.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false);
            // This is cleared so the manager no longer refers to the closed workbook.
            excelManager._xlWorkBook = null;
            // Quit is followed by killing the process, so no Excel instance is left running in the
            // background after the export, including when the save failed.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            // The culture is put back last, after Excel has been shut down, so the en-US culture
            // stays in effect for the whole export and its cleanup calls.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }


    }
}
