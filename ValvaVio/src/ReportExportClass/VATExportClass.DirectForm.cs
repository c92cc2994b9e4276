/*
 * Builds a VAT sales or purchase listing cell by cell from a report grid instead of exporting the
 * grid itself. Rows of the grid's underlying table are first sorted into five lists by matching
 * CHIT_ITEM against the display texts of the first five group rows. For SELL or BUY, one branch
 * then writes, in order, the header, a three-row caption block, each category with numbered rows
 * and a subtotal, three summary formulas built from the subtotal cell addresses, and a signature
 * block. A single curRow counter carries the current row through the whole layout. The two
 * branches share the same row plan and differ in the counterparty columns and an extra rate column
 * for BUY. The finished ExcelManagement is returned without saving or closing its workbook.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using static ValvaVio.ReportManager;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AccountManager;
using Utils;
using ValvaVio.ExcelClass;

namespace ValvaVio.ReportExportClass
{
    partial class VATExportClass
    {
        /// <summary>
        /// Builds the VAT listing sheet from the grid in rptData. The sheet has a company header,
        /// period lines, a three-row column header, five categorized blocks each ending in a
        /// subtotal, three grand-total formula lines and a signature block.
        /// </summary>
        private ValvaVio.ExcelClass.ExcelManagement makeFormWithDirectType(ReportData rptData)
        {
            // Each call starts from a new ExcelManagement, and ExcelCreate below gives it its own
            // worksheet, so no sheet content carries over from earlier exports.
            ValvaVio.ExcelClass.ExcelManagement excelManagement = new ValvaVio.ExcelClass.ExcelManagement();
            // MainView must be a GridView or the cast throws. Both the column loop and the group
            // texts below read this view.
            GridView gv = (GridView)rptData.gcReportData.MainView;
            int exportColumCount = 0;

            // Each visible field name is appended with a leading semicolon, so visible NO_STT and
            // INVOICE_NM give ";NO_STT;INVOICE_NM", while exportColumCount counts them. Hidden
            // columns are skipped here, but their captions can still be read by name further down.
            string _listDataColumns = "";
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
            {
                if (col.Visible)
                {
                    _listDataColumns += ";" + col.FieldName;
                    exportColumCount++;
                    // This also changes the header alignment of the grid itself, not only the
                    // export.
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }

            // ExcelCreate supplies the worksheet every later call writes to. Each helper returns
            // the sheet and the result is stored back into _xlWorkSheet, so the chain always works
            // on one current sheet.
            excelManagement._xlWorkSheet = excelManagement.ExcelCreate();
            excelManagement._xlWorkSheet = excelManagement.ExcelPageSetup(excelManagement._xlWorkSheet, "", "", "", "",
                true, 20, 20, 20, 40, true, true, true, false, false);

            (excelManagement._xlWorkSheet).get_Range("B1:Z10000", System.Reflection.Missing.Value).Font.Size = 10;

            // The layout depends on this value. Only "SELL" and "BUY" produce a body; any other
            // value returns a sheet with page setup and font size only.
            var vatType = rptData._oETCData[0].ToString();

            // Negative row handles address the grid's group rows, so -1 to -5 are the first five
            // groups. Two leading characters are cut from each display text, and each text must be
            // at least 2 characters long or Substring throws. The trimmed text must match
            // CHIT_ITEM exactly for rows to sort into that category.
            var groupText1 = gv.GetGroupRowDisplayText(-1);
            // Worked example: a display text of exactly 2 characters becomes an empty string after
            // the cut. That empty text then matches every row whose trimmed CHIT_ITEM is empty,
            // including DBNull values, because ToString on DBNull yields an empty string.
            groupText1 = groupText1.Substring(2, groupText1.Length - 2).Trim();
            var groupText2 = gv.GetGroupRowDisplayText(-2);
            groupText2 = groupText2.Substring(2, groupText2.Length - 2).Trim();
            var groupText3 = gv.GetGroupRowDisplayText(-3);
            groupText3 = groupText3.Substring(2, groupText3.Length - 2).Trim();
            var groupText4 = gv.GetGroupRowDisplayText(-4);
            groupText4 = groupText4.Substring(2, groupText4.Length - 2).Trim();
            var groupText5 = gv.GetGroupRowDisplayText(-5);
            groupText5 = groupText5.Substring(2, groupText5.Length - 2).Trim();

            // The lists hold references to rows of dt, not copies, and keep the table's row order.
            // List n feeds category n of the layout loop, so each chitNRows must stay paired with
            // its groupTextN.
            List<DataRow> chit1Rows = new List<DataRow>();
            List<DataRow> chit2Rows = new List<DataRow>();
            List<DataRow> chit3Rows = new List<DataRow>();
            List<DataRow> chit4Rows = new List<DataRow>();
            List<DataRow> chit5Rows = new List<DataRow>();

            // chitInfo and duplicateCheckingRow are reassigned at the top of every layout pass, so
            // their starting values never reach the sheet.
            string chitInfo = string.Empty;

            // This only points at the list of the category being written, and is never copied.
            List<DataRow> duplicateCheckingRow = new List<DataRow>();

            // The DataSource must be a DataView, or the cast throws. Rows are read from the
            // underlying table, so their order follows the table and not the grid's current sort.
            DataTable dt = ((DataView)gv.DataSource).Table;

            // Each table row is visited exactly once in index order, which fixes the order of rows
            // within each category list.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow curDr = dt.Rows[i];
                // Trimming here mirrors the Trim on the group texts, so stray spaces on either
                // side do not prevent a match. The == comparison is still ordinal and
                // case-sensitive.
                var chitGroup = curDr["CHIT_ITEM"].ToString().Trim();


                // Rows that checkRowEmpty reports empty for this VAT type are dropped before
                // categorizing, so they get no number and add nothing to a subtotal.
                if (checkRowEmpty(curDr, vatType))
                {
                    continue;
                }


                // The chain stops at the first match. If two group texts are equal, every matching
                // row goes to the lower-numbered category, and the later category gets only its
                // title and a zero subtotal.
                if (chitGroup == groupText1)
                {
                    chit1Rows.Add(curDr);
                }
                else if (chitGroup == groupText2)
                {
                    chit2Rows.Add(curDr);
                }
                else if (chitGroup == groupText3)
                {
                    chit3Rows.Add(curDr);
                }
                else if (chitGroup == groupText4)
                {
                    chit4Rows.Add(curDr);
                }
                else
                {
                    // Every remaining row lands here, including rows that match none of the first
                    // four group texts, so category 5 also catches unmatched values.
                    chit5Rows.Add(curDr);
                }
            }

            // vatType is compared exactly and case-sensitively, and it cannot equal both strings,
            // so at most one of the two branches runs.
            if (vatType == "SELL")
            {
                // Whole-column number formats are set before any value is written, so the strings
                // written later keep their written form.
                Microsoft.Office.Interop.Excel.Range range = excelManagement._xlWorkSheet.get_Range("C:E", System.Reflection.Missing.Value);
                // Text format keeps invoice, serial and VAT numbers exactly as written.
                // Numeric-looking strings would otherwise lose leading zeros or turn into numbers.
                range.NumberFormat = "@";

                range = excelManagement._xlWorkSheet.get_Range("L:L", System.Reflection.Missing.Value);
                range.NumberFormat = "@";

                // Column F gets dates already formatted as dd/MM/yyyy strings, so text format
                // stops Excel from reinterpreting them by locale.
                range = excelManagement._xlWorkSheet.get_Range("F:F", System.Reflection.Missing.Value);
                range.NumberFormat = "@";

                range = excelManagement._xlWorkSheet.get_Range("G:I", System.Reflection.Missing.Value);
                range.NumberFormat = "@";

                // The header must hold at least two CRLF-separated lines (company, address), or
                // indexing throws.
                var myLangComInfoSplit = rptData._sLHeader.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                // Only the first two parts are used, so any third or later header line is ignored.
                var company = myLangComInfoSplit[0];
                var companyIndex = company.IndexOf(":");
                var address = myLangComInfoSplit[1];


                // The company line goes to B2 and the address to B3. For a company line "Name:
                // ABC" the colon is at index 4, so the bold run applied below starts at position
                // 6, the space before ABC. A length of company.Length simply runs to the end of
                // the text.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, company, 2, 2, 12.75, "B2", true, 2,
                    true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, address, 3, 2, 12.75, "B3", true, 2,
                    true, ExcelManagement.TextAlignType.LEFTAlign);


                // get_Characters is 1-based, so the bold run starts two characters after the
                // colon. Without a colon IndexOf returns -1, the start becomes 1, and the whole
                // line is bold.
                excelManagement._xlWorkSheet.get_Range("B2", System.Reflection.Missing.Value)
                    .get_Characters(companyIndex + 2, company.Length).Font.Bold = true;

                // Italic and wrapping apply to the whole B3 cell, so a long address breaks into
                // several lines inside it, which the taller row 3 set below has room for.
                excelManagement._xlWorkSheet.get_Range("B3", System.Reflection.Missing.Value).Font.Italic = true;
                excelManagement._xlWorkSheet.get_Range("B3", System.Reflection.Missing.Value).WrapText = true;

                // Size 9 replaces the size 10 given earlier to B1:Z10000, because the later
                // assignment wins for B2 and B3.
                excelManagement._xlWorkSheet.get_Range("B2:B3", System.Reflection.Missing.Value).Font.Size = 9;


                // Row 3 is made taller to fit the wrapped, italic address.
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationHeight(excelManagement._xlWorkSheet, 37.5, "O3");


                // The date info needs at least two CRLF-separated lines.
                var myLangComInfoSplits = rptData._sDateInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                // The title goes to B4 and the first two period lines to B5 and B6. Any further
                // period lines are dropped.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._sTitle, 4, 2, 0, "B4", true, 9, true
                    , ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplits[0], 5, 2, 12.75, "B5", true, 9, true
                    , ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplits[1], 6, 2, 12.75, "B6", true, 9, true
                    , ExcelManagement.TextAlignType.CENTER);


                // Bold and size 11 are applied after the title is written, which makes B4 larger
                // than the size-9 company lines above it.
                excelManagement._xlWorkSheet.get_Range("B4", System.Reflection.Missing.Value).Font.Bold = true;
                excelManagement._xlWorkSheet.get_Range("B4", System.Reflection.Missing.Value).Font.Size = 11;




                // The custom info needs at least two CRLF-separated lines.
                var myLangComInfoSplitss = rptData._sCustomInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                // Custom info fills B9 and B10, and currency info goes to B12 aligned right. Rows
                // 7, 8 and 11 get no text and keep the fixed 12.75 height set on O6:O12 below.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitss[0].ToString(), 9, 2, 0, "B9", true, 9,
                    true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitss[1].ToString(), 10, 2, 0, "B10", true, 9,
                    true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._sCurrencyInfo, 12, 2, 0, "B12", true, 9,
                    true, ExcelManagement.TextAlignType.RIGHAlign);



                // This builds a three-row header block. Most captions span rows 13 to 15, while
                // C13:F14 is a shared banner above four sub-captions on row 15.
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 2], excelManagement._xlWorkSheet.Cells[15, 2]).Merge(System.Reflection.Missing.Value);
                // The merged areas cover B to K, columns 2 to 11. Each caption written below
                // targets the top-left cell of its merged area, except C15 to F15, which sit under
                // the C13:F14 banner.
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 3], excelManagement._xlWorkSheet.Cells[14, 6]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 7], excelManagement._xlWorkSheet.Cells[15, 7]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 8], excelManagement._xlWorkSheet.Cells[15, 8]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 9], excelManagement._xlWorkSheet.Cells[15, 9]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 10], excelManagement._xlWorkSheet.Cells[15, 10]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 11], excelManagement._xlWorkSheet.Cells[15, 11]).Merge(System.Reflection.Missing.Value);

                // Rows 6 to 12 get a fixed height through column O, which holds no data.
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationHeight(excelManagement._xlWorkSheet, 12.75, "O6:O12");

                // Captions are read from the grid by field name, so each field must exist in
                // gv.Columns whether or not it is visible. The sheet header shows the grid's
                // current caption text.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["NO_STT"].Caption, 13, 2, 0, "B13", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["INVOICE_NM"].Caption, 15, 3, 0, "C15", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["SERIAL_NO"].Caption, 15, 4, 0, "D15", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["VAT_NO"].Caption, 15, 5, 0, "E15", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["VAT_YMD"].Caption, 15, 6, 0, "F15", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["BUYER_NM"].Caption, 13, 7, 0, "G13", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["BUY_DUTYNO"].Caption, 13, 8, 0, "H13", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["DESCRIPTION"].Caption, 13, 9, 0, "I13", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["AMOUNT_VAT_EXCLUDED"].Caption , 13, 10, 0, "J13", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, 
                    gv.Columns["ETC"].Caption, 13, 11, 0, "K13", false, 1, true, ExcelManagement.TextAlignType.CENTER);

                // i from 1 to 10 writes columns 2 to 11, so B16 gets "(1)" and K16 gets "(10)",
                // one number per table column.
                for (int i = 1; i < 11; i++)
                {
                    // The leading apostrophe stores "(1)" as literal text, because Excel would
                    // otherwise read a bracketed number as a negative value.
                    excelManagement._xlWorkSheet.Cells[16, i + 1] = string.Format("'({0})", i.ToString());
                }


                // Falls back to an English caption when the language key resolves to an empty
                // string.
                var t_ll = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_COL_EB", true);
                t_ll = t_ll == "" ? "Output invoice and document" : t_ll;
                // The caption or its fallback goes into C13, the top-left cell of the merged
                // C13:F14 banner above the four sub-captions on row 15.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    t_ll, 13, 3, 0, "C13", false, 1, true, ExcelManagement.TextAlignType.CENTER);

                // This bolds the merged NO_STT caption cell. Rows 13 to 15 across B to P are
                // bolded again after the table is drawn.
                excelManagement._xlWorkSheet.get_Range("B13:B14", System.Reflection.Missing.Value).Font.Bold = true;


                // Row 17 is the first category title row, directly under the (1)..(10) numbering
                // row.
                int curRow = 17;
                // These strings collect the J-column addresses of the subtotal rows while the loop
                // runs. After the table they become the formulas of the three summary lines.
                string moneyCalCell1 = string.Empty;
                string moneyCalCell2 = string.Empty;
                string moneyCalCell3 = string.Empty;

                // The loop always makes five passes, j from 1 to 5, and writes every category,
                // even an empty one, as a title row, its data rows and a subtotal row.
                for (int j = 1; j < 6; j++)
                {
                    if (j == 1)
                    {
                        chitInfo = groupText1;
                        duplicateCheckingRow = chit1Rows;
                    }
                    else if (j == 2)
                    {
                        chitInfo = groupText2;
                        duplicateCheckingRow = chit2Rows;
                    }
                    else if (j == 3)
                    {
                        chitInfo = groupText3;
                        duplicateCheckingRow = chit3Rows;
                    }
                    else if (j == 4)
                    {
                        chitInfo = groupText4;
                        duplicateCheckingRow = chit4Rows;
                    }
                    else
                    {
                        chitInfo = groupText5;
                        duplicateCheckingRow = chit5Rows;
                    }

                    excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[curRow, 2], excelManagement._xlWorkSheet.Cells[curRow, 9]).Merge(System.Reflection.Missing.Value);

                    excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                        chitInfo, curRow, 2, 0, string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    // The total restarts for each category.
                    double totalMonery = 0;
                    int order = 0;
                    // Worked example: a category whose title is on row 17 and that holds three
                    // rows writes data on rows 18, 19 and 20, numbered 1 to 3. Its subtotal then
                    // lands on row 21 and the next title on row 22.
                    for (int i = 0; i < duplicateCheckingRow.Count; i++)
                    {

                        DataRow dr = duplicateCheckingRow[i];
                        curRow++;
                        // Numbering restarts at 1 in each category.
                        order++;

                        excelManagement._xlWorkSheet.Cells[curRow, 2] = order.ToString();

                        excelManagement._xlWorkSheet.get_Range(string.Format("B{0}", curRow), System.Reflection.Missing.Value).HorizontalAlignment =
                            Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                        excelManagement._xlWorkSheet.Cells[curRow, 3] = dr["INVOICE_NM"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 4] = dr["SERIAL_NO"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 5] = dr["VAT_NO"].ToString();
                        // The cast throws if VAT_YMD is DBNull or not a DateTime.
                        excelManagement._xlWorkSheet.Cells[curRow, 6] =
                            ((DateTime)dr["VAT_YMD"]).ToString("dd/MM/yyyy");
                        // BUYER_NM and BUY_DUTYNO fill G and H. The BUY branch puts SALE_NM and
                        // SALE_DUTYNO in these columns instead.
                        excelManagement._xlWorkSheet.Cells[curRow, 7] = dr["BUYER_NM"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 8] = dr["BUY_DUTYNO"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 9] = dr["DESCRIPTION"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 10] = dr["AMOUNT_VAT_EXCLUDED"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 11] =dr["ETC"].ToString();

                        // The subtotal is summed in code, not as a formula, so later edits to J
                        // cells in a category do not update it. The grand-total lines below do
                        // follow the J cells.
                        totalMonery += ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                    }

                    // The subtotal row comes directly after the last data row, or directly after
                    // the title when the category is empty.
                    curRow++;

                    // The label comes from the ReportManager singleton's _rptStruct._totalStr, so
                    // every category's subtotal row shows the same text in B.
                    excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._totalStr, curRow, 2, 0, 
                        string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.NONE);

                    // The value is totalMonery.ToString(). Rows of 100 and 250 give "350", and an
                    // empty category gives "0".
                    excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                        totalMonery.ToString(), curRow, 10, 0, string.Format("I{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.NONE);

                    // Bold covers B through P of the subtotal row.
                    excelManagement._xlWorkSheet.get_Range(string.Format("B{0}:P{1}", curRow, curRow), System.Reflection.Missing.Value).Font.Bold = true;


                    // This builds the grand-total formula from all five subtotal cells. With five
                    // empty categories, headers sit on rows 17, 19, 21, 23 and 25 and subtotals on
                    // 18, 20, 22, 24 and 26. That gives "J18+J20+J22+J24+J26".
                    moneyCalCell1 += moneyCalCell1 == string.Empty ? string.Format("J{0}", curRow) : "+" + string.Format("J{0}", curRow);

                    // Worked example with data: if category 1 holds three rows its subtotal is
                    // J21, and with the other categories empty the later subtotals fall on rows
                    // 23, 25, 27 and 29. moneyCalCell1 then becomes "J21+J23+J25+J27+J29" and
                    // moneyCalCell2 becomes "J23+J25+J27+J29".
                    if(j > 1 && j < 6)
                    {
                        // Categories 2 to 5 only. With the empty layout above this is
                        // "J20+J22+J24+J26".
                        moneyCalCell2 += moneyCalCell2 == string.Empty ? string.Format("J{0}", curRow) : "+" + string.Format("J{0}", curRow);

                    }

                    // moneyCalCell3 holds only the first category's subtotal address, for example
                    // J18 when that category is empty.
                    if(j == 1)
                        moneyCalCell3 = string.Format("J{0}", curRow);

                    // After the fifth subtotal curRow stays on that row, so the border range below
                    // ends exactly on the last subtotal.
                    if (j != 5)
                        curRow++;

                }



                // Borders, black colour and wrapping all cover B13 through column K of the last
                // subtotal row, so the framed table grows with the number of data rows.
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 2], 
                    excelManagement._xlWorkSheet.Cells[curRow, 11]).Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 2],
                    excelManagement._xlWorkSheet.Cells[curRow, 11]).Borders.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);

                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 2],
                    excelManagement._xlWorkSheet.Cells[curRow, 11]).WrapText = true;

                excelManagement._xlWorkSheet.get_Range("B13:P15", System.Reflection.Missing.Value).Font.Bold = true;
                // Leaves one blank row between the bordered table and the summary lines.
                curRow++;
                curRow++;

                // _oETCData must hold at least four items: index 0 is the VAT type and indexes 1
                // to 3 supply the three summary labels. Each label is written in B, with its
                // formula in H of the same row.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._oETCData[1].ToString(), 
                 curRow, 2, 0, string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);


                // Totals are formulas over the subtotal cells, so they recalculate if a subtotal
                // is changed in the workbook.
                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).NumberFormat = "#,##0";
                // With every category empty, the first line becomes =J18+J20+J22+J24+J26, the
                // second =J18 and the third =J20+J22+J24+J26. The first line therefore always
                // equals the sum of the other two.
                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).Formula = string.Format("={0}", moneyCalCell1);

                curRow++;

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._oETCData[2].ToString(),
                    curRow, 2, 0, string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).NumberFormat = "#,##0";
                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).Formula = string.Format("={0}", moneyCalCell3);


                curRow++;

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._oETCData[3].ToString(),
                    curRow, 2, 0, string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                
                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).NumberFormat = "#,##0";
                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).Formula = string.Format("={0}", moneyCalCell2);


                // The signature text needs at least three CRLF-separated lines. The fourth
                // signature line comes from _sRSignature_SUB.
                var myLangComInfoSplitsss = rptData._sRSignature.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                // curRow moves one row below the third summary line. The four signature lines then
                // sit at curRow to curRow + 3 in column I, and curRow itself stays on the first of
                // them.
                curRow++;
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitsss[0], curRow, 9, 0, 
                       string.Format("I{0}", curRow), true, 2,
                       true, ExcelManagement.TextAlignType.CENTER);

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitsss[1], 
                    curRow + 1, 9, 0, string.Format("i{0}", curRow + 1), true, 2,
                                    true, ExcelManagement.TextAlignType.CENTER);

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitsss[2],
                    curRow + 2, 9, 0, string.Format("i{0}", curRow + 2), true, 2,
                                    true, ExcelManagement.TextAlignType.CENTER);
                // _sRSignature_SUB is written as one string without splitting, so any line breaks
                // in it stay inside that single cell.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._sRSignature_SUB, 
                    curRow + 3, 9, 0, string.Format("i{0}", curRow + 3), true, 2,
                    true, ExcelManagement.TextAlignType.CENTER);


                // Width 0 hides column A, so the visible layout starts at column B.
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 0, "A1");
                // Widths are set for B to K only, so L and later columns keep the sheet's default
                // width.
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 8.43, "B1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 9.57, "C1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 10.43, "D1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 10, "E1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 14.14, "F1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 20.29, "G1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 12.43, "H1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 12.57, "I1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 21.14, "J1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 14, "K1");



                (excelManagement._xlWorkSheet).PageSetup.Zoom = 100;
                // J18 is the first row that can hold data, since row 17 is always the first
                // category title.
                excelManagement.SetFormatExcel("J18", "J" + curRow, "VND");

                (excelManagement._xlWorkSheet).get_Range("B16:K16", System.Reflection.Missing.Value).NumberFormat = "@";

                (excelManagement._xlWorkSheet).get_Range("B16:K16", System.Reflection.Missing.Value).HorizontalAlignment
                        = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }


            // The purchase layout mirrors the sales one, except the counterparty columns are
            // SALE_NM and SALE_DUTYNO and DUTY_RATE is added.
            if (vatType == "BUY")
            {
                // As in SELL, text formats are applied before any values are written. The K:K
                // setting below also covers the rate column, which SELL does not have.
                Microsoft.Office.Interop.Excel.Range range = excelManagement._xlWorkSheet.get_Range("C:E", System.Reflection.Missing.Value);
                range.NumberFormat = "@";

                range = excelManagement._xlWorkSheet.get_Range("L:L", System.Reflection.Missing.Value);
                range.NumberFormat = "@";

                range = excelManagement._xlWorkSheet.get_Range("F:F", System.Reflection.Missing.Value);
                range.NumberFormat = "@";

                // In the BUY layout column K holds DUTY_RATE, so it is kept as text like the other
                // identifier columns.
                range = excelManagement._xlWorkSheet.get_Range("K:K", System.Reflection.Missing.Value);
                range.NumberFormat = "@";

                range = excelManagement._xlWorkSheet.get_Range("G:I", System.Reflection.Missing.Value);
                range.NumberFormat = "@";

                // The header is parsed as in SELL: the header, date info and custom info each need
                // at least two CRLF-separated lines, and the colon in the company line sets where
                // the bold run in B2 starts.
                var myLangComInfoSplit = rptData._sLHeader.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                var company = myLangComInfoSplit[0];
                var companyIndex = company.IndexOf(":");
                var address = myLangComInfoSplit[1];


                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, company, 2, 2, 12.75, "B2", true, 2,
                    true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, address, 3, 2, 12.75, "B3", true, 2,
                    true, ExcelManagement.TextAlignType.LEFTAlign);


                excelManagement._xlWorkSheet.get_Range("B2", System.Reflection.Missing.Value)
                    .get_Characters(companyIndex + 2, company.Length).Font.Bold = true;

                excelManagement._xlWorkSheet.get_Range("B3", System.Reflection.Missing.Value).Font.Italic = true;
                excelManagement._xlWorkSheet.get_Range("B3", System.Reflection.Missing.Value).WrapText = true;

                excelManagement._xlWorkSheet.get_Range("B2:B3", System.Reflection.Missing.Value).Font.Size = 9;


                // Row 3 is set to 24.75 here, lower than the 37.5 in the SELL layout, and holds
                // the same wrapped italic address.
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationHeight(excelManagement._xlWorkSheet, 24.75, "O3");


                var myLangComInfoSplits = rptData._sDateInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._sTitle, 4, 2, 0, "B4", true, 9, true
                    , ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplits[0], 5, 2, 12.75, "B5", true, 9, true
                    , ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplits[1], 6, 2, 12.75, "B6", true, 9, true
                    , ExcelManagement.TextAlignType.CENTER);


                excelManagement._xlWorkSheet.get_Range("B4", System.Reflection.Missing.Value).Font.Bold = true;
                excelManagement._xlWorkSheet.get_Range("B4", System.Reflection.Missing.Value).Font.Size = 11;




                var myLangComInfoSplitss = rptData._sCustomInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitss[0].ToString(), 9, 2, 0, "B9", true, 9,
                    true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitss[1].ToString(), 10, 2, 0, "B10", true, 9,
                    true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._sCurrencyInfo, 12, 2, 0, "B12", true, 9,
                    true, ExcelManagement.TextAlignType.RIGHAlign);



                // These first seven merges repeat the SELL header block over B to K, so the shared
                // captions land in the same top-left cells.
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 2], excelManagement._xlWorkSheet.Cells[15, 2]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 3], excelManagement._xlWorkSheet.Cells[14, 6]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 7], excelManagement._xlWorkSheet.Cells[15, 7]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 8], excelManagement._xlWorkSheet.Cells[15, 8]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 9], excelManagement._xlWorkSheet.Cells[15, 9]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 10], excelManagement._xlWorkSheet.Cells[15, 10]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 11], excelManagement._xlWorkSheet.Cells[15, 11]).Merge(System.Reflection.Missing.Value);
                // The BUY layout has two more header columns, L and M, than SELL.
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 12], excelManagement._xlWorkSheet.Cells[15, 12]).Merge(System.Reflection.Missing.Value);
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 13], excelManagement._xlWorkSheet.Cells[15, 13]).Merge(System.Reflection.Missing.Value);

                // Captions again come from gv.Columns by field name. SALE_NM, SALE_DUTYNO and
                // DUTY_RATE must exist in the grid for this layout, as must the shared fields.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    gv.Columns["NO_STT"].Caption, 13, 2, 0, "B13", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    gv.Columns["INVOICE_NM"].Caption, 15, 3, 0, "C15", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    gv.Columns["SERIAL_NO"].Caption, 15, 4, 0, "D15", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    gv.Columns["VAT_NO"].Caption, 15, 5, 0, "E15", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    gv.Columns["VAT_YMD"].Caption, 15, 6, 0, "F15", false, 1, true, ExcelManagement.TextAlignType.CENTER);

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    gv.Columns["SALE_NM"].Caption, 13, 7, 0, "G13", false, 1, true, ExcelManagement.TextAlignType.CENTER);

                 excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    gv.Columns["SALE_DUTYNO"].Caption, 13, 8, 0, "H13", false, 1, true, ExcelManagement.TextAlignType.CENTER);

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                  gv.Columns["DESCRIPTION"].Caption, 13, 9, 0, "I13", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                  gv.Columns["AMOUNT_VAT_EXCLUDED"].Caption, 13, 10, 0, "J13", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                // DUTY_RATE takes K13 and ETC moves to L13, so from column K onward the captions
                // sit one column to the right of the SELL header.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                   gv.Columns["DUTY_RATE"].Caption, 13, 11, 0, "K13", false, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    gv.Columns["ETC"].Caption, 13, 12, 0, "L13", false, 1, true, ExcelManagement.TextAlignType.CENTER);

                // The numbering row still covers only B16 to K16, ten numbers, the same as in
                // SELL.
                for (int i = 1; i < 11; i++)
                {
                    excelManagement._xlWorkSheet.Cells[16, i + 1] = string.Format("'({0})", i.ToString());
                }


                var t_ll = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_COL_EB", true);
                t_ll = t_ll == "" ? "Output invoice and document" : t_ll;
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                    t_ll, 13, 3, 0, "C13", false, 1, true, ExcelManagement.TextAlignType.CENTER);

                excelManagement._xlWorkSheet.get_Range("B13:B14", System.Reflection.Missing.Value).Font.Bold = true;


                // From here the row plan matches SELL: category titles start on row 17, and curRow
                // advances through titles, data rows and subtotals in the same way.
                int curRow = 17;
                string moneyCalCell1 = string.Empty;
                string moneyCalCell2 = string.Empty;
                string moneyCalCell3 = string.Empty;

                for (int j = 1; j < 6; j++)
                {
                    if (j == 1)
                    {
                        chitInfo = groupText1;
                        duplicateCheckingRow = chit1Rows;
                    }
                    else if (j == 2)
                    {
                        chitInfo = groupText2;
                        duplicateCheckingRow = chit2Rows;
                    }
                    else if (j == 3)
                    {
                        chitInfo = groupText3;
                        duplicateCheckingRow = chit3Rows;
                    }
                    else if (j == 4)
                    {
                        chitInfo = groupText4;
                        duplicateCheckingRow = chit4Rows;
                    }
                    else
                    {
                        chitInfo = groupText5;
                        duplicateCheckingRow = chit5Rows;
                    }

                    excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[curRow, 2], excelManagement._xlWorkSheet.Cells[curRow, 9]).Merge(System.Reflection.Missing.Value);

                    excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                        chitInfo, curRow, 2, 0, string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    double totalMonery = 0;
                    int order = 0;
                    for (int i = 0; i < duplicateCheckingRow.Count; i++)
                    {

                        // Rows are written in table order, and order restarts at 1 in each
                        // category, as in SELL.
                        DataRow dr = duplicateCheckingRow[i];
                        curRow++;
                        order++;

                        excelManagement._xlWorkSheet.Cells[curRow, 2] = order.ToString();

                        excelManagement._xlWorkSheet.get_Range(string.Format("B{0}", curRow), System.Reflection.Missing.Value).HorizontalAlignment =
                            Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                        excelManagement._xlWorkSheet.Cells[curRow, 3] = dr["INVOICE_NM"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 4] = dr["SERIAL_NO"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 5] = dr["VAT_NO"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 6] = 
                            ((DateTime)dr["VAT_YMD"]).ToString("dd/MM/yyyy");
                        excelManagement._xlWorkSheet.Cells[curRow, 7] = dr["SALE_NM"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 8] = dr["SALE_DUTYNO"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 9] = dr["DESCRIPTION"].ToString();
                        // The amount still goes to J, column 10, so the subtotal addresses
                        // collected below keep pointing at J in this layout.
                        excelManagement._xlWorkSheet.Cells[curRow, 10] = dr["AMOUNT_VAT_EXCLUDED"].ToString();
                        // DUTY_RATE goes to K and ETC moves to L, one column right of the SELL
                        // layout.
                        excelManagement._xlWorkSheet.Cells[curRow, 11] = dr["DUTY_RATE"].ToString();
                        excelManagement._xlWorkSheet.Cells[curRow, 12] = dr["ETC"].ToString();
                        totalMonery += ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                    }

                    // The subtotal row follows the last data row, or the title when the category
                    // is empty, and shows the code-summed totalMonery.
                    curRow++;

                    excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._totalStr, curRow, 2, 0,
                        string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.NONE);

                    excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet,
                        totalMonery.ToString(), curRow, 10, 0, string.Format("I{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.NONE);

                    excelManagement._xlWorkSheet.get_Range(string.Format("B{0}:P{1}", curRow, curRow), System.Reflection.Missing.Value).Font.Bold = true;


                    // The three address strings build up exactly as in SELL: all five subtotals,
                    // category 1 alone, and categories 2 to 5.
                    moneyCalCell1 += moneyCalCell1 == string.Empty ? string.Format("J{0}", curRow) : "+" + string.Format("J{0}", curRow);

                    if (j > 1 && j < 6)
                    {
                        moneyCalCell2 += moneyCalCell2 == string.Empty ? string.Format("J{0}", curRow) : "+" + string.Format("J{0}", curRow);

                    }

                    if (j == 1)
                        moneyCalCell3 = string.Format("J{0}", curRow);

                    // After the fifth pass curRow stays on the last subtotal, so the border range
                    // below ends on it.
                    if (j != 5)
                        curRow++;

                }



                // Border, colour and wrapping cover B13 through column K of the last subtotal row.
                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 2],
                    excelManagement._xlWorkSheet.Cells[curRow, 11]).Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 2],
                    excelManagement._xlWorkSheet.Cells[curRow, 11]).Borders.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);

                excelManagement._xlWorkSheet.get_Range(excelManagement._xlWorkSheet.Cells[13, 2],
                    excelManagement._xlWorkSheet.Cells[curRow, 11]).WrapText = true;

                excelManagement._xlWorkSheet.get_Range("B13:P15", System.Reflection.Missing.Value).Font.Bold = true;
                curRow++;
                curRow++;

                // Here the summary labels come from _oETCData[1] to [3], as in the SELL branch.
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._oETCData[1].ToString(),
                 curRow, 2, 0, string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);


                // The summary formulas go in H with the #,##0 format, in the order: all
                // categories, then category 1, then categories 2 to 5.
                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).NumberFormat = "#,##0";
                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).Formula = string.Format("={0}", moneyCalCell1);

                curRow++;

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._oETCData[2].ToString(),
                    curRow, 2, 0, string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).NumberFormat = "#,##0";
                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).Formula = string.Format("={0}", moneyCalCell3);

                curRow++;

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._oETCData[3].ToString(), 
                    curRow, 2, 0, string.Format("B{0}", curRow), false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).NumberFormat = "#,##0";
                excelManagement._xlWorkSheet.get_Range(string.Format("H{0}", curRow), System.Reflection.Missing.Value).Formula = string.Format("={0}", moneyCalCell2);



                // _sRSignature must again split into at least three CRLF-separated parts, and
                // _sRSignature_SUB supplies the fourth line, all placed in column I.
                var myLangComInfoSplitsss = rptData._sRSignature.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                curRow++;
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitsss[0], 
                    curRow, 9, 0, string.Format("I{0}", curRow), true, 2,
                       true, ExcelManagement.TextAlignType.CENTER);

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitsss[1],
                    curRow + 1, 9, 0, string.Format("i{0}", curRow + 1), true, 2,
                                    true, ExcelManagement.TextAlignType.CENTER);

                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, myLangComInfoSplitsss[2],
                    curRow + 2, 9, 0, string.Format("i{0}", curRow + 2), true, 2,
                                    true, ExcelManagement.TextAlignType.CENTER);
                excelManagement._xlWorkSheet = excelManagement.ExcelDataInfoInput(excelManagement._xlWorkSheet, rptData._sRSignature_SUB,
                    curRow + 3, 9, 0, string.Format("i{0}", curRow + 3), true, 2,
                    true, ExcelManagement.TextAlignType.CENTER);

                // The widths are the same values as in the SELL layout, and column A is hidden
                // with width 0 here as well.
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 0, "A1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 8.43, "B1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 9.57, "C1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 10.43, "D1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 10, "E1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 14.14, "F1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 20.29, "G1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 12.43, "H1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 12.57, "I1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 21.14, "J1");
                excelManagement._xlWorkSheet = excelManagement.ExcelCellIntegrationWidth(excelManagement._xlWorkSheet, 14, "K1");



                (excelManagement._xlWorkSheet).PageSetup.Zoom = 100;
                // The range again starts at J18, the row directly below the first category title.
                excelManagement.SetFormatExcel("J18", "J" + curRow, "VND");

                (excelManagement._xlWorkSheet).get_Range("B16:K16", System.Reflection.Missing.Value).NumberFormat = "@";

                (excelManagement._xlWorkSheet).get_Range("B16:K16", System.Reflection.Missing.Value).HorizontalAlignment
                        = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            }

            // The caller receives the ExcelManagement holding the built worksheet.
            return excelManagement;
        }
    }
}
