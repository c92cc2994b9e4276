/*
 * Writes a voucher list into a new Excel worksheet through Office interop and saves it to
 * rptData._sFilePath. Each row of the dataset's first table becomes one block of rows: header and
 * title, date and chit number with debit and credit, custom info lines, a two-row column header,
 * the matching rows from the second table, a totals row, notes, a registration-date row and a
 * signature row. rptData.bReportType chooses between a compact landscape A5 layout and a wide A4
 * layout, which place the same data in different columns and row heights. The running row index i
 * carries the position from one part of a block to the next, while iCount drives the progress bar
 * and label through the same update repeated after each part. The thread culture and the print
 * language are switched for the build and restored afterwards, and the finally block closes the
 * workbook and shuts Excel down on success and on failure.
 */
using System;
using System.Linq;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Reflection;
using AccountManager;
using Utils;
using System.Threading;
using System.Globalization;
using ValvaVio.ExcelClass;
using static ValvaVio.ReportManager;
using Common = AccountManager.Common;
namespace ValvaVio.ReportExportClass
{
    partial class AssetExportClass
    {
        /// <summary>
        /// 申請書伝票一覧表（フォーム指定）
        /// </summary>
        /// <param name="rptData">タイトル等保存クラス</param>
        /// <param name="bType">出力形式。trueはxls, falseはxlsx。</param>
        public void SetExportExcel_frmProdutInput(ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            var rowHeight = 30;
            // i is the current 1-based Excel row and only moves forward across the whole sheet, so
            // each voucher block starts where the previous block's trailing gap ended. j is reset
            // per voucher to that voucher's date row and later marks where the per-block font-size
            // range begins.
            var i = 1;
            var j = 1;
            // percentage and iCount are shared by both layouts. iCount counts the progress steps
            // done so far, and percentage is recomputed from it after every step.
            Double percentage = 0;
            int iCount = 0;
            // This is read before the first Common.SetCountry call below, so it holds the language
            // that was set when the export started. Both layout branches pass it back to
            // SetCountry before saving.
            var languages = BaseSingleton<AccountManager.Config>.Instance.configData.languages;

            // The label's current text, with its dots removed, is kept in Tag as a fixed prefix,
            // so each progress update can rebuild the label as prefix + percentage without the
            // text growing on every call.
            Labelprogress.Tag = Labelprogress.Text.Replace(".", "").Trim();


            // dt1 holds one row per voucher and drives the outer loop. Indexing Tables[0] and
            // Tables[1] directly means the dataset must hold at least two tables, or this line
            // throws before Excel is started.
            DataTable dt1 = rptData.dsData.Tables[0];
            // dt2 holds the detail rows of every voucher together. Each voucher picks its own rows
            // out of it by CHITDETAIL_CD, so a detail whose key matches no voucher is never
            // written, although it still counts in the progress denominator.
            DataTable dt2 = rptData.dsData.Tables[1];

            // chitCount is the number of vouchers and is used only to size the progress
            // denominator. With no vouchers the loops do not run, and an empty sheet is still set
            // up and saved.
            int chitCount = dt1.Rows.Count;
            // The progress denominator is one step per detail row, plus seven fixed steps per
            // voucher, plus one. Each layout loop advances iCount exactly seven times per voucher
            // outside the detail loop. For example, 3 vouchers and 20 detail rows give 20 + 21 + 1
            // = 42. The last update is then 41 * 100 / 42 ≈ 97.62, so the extra 1 keeps the value
            // below 100.
            double percentageCount = (double)dt2.Rows.Count + (chitCount * 7) + 1;

            //数値連結
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is switched before the try, so the finally block restores oldCulture
            // even when building or saving throws. Nothing in the loops reads the thread culture
            // except the number formatting and parsing done for progress and cell values.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // The try covers the whole build and save. A save error is caught inside each branch,
            // but any other exception goes straight to the finally block, which still closes the
            // workbook, quits Excel and restores the culture before the exception leaves the
            // method.
            try
            {
            // Percentages are formatted and parsed back under the en-US culture set just above.
            // "N2" and "N0" therefore always use a dot as the decimal point, and Convert.ToInt16
            // can read the "N0" text back.
            excelManager._xlWorkSheet = excelManager.ExcelCreate();

            // Labels are taken from the print language while the sheet is built. The configured
            // language saved in `languages` is restored before the workbook is saved.
            Common.SetCountry(Common.languages_print);
            //横印字
            if (!rptData.bReportType)
            {
                // In the compact layout, the two column-header rows and the rows below them use
                // this height.
                int iRowHeight_2 = 21;

                // Compact layout: landscape A5 at 99% zoom, with no right or bottom margin. The
                // column widths set after the loop are sized to fit this page.
                excelManager._xlWorkSheet.PageSetup.Zoom = 99;
                // Margins are set in points: 20 on the left and top, none on the right and bottom.
                excelManager._xlWorkSheet.PageSetup.LeftMargin = 20;
                excelManager._xlWorkSheet.PageSetup.RightMargin = 0;
                excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
                excelManager._xlWorkSheet.PageSetup.BottomMargin = 0;
                // Landscape orientation together with A5 paper gives the short, wide page that the
                // compact column widths are sized for.
                excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
                excelManager._xlWorkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA5;

                // Each voucher is written as one block of rows starting at i. Everything in the
                // block is placed relative to i, so the order of the i++ steps fixes the row each
                // part lands on.
                foreach (DataRow dr1 in dt1.Rows)
                {
                    // First of the seven fixed progress steps for this voucher. The compact and
                    // the wide loops both take exactly seven such steps per voucher, outside the
                    // detail loop, which is what the factor 7 in percentageCount counts.
                    iCount++;
                    // iCount * 100 is integer arithmetic, but dividing by the double denominator
                    // keeps the fraction. For example, 5 * 100 / 42 = 11.90. "N0" then rounds that
                    // value to a whole number, here 12, for the bar.
                    percentage = iCount * 100 / percentageCount;
                    // Tag holds the prefix saved at the start, so the label is rebuilt from that
                    // prefix each time. For iCount 5 of 42 the text becomes the prefix followed by
                    // " 11.90 %".
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));

                    /* Header*/
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, i, 1, 59.25, string.Format("A{0}", i), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // The right-hand header goes in column J here but in column M in the wide
                    // layout, matching that layout's width.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, i, 10, 59.25, string.Format("J{0}", i), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                    // Font size 9 is set on A:J after both header cells are written, so it
                    // replaces whatever size the two calls above left on that row.
                    excelManager._xlWorkSheet.get_Range("A" + i + ":J" + (i), System.Reflection.Missing.Value).Font.Size = 9;

                    /*Title*/
                    i++;
                    // The title goes one row below the header, starting in column C, at size 13
                    // and row height 22.5.
                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, i, 3, true, 13, 22.5, ("C" + i), 8);

                    /*Info*/
                    i++; j = i;
                    // j now marks the date row. At the end of the block, font size 9 is applied
                    // from j down to two rows below the signature row, so the header and title
                    // rows above j keep their own sizes.
                    string strDate = dr1["DATE"].ToString();
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strDate, i, 3, 0, string.Format("C{0}", i), true, 8, true, ExcelManagement.TextAlignType.CENTER);
                    // DEBIT is written in M on the same row as the date, and CREDIT follows in M
                    // on the chit-number row, so the two sit one above the other on the right.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr1["DEBIT"].ToString(), i, 13, 0, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                    // Bold and italic cover C to J of the date row, the span that the date cell
                    // spreads across.
                    excelManager._xlWorkSheet.get_Range("C" + i + ":" + "J" + (i), System.Reflection.Missing.Value).Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range("C" + i + ":" + "J" + (i), System.Reflection.Missing.Value).Font.Italic = true;

                    // Moves to the chit-number row directly below the date row.
                    i++;
                    // CHIT_NO is written as text: column C is given the "@" format before the
                    // value goes in. Excel then keeps it exactly as it appears in the data and
                    // does not turn it into a number or strip leading zeros. The format must be
                    // set before the write to take effect.
                    string strCHIT_NO = dr1["CHIT_NO"].ToString();
                    excelManager._xlWorkSheet.get_Range("C" + i, System.Reflection.Missing.Value).NumberFormat = "@";
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCHIT_NO, i, 3, 0, string.Format("C{0}", i), true, 8, true, ExcelManagement.TextAlignType.CENTER);
                    // CREDIT uses the same column M and left alignment as DEBIT two calls above.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr1["CREDIT"].ToString(), i, 13, 0, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);

                    i++;
                    // Second progress step: after the date and chit rows, before the custom info.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));
                    // Each string from TopInfoConvert takes one row. An empty result adds no rows,
                    // and the table header then follows directly after the CREDIT row.
                    string[] strCustomInfo = this.TopInfoConvert(dr1["CUSTOM_INFO"].ToString());
                    // i advances once per custom line, so the column header below lands directly
                    // after however many lines TopInfoConvert returned.
                    foreach (string strCustomString in strCustomInfo)
                    {
                        // Each custom line is spread over twelve columns, left-aligned, with no
                        // fixed row height.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCustomString, i, 1, 0, string.Format("B{0}", i), true, 12, true, ExcelManagement.TextAlignType.LEFTAlign);
                        i++;
                    }
                    //master/
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("STT", true), i, 1, iRowHeight_2, string.Format("A{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("TObjectInfo", true), i, 2, iRowHeight_2, string.Format("B{0}", i), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode_inventory", true), i, 4, iRowHeight_2, string.Format("D{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), i, 5, iRowHeight_2, string.Format("E{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true), i, 6, iRowHeight_2, string.Format("F{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    // Quantity spans F and G in the compact layout, so the later columns shift by
                    // one compared with the wide layout. Here import amount is in H, while in the
                    // wide layout it is in G.
                    excelManager._xlWorkSheet.get_Range("F" + i + ":" + "G" + (i + 1), System.Reflection.Missing.Value).MergeCells = true;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("IMPORT_AMOUNT", true), i, 8, iRowHeight_2, string.Format("H{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_ETC", true), i, 9, iRowHeight_2, string.Format("I{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("Caption_ShareAmount", true), i, 10, iRowHeight_2, string.Format("J{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE_CC", true), i, 11, iRowHeight_2, string.Format("K{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT_PRICE_MAIN", true), i, 12, iRowHeight_2, string.Format("L{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtamount", true), i, 13, iRowHeight_2, string.Format("M{0}", i), true, 1, false, ExcelManagement.TextAlignType.LEFTAlign);

                    // Third progress step: after the column-header labels are written, before they
                    // are formatted.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));


                    //master/
                    excelManager._xlWorkSheet.get_Range("B" + i + ":" + "C" + (i + 1), System.Reflection.Missing.Value).MergeCells = true;
                    excelManager._xlWorkSheet.get_Range("B" + i + ":" + "C" + (i + 1), System.Reflection.Missing.Value).MergeCells = true;
                    // The second header row gets the same fixed height as the first, so the
                    // two-row merged cells keep a predictable size.
                    excelManager._xlWorkSheet.get_Range("B" + (i + 1) + ":" + "C" + (i + 1), System.Reflection.Missing.Value).RowHeight = iRowHeight_2;
                    // Bold;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).EntireRow.Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    // Font name and bold are applied to the entire two header rows, not only A:M,
                    // so any cell to the right of M on those rows is styled too.
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).EntireRow.Font.Name = "Verdana";

                    //Border
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                    // Wrapping on the header cells lets a long translated label break inside its
                    // fixed row height instead of spilling into the next column.
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).WrapText = true;

                    // Single quotes in the key are doubled because DataTable.Select takes a filter
                    // expression in which a quote ends the string literal. A voucher with no
                    // matching details writes no detail rows, and the footer row then follows the
                    // header directly.
                    DataRow[] drCHITDETAILs = dt2.Select("CHITDETAIL_CD = '" + dr1["CHITDETAIL_CD"].ToString().Replace("'", "''") + "'");
                    // Skips both header rows, so i points at the first detail row, or at the
                    // footer row when the voucher has no details.
                    i = i + 2;
                    // Fourth progress step, taken after the detail rows are selected and before
                    // any are written.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));
                    // dSTT records the first detail row. It is used only to build the quantity SUM
                    // range in the footer. As a double it still prints as a plain integer, for
                    // example "10".
                    double dSTT = i;
                    // One sheet row is written per matching detail row, in the order Select
                    // returned them. The row index and iCount both advance once per detail.
                    foreach (DataRow drCHITDETAIL in drCHITDETAILs)
                    {
                        // CD goes in A, centered, without merging.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drCHITDETAIL["CD"].ToString(), i, 1, 0, string.Format("A{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range("B" + i, ("C" + i)).WrapText = true;
                        // The product name is written in B and merged with C on this row, matching
                        // the two-column product heading above.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drCHITDETAIL["PRODUCT_NM"].ToString(), i, 2, 0, string.Format("B{0}", i), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                        // D and E get the text format before PRODUCT_CD and UNIT_NM are written,
                        // so codes made only of digits keep leading zeros and are not turned into
                        // numbers.
                        excelManager._xlWorkSheet.get_Range("D" + i + ":" + "E" + i, System.Reflection.Missing.Value).NumberFormat = "@";
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drCHITDETAIL["PRODUCT_CD"].ToString(), i, 4, 0, string.Format("D{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drCHITDETAIL["UNIT_NM"].ToString(), i, 5, 0, string.Format("E{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["QUANTITY"].ToString()).ToString(Common.VarNumberFormatSharp), i, 6, 0, string.Format("F{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["IMPORT_AMOUNT"].ToString()).ToString(Common.VarNumberFormatSharp), i, 8, 0, string.Format("H{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["VAT_ETC"].ToString()).ToString(Common.VarNumberFormatSharp), i, 9, 0, string.Format("I{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["AMOUNT_SHARE"].ToString()).ToString(Common.VarNumberFormatSharp), i, 10, 0, string.Format("J{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["UNIT_PRICE_CC"].ToString()).ToString(Common.VarNumberFormatSharp), i, 11, 0, string.Format("K{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["UNIT_PRICE_MAIN"].ToString()).ToString(Common.VarNumberFormatSharp), i, 12, 0, string.Format("L{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["AMOUNT_TOTAL"].ToString()).ToString(Common.VarNumberFormatSharp), i, 13, 0, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

                        // Each detail row gets its own full grid from column 1 (A) to column 13
                        // (M), so the bordered table grows one row at a time with the data.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

                        excelManager._xlWorkSheet.get_Range("A" + (i) + ":I" + (i), System.Reflection.Missing.Value).WrapText = true;
                        // A fixed height is set for the whole row, so wrapped product names beyond
                        // about two lines are clipped rather than growing the row.
                        excelManager._xlWorkSheet.get_Range("A" + (i) + ":I" + (i), System.Reflection.Missing.Value).EntireRow.RowHeight = 24.75;

                        // i moves to the next detail row. When the loop ends, i is one past the
                        // last detail, which is the footer row used below.
                        i++;
                        // One progress step per detail row, matching the dt2.Rows.Count term in
                        // percentageCount.
                        iCount++;
                        percentage = iCount * 100 / percentageCount;
                        Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                        progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));
                    }
                    //Footer
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

                    // Only when the configured company code equals this value is the total label
                    // narrowed to four columns. The free space then holds a live quantity sum.
                    // Otherwise the label spans ten columns.
                    if (BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2100")
                    {
                        // Right alignment covers the quantity cells from the first detail row down
                        // to and including the footer, so the detail quantities and their sum line
                        // up.
                        excelManager._xlWorkSheet.get_Range("F" + dSTT + ":" + "F" + i, System.Reflection.Missing.Value).HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        // H to L of the footer row are merged into one empty cell between the
                        // quantity sum in F and the amount in M.
                        excelManager._xlWorkSheet.get_Range("H" + i + ":" + "L" + i, System.Reflection.Missing.Value).Merge();
                        // The formula sums the quantity cells of the detail rows only. For details
                        // on rows 10 to 12, the footer is row 13 and the formula is =SUM(F10:F12).
                        // Any change to where details start or end must keep dSTT and i - 1
                        // bounding exactly those rows.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "=SUM(F" + dSTT + ":" + "F" + (i - 1) + ")", i, 6, 15, string.Format("F{0}", i), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
                        // In this branch the TOTAL label spans only four columns from A, which
                        // leaves F free for the sum written just above.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr1["TOTAL"].ToString(), i, 1, 15, string.Format("A{0}", i), true, 4, true, ExcelManagement.TextAlignType.CENTER);
                    }
                    else
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr1["TOTAL"].ToString(), i, 1, 15, string.Format("A{0}", i), true, 10, true, ExcelManagement.TextAlignType.CENTER);

                    // The voucher total comes from the master row's GLOBAL_AMOUNT, not from adding
                    // up the detail amounts written above.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(dr1["GLOBAL_AMOUNT"].ToString()).ToString(Common.VarNumberFormatSharp), i, 13, 15, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet.get_Range("A" + i + ":M" + i, System.Reflection.Missing.Value).Font.Bold = true;
                    // i moves to the notes row. The footer is always exactly one row, whichever
                    // branch wrote its label.
                    i++;
                    // Fifth progress step: after the footer row.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));

                    //Block
                    string sBLOCKETCINFO = string.Format(rptData._sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0], dr1["ETC_INFO"].ToString());
                    // The notes text starts in A and spreads over twelve columns, left-aligned.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sBLOCKETCINFO, i, 1, 0, string.Format("A{0}", i), true, 12, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // Bolding starts two characters after the first colon, which skips the colon
                    // and the character after it. get_Characters counts from 1. For "Note: abc",
                    // the colon is at index 4, so the start is 6, which is 'a'. With no colon,
                    // IndexOf returns -1 and the start becomes 1, so the whole text is bold.
                    int number = sBLOCKETCINFO.IndexOf(":");
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{0}", i), System.Reflection.Missing.Value).get_Characters(number + 2, sBLOCKETCINFO.Length).Font.Bold = true;

                    i++;
                    // The second line of _sETCInfo is written as-is on the row after the notes.
                    // With no "\r\n" in _sETCInfo, index 1 does not exist and this line throws.
                    string sBLOCKNAME = rptData._sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1];
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sBLOCKNAME, i, 1, 0, string.Format("A{0}", i), true, 12, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // Wrapping covers both the notes row and the block-name row, so long notes
                    // stay inside the printed width.
                    excelManager._xlWorkSheet.get_Range("A" + (i - 1) + ":" + "M" + (i), System.Reflection.Missing.Value).WrapText = true;
                    // Moves to the registration-date row below the block-name row.
                    i++;
                    // _sRegistDate must hold at least three tab-separated parts. They fill columns
                    // K, L and M of the date row. Fewer parts make the indexing throw.
                    string[] strRegistDate = rptData._sRegistDate.Split('\t');
                    // The three date parts go in columns 11, 12 and 13 (K, L and M), all
                    // right-aligned.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRegistDate[0], i, 11, 0, string.Format("A{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRegistDate[1], i, 12, 0, string.Format("A{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRegistDate[2], i, 13, 0, string.Format("A{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    // Italics cover the whole date row from A to M.
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + i, System.Reflection.Missing.Value).Font.Italic = true;

                    // Moves to the signature row, where the five titles and their names are
                    // written.
                    i++;
                    // The signature titles share one row. The names are then placed on the same
                    // row i by SetSignature, with the last argument giving its vertical offset (1
                    // here, 5 in the wide layout).
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, i, 1, 0, string.Format("A{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                    // Carriage returns are removed from the sub-root title, so any line breaks
                    // left are plain "\n", which Excel shows as breaks inside a wrapped cell.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""), i, 3, 0, string.Format("C{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, i, 6, 0, string.Format("F{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureSubRoot, i, 9, 0, string.Format("I{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, i, 12, 0, string.Format("L{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                    // Sixth progress step: after the signature titles and before the names.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));

                    // A signature name is written only when it is not empty. Its title is always
                    // written.
                    if (rptData._sLSignatureName != string.Empty)
                    {
                        // Each SetSignature call gets the column number and the matching lowercase
                        // column letter (1 and "a", 3 and "c", 6 and "f", 9 and "i", 12 and "l"),
                        // and the width passed matches the span used for its title above.
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, i, 1, "a", 1, true, true, 1);
                    }
                    if (rptData._sLSignatureSubName != string.Empty)
                    {
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, i, 3, "c", 2, true, true, 1);
                    }
                    if (rptData._sCSignatureName != string.Empty)
                    {
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, i, 6, "f", 2, true, true, 1);
                    }
                    if (rptData._sRSignatureSubName != string.Empty)
                    {
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName, i, 9, "i", 2, true, true, 1);
                    }
                    if (rptData._sRSignatureName != string.Empty)
                    {
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, i, 12, "l", 1, true, true, 1);
                    }

                    //size;
                    excelManager._xlWorkSheet.get_Range("A" + j + ":" + "M" + (i + 2), System.Reflection.Missing.Value).Font.Size = 9;
                    // Wrapping and top alignment on the signature row keep the title at the top of
                    // each cell with the name below it.
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i), System.Reflection.Missing.Value).WrapText = true;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i), System.Reflection.Missing.Value).VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    // Two blank rows are left after the signature row before the next voucher's
                    // header.
                    i = i + 3;
                    // Seventh and last progress step for this voucher. With the detail steps this
                    // makes 7 plus the detail count per voucher, matching the denominator.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));
                }
                // Column widths apply to whole columns, so they are set once after all vouchers
                // are written. The same widths are shared by every block on the sheet.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 3.43, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.14, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.43, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.71, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 5.29, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 0.50, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 4.71, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.00, "H1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.14, "I1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.57, "J1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.86, "K1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.29, "L1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.43, "M1");

                //miss.Value
                var missing = System.Reflection.Missing.Value;
                // The configured language is restored before saving. A failed save is still
                // reported in the restored language.
                Common.SetCountry(languages);
                //Save
                try
                {
                    // bType selects the file format: true saves as the older .xls format
                    // (xlExcel8), and false saves as .xlsx (xlOpenXMLWorkbook).
                    if (bType)
                    {
                        // xlExcel8 writes the older binary .xls format. Every other SaveAs
                        // argument is left as Missing, so Excel uses its defaults.
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlExcel8, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                    }
                    else
                    {
                        // In the interop SaveAs argument order, the two false values mean no
                        // read-only recommendation and no backup copy, xlUserResolution lets the
                        // user decide on a save conflict, and true adds the file to Excel's
                        // recent-files list.
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlOpenXMLWorkbook, missing, missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlUserResolution, true, missing, missing, missing);
                    }
                }
                catch (Exception ex)
                {
                    // A save error is shown to the user and not rethrown. The workbook is still
                    // closed and Excel shut down below.
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                }
            }
            else
            {
                // The wide layout sets its page setup and footers through ExcelPageSetup first.
                // Paper size, zoom and margins are set after the loop.
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, "", "", rptData._sLFooter, rptData._sRFooter, true, 11, 20, 0, 0, true, false, false, true, false);
                // The wide loop writes the same parts in the same order as the compact loop and
                // also takes seven fixed progress steps per voucher. Only the columns, heights,
                // fonts and the trailing gap differ.
                foreach (DataRow dr1 in dt1.Rows)
                {
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));

                    /* Header*/
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, i, 1, 77.25, string.Format("A{0}", i), true, 5, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // The right header sits in M alone and is not merged.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, i, 13, 77.25, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);

                    /*Title*/
                    i++;
                    // The title uses size 16 here, compared with 13 in the compact layout.
                    excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, i, 3, true, 16, 22.5, ("C" + i), 8);

                    /*Info*/
                    i++; j = i;
                    string strDate = dr1["DATE"].ToString();
                    // In this layout the date cell, not the chit number cell, is given the text
                    // format before it is written.
                    excelManager._xlWorkSheet.get_Range("C" + i, System.Reflection.Missing.Value).NumberFormat = "@";
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strDate, i, 3, 0, string.Format("C{0}", i), true, 8, true, ExcelManagement.TextAlignType.CENTER);
                    // DEBIT and CREDIT are right-aligned in M here, while the compact layout
                    // left-aligns them.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr1["DEBIT"].ToString(), i, 13, 0, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    // Bold and italic span B to K of the date row here, a wider range than the
                    // compact C to J.
                    excelManager._xlWorkSheet.get_Range("B" + i + ":" + "K" + (i), System.Reflection.Missing.Value).Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range("B" + i + ":" + "K" + (i), System.Reflection.Missing.Value).Font.Italic = true;

                    i++;
                    string strCHIT_NO = dr1["CHIT_NO"].ToString();
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCHIT_NO, i, 3, 0, string.Format("C{0}", i), true, 8, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr1["CREDIT"].ToString(), i, 13, 0, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

                    i++;
                    // Second progress step, after the date and chit rows, as in the compact loop.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));
                    string[] strCustomInfo = this.TopInfoConvert(dr1["CUSTOM_INFO"].ToString());
                    foreach (string strCustomString in strCustomInfo)
                    {
                        // In the wide layout each custom-info row gets a fixed height of 18.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCustomString, i, 1, 18, string.Format("A{0}", i), true, 12, true, ExcelManagement.TextAlignType.LEFTAlign);
                        i++;
                    }

                    // Wrapping is enabled on both header rows before the labels go in, because the
                    // wide header rows have a fixed height of 30.
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).WrapText = true;
                    // The headings are centered and 30 high, and each column from A to M gets one
                    // label, with no F:G merge as in the compact layout.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("STT", true), i, 1, 30, string.Format("A{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("TObjectInfo", true), i, 2, 30, string.Format("B{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    // B:C over both header rows forms the product-name heading cell, as in the
                    // compact layout.
                    excelManager._xlWorkSheet.get_Range("B" + i + ":" + "C" + (i + 1), System.Reflection.Missing.Value).MergeCells = true;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode_inventory", true), i, 4, 30, string.Format("D{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true), i, 5, 30, string.Format("E{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true), i, 6, 30, string.Format("F{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("IMPORT_AMOUNT", true), i, 7, 30, string.Format("G{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_ETC", true), i, 8, 30, string.Format("H{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("Caption_ShareAmount", true), i, 9, 30, string.Format("I{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE_CC", true), i, 10, 30, string.Format("J{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT_PRICE_MAIN", true), i, 11, 30, string.Format("K{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet.get_Range("K" + i, System.Reflection.Missing.Value).WrapText = true;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtamount", true), i, 12, 30, string.Format("L{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                    // The wide layout adds a SUMMARY column in M, and the amount column moves to
                    // L.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, BaseSingleton<LanguageManager>.Instance.getLanguage("SUMMARY", true), i, 13, 30, string.Format("M{0}", i), true, 1, false, ExcelManagement.TextAlignType.CENTER);


                    // Third progress step, taken here before the header rows are bolded and
                    // bordered.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));
                    // Bold and Verdana are applied to the entire two header rows, including any
                    // columns beyond M.
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).EntireRow.Font.Bold = true;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).EntireRow.Font.Name = "Verdana";
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                    // i skips past the second header row to the first detail row.
                    i = i + 2;

                    DataRow[] drCHITDETAILs = dt2.Select("CHITDETAIL_CD = '" + dr1["CHITDETAIL_CD"].ToString().Replace("'", "''") + "'");
                    // Fourth progress step, after the detail rows are selected.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));
                    // dSTT again marks the first detail row for the quantity SUM range in the
                    // footer.
                    double dSTT = i;
                    foreach (DataRow drCHITDETAIL in drCHITDETAILs)
                    {
                        // The detail cells follow the wide header: quantity in F, amounts in G to
                        // L and SUMMARY in M, one column to the left of the compact layout from
                        // import amount onward.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drCHITDETAIL["CD"].ToString(), i, 1, 0, string.Format("A{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drCHITDETAIL["PRODUCT_NM"].ToString(), i, 2, 0, string.Format("B{0}", i), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("B" + i + ":" + "E" + i, System.Reflection.Missing.Value).WrapText = true;
                        // C to E get the text format, so PRODUCT_CD in D and UNIT_NM in E keep
                        // their exact text, as in the compact layout.
                        excelManager._xlWorkSheet.get_Range("C" + i + ":" + "E" + i, System.Reflection.Missing.Value).NumberFormat = "@";
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drCHITDETAIL["PRODUCT_CD"].ToString(), i, 4, 0, string.Format("D{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drCHITDETAIL["UNIT_NM"].ToString(), i, 5, 0, string.Format("E{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        // Quantity stays in F alone in this layout, since F is not merged with G.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["QUANTITY"].ToString()).ToString(Common.VarNumberFormatSharp), i, 6, 0, string.Format("F{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["IMPORT_AMOUNT"].ToString()).ToString(Common.VarNumberFormatSharp), i, 7, 0, string.Format("G{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["VAT_ETC"].ToString()).ToString(Common.VarNumberFormatSharp), i, 8, 0, string.Format("H{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["AMOUNT_SHARE"].ToString()).ToString(Common.VarNumberFormatSharp), i, 9, 0, string.Format("I{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["UNIT_PRICE_CC"].ToString()).ToString(Common.VarNumberFormatSharp), i, 10, 0, string.Format("J{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["UNIT_PRICE_MAIN"].ToString()).ToString(Common.VarNumberFormatSharp), i, 11, 0, string.Format("K{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(drCHITDETAIL["AMOUNT_TOTAL"].ToString()).ToString(Common.VarNumberFormatSharp), i, 12, 0, string.Format("L{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        // SUMMARY is free text in M, so M is set to wrap for each row.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drCHITDETAIL["SUMMARY"].ToString(), i, 13, 0, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("M" + i + ":" + "M" + i, System.Reflection.Missing.Value).WrapText = true;

                        // As in the compact layout, each detail row gets a full grid from column 1
                        // to column 13.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                        // After the last detail, i is the footer row, and dSTT to i - 1 bounds the
                        // detail rows for the sum.
                        i++;
                        // One progress step per detail row, as in the compact loop.
                        iCount++;
                        percentage = iCount * 100 / percentageCount;
                        Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                        progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));
                    }
                    //Footer
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[i, 1], excelManager._xlWorkSheet.Cells[i, 13]).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                    if (BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2100")
                    {
                        excelManager._xlWorkSheet.get_Range("F" + dSTT + ":" + "F" + i, System.Reflection.Missing.Value).HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        // G to K of the footer row are merged into one blank cell between the
                        // quantity sum in F and the voucher total in L.
                        excelManager._xlWorkSheet.get_Range("G" + i + ":" + "K" + i, System.Reflection.Missing.Value).Merge();
                        // Same quantity sum as the compact layout. Here the label takes A to D and
                        // columns G to K are merged.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "=SUM(F" + dSTT + ":" + "F" + (i - 1) + ")", i, 6, 15, string.Format("F{0}", i), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                        // The label spans four columns from A in this branch and ten columns in
                        // the else branch below.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr1["TOTAL"].ToString(), i, 1, 15, string.Format("A{0}", i), true, 4, true, ExcelManagement.TextAlignType.CENTER);
                    }
                    else
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr1["TOTAL"].ToString(), i, 1, 15, string.Format("A{0}", i), true, 10, true, ExcelManagement.TextAlignType.CENTER);

                    // The voucher total goes in column 12 (L), which lines up with the detail
                    // amount column.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, StringEx.ToDouble(dr1["GLOBAL_AMOUNT"].ToString()).ToString(Common.VarNumberFormatSharp), i, 12, 15, string.Format("K{0}", i), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                    // The whole footer row from A to M is bold.
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + i, System.Reflection.Missing.Value).Font.Bold = true;
                    i++;

                    // Same format rules as in the compact layout: the first line of _sETCInfo
                    // takes ETC_INFO as {0}, and a second line must exist for the block name
                    // below.
                    string sBLOCKETCINFO = string.Format(rptData._sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0], dr1["ETC_INFO"].ToString());
                    int number = sBLOCKETCINFO.IndexOf(":");
                    // The notes row has a fixed height of 30, which leaves room for wrapped text.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sBLOCKETCINFO, i, 1, 30, string.Format("A{0}", i), true, 11, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // Same bolding rule as in the compact layout: from two characters after the
                    // first colon, or the whole text when no colon is present.
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:M{0}", i), System.Reflection.Missing.Value).get_Characters(number + 2, sBLOCKETCINFO.Length).Font.Bold = true;

                    i++;
                    // Fifth progress step, taken here after the notes row rather than after the
                    // footer. The count per voucher is still seven.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));

                    //Block
                    string sBLOCKNAME = rptData._sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None)[1];
                    // The block name spans eleven columns from A. Wrapping is then set on both the
                    // notes row and this row.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sBLOCKNAME, i, 1, 0, string.Format("A{0}", i), true, 11, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet.get_Range("A" + (i - 1) + ":" + "M" + (i), System.Reflection.Missing.Value).WrapText = true;

                    i++;
                    // The tab-separated date parts become one string padded with spaces in column
                    // M, instead of three cells as in the compact layout.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate.Replace("\t", "                  "), i, 13, 0, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet.get_Range("I" + i + ":" + "M" + i, System.Reflection.Missing.Value).Font.Italic = true;
                    excelManager._xlWorkSheet.get_Range("I" + i + ":" + "M" + i, System.Reflection.Missing.Value).HorizontalAlignment = Excel.Constants.xlCenter;

                    // Moves to the signature row. In this layout each title is written, followed
                    // straight away by its name when that name is not empty.
                    i++;
                    // The signature rows are 57 high to leave space for the names that
                    // SetSignature places at offset 5.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, i, 1, 57, string.Format("A{0}", i), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                    // Names are placed at vertical offset 5 within the 57-high row, below the
                    // title.
                    if (rptData._sLSignatureName != string.Empty)
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, i, 1, "a", 1, true, true, 5);

                    // Carriage returns are removed from the sub-root title, as in the compact
                    // layout.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""), i, 3, 57, string.Format("C{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    if (rptData._sLSignatureSubName != string.Empty)
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, i, 3, "c", 2, true, true, 5);

                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, i, 6, 57, string.Format("F{0}", i), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    if (rptData._sCSignatureName != string.Empty)
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, i, 6, "f", 2, true, true, 5);

                    // Sixth progress step, taken between the third and fourth signatures.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));

                    // The right sub-root signature spans three columns here, compared with two in
                    // the compact layout.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureSubRoot, i, 9, 57, string.Format("I{0}", i), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                    if (rptData._sRSignatureSubName != string.Empty)
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName, i, 9, "i", 3, true, true, 5);
                    // The right root signature sits in M alone and is not merged. Its name below
                    // is also passed with width 0 and no merge.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, i, 13, 57, string.Format("M{0}", i), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                    if (rptData._sRSignatureName != string.Empty)
                        excelManager._xlWorkSheet = this.excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, i, 13, "m", 0, false, true, 5);
                    //size;
                    excelManager._xlWorkSheet.get_Range("A" + j + ":" + "M" + (i + 5), System.Reflection.Missing.Value).Font.Size = 12;
                    // Wrapping and top alignment on the signature row keep each title at the top
                    // of its cell with the name below it.
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i), System.Reflection.Missing.Value).WrapText = true;
                    excelManager._xlWorkSheet.get_Range("A" + i + ":" + "M" + (i), System.Reflection.Missing.Value).VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    // A fixed jump of 62 rows keeps each voucher at the same spacing on the A4
                    // pages. The jump does not depend on how many detail rows the voucher had.
                    i = i + 62;

                    // Seventh and last progress step for this voucher in the wide layout.
                    iCount++;
                    percentage = iCount * 100 / percentageCount;
                    Labelprogress.Text = Labelprogress.Tag + " " + percentage.ToString("N2") + " %";
                    progressBar1.Value = System.Convert.ToInt16(percentage.ToString("N0"));
                }
                // The wide widths add up to far more than the compact ones. Zoom 65 on A4 below is
                // what makes them fit the page.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 4.43, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 40, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.86, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.86, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.71, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.29, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13.29, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.71, "H1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.00, "I1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "J1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.29, "K1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16.57, "L1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 40, "M1");
                // A4 paper is set here after the columns. Orientation is left to what
                // ExcelPageSetup set before the loop.
                excelManager._xlWorkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
                // Zoom is set after the columns are sized so that all 13 columns print on one page
                // width.
                excelManager._xlWorkSheet.PageSetup.Zoom = 65;
                // The top margin is 20 points, and the bottom margin is 0.5 points so the page can
                // hold as many rows as possible.
                excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
                excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;
                // The language is restored before the save, as in the compact branch, so a save
                // error message is shown in the configured language.
                Common.SetCountry(languages);
                //miss.Value
                var missing = System.Reflection.Missing.Value;
                //Save
                try
                {
                    // bType picks the format in the same way as in the compact branch: true for
                    // .xls through xlExcel8, false for .xlsx through xlOpenXMLWorkbook.
                    if (bType)
                    {
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlExcel8, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                    }
                    else
                    {

                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlOpenXMLWorkbook, missing, missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlUserResolution, true, missing, missing, missing);
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown and the method carries on into the finally block, so the
                    // caller gets no exception for a failed save.
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                }
            }
            }
            finally
            {
            // The workbook is closed without saving again, because SaveAs above has already
            // written the file. This happens on both success and failure. Excel is then quit and
            // its process is ended, so no Excel instance stays behind after each export.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            // The reference is cleared whether or not a workbook existed, so later code cannot use
            // a closed workbook through excelManager.
            excelManager._xlWorkBook = null;
            // Quit asks Excel to close. KillExcelApplicationProcess then ends the process, so the
            // interop Excel instance does not stay running after the export.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            // The culture is restored last, after Excel is shut down, so the formatting done
            // during cleanup still uses en-US and the caller's thread gets back the culture it had
            // before the call.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
