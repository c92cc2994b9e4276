using System;
using System.Data;
using System.Windows.Forms;

using Utils;


using AccountManager;

using ValvaVio.ExcelClass;


using Microsoft.Office.Interop.Excel;
using Microsoft.Office;

namespace ValvaVio.ReportExportClass
{
    partial class VoucherExportClass
    {
        #region "엑셀 파일 생성"
        /// <summary>
        /// Builds one worksheet holding every voucher in rptData.dsData, with each voucher in its
        /// own fixed block of rows. The worksheet is then saved to rptData._sFilePath, and Excel is
        /// closed. Tables[0] holds one row per voucher, and Tables[1] holds the detail lines,
        /// linked to a voucher by GROUPCHITNO. bType only chooses the saved file format. The layout
        /// depends on rptData.bReportType and on the Common.Twince_Viet_Korean and Common.Twice
        /// flags.
        /// </summary>
        public void SetExportExcel_management(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            // The label text is kept in Tag with the dots removed, so setProgress can rebuild the
            // label from a fixed base text on every step.
            Labelprogress.Tag = Labelprogress.Text.Replace(".", "");
            // Progress total is four steps per voucher plus one per detail line. For example, 3
            // vouchers with 5 detail lines in all give 3 * 4 + 5 = 17 steps.
            int itermCnt = rptData.dsData.Tables[0].Rows.Count * 4 + rptData.dsData.Tables[1].Rows.Count;

            // Stays true only until the first block of a pass is placed, so the first voucher
            // keeps iAccRow at 0 and starts on sheet row 1. Each later voucher is shifted by the
            // layout's block height.
            bool bFirst = true;
            // Step counter passed by ref to setProgress. In the layouts that count detail lines,
            // four steps per voucher plus one per detail line bring it up to itermCnt after the
            // last voucher.
            int count = 0;

            // Offset of the current voucher block. Every block-relative row is added to it. For
            // example, in the 46-row plain layout the third voucher's header row 1 lands on sheet
            // row 1 + 2 * 46 = 93.
            int iAccRow = 0;
            // Filled in for the optional Interop arguments of SaveAs and Close below.
            object misValue = System.Reflection.Missing.Value;
            // The thread culture is forced to en-US before any Interop call, so number and date
            // text sent to Excel is parsed the same way on every machine.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The saved culture is put back in the finally block, so the caller's thread gets its
            // own culture again even when building the sheet throws.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // This try has no catch. An exception while building the sheet still reaches the
            // caller, but only after the finally block has closed the workbook, quit Excel and
            // restored the culture.
            try
            {
            // Every later write goes to the worksheet stored in excelManager._xlWorkSheet. The
            // save at the end uses excelManager._xlWorkBook from the same manager, so both have to
            // come from this one ExcelManagement instance.
            excelManager._xlWorkSheet = excelManager.ExcelCreate();

            // The two report types use different margins, orientation and fit settings. Everything
            // written below assumes the page setup chosen here.
            if (rptData.bReportType)
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, "", "", "", "", false, 0, 0, 20, 0, true, false, false, true, false);
            else
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, "", "", "", "", true, 0, 10, 0, 0, true, true, false, true, true);
            // Sets the base font size for the whole used area. Later Font.Size calls override it
            // only for specific cells.
            excelManager._xlWorkSheet.get_Range("A1", "Z10000").Font.Size = 11;

            // True selects the layouts that always draw a bordered detail table under a fixed
            // customer block. False selects either the compact three-line layout, which has no
            // detail table, or the layout that decides for each voucher whether its detail table
            // is drawn.
            if (rptData.bReportType)
            {
                // In the two-language layout, every voucher is written once from dsData and then
                // again from dsData_Kor, further down the same sheet.
                if (Common.Twince_Viet_Korean)
                {
                    // Each voucher is rendered twice in this layout, so the progress total is
                    // doubled to match.
                    itermCnt *= 2;
                    // A 20-point left margin is set after ExcelPageSetup, so it replaces whatever
                    // left margin the page setup gave this layout.
                    excelManager._xlWorkSheet.PageSetup.LeftMargin = 20;
                    // Vietnamese pass. One block is written per row of dsData.Tables[0], in table
                    // order, and the Korean blocks follow only after all of these.
                    foreach (DataRow dr in rptData.dsData.Tables[0].Rows)
                    {
                        if (!bFirst)
                        {
                            // Each voucher takes a 47-row block. iAccRow is the offset of the
                            // current block, and every row number below is relative to it.
                            iAccRow += 47;
                        }

                        bFirst = false;
                        #region "베트남어 입력"
                        // The company header is split into lines by ParsingConvert. Indices 0 to 2
                        // must exist, or this throws.
                        string[] strHeader = this.ParsingConvert(rptData._sLHeader);
                        // strHeader[0] goes on block row 1 and strHeader[1] and strHeader[2] on
                        // rows 2 and 3, all starting in column A.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[0], 1 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[1].Trim(), 2 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[2].Trim(), 3 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // Only the first header line is bold.
                        excelManager._xlWorkSheet.get_Range("A" + (1 + iAccRow).ToString(), "A" + (1 + iAccRow).ToString()).Font.Bold = true;
                        excelManager._xlWorkSheet.get_Range("A" + (1 + iAccRow).ToString(), "A" + (1 + iAccRow).ToString()).Font.Bold = true;

                        // Carriage returns are removed first, so both CRLF and LF text split into
                        // the same lines. Only the first line is written.
                        string[] strLH = ((string)dr["HEADER"]).Replace("\r", "").Split('\n');
                        // Only strLH[0] is written, at G on block row 1, and any further HEADER
                        // lines are dropped. The explicit string cast throws if HEADER holds
                        // DBNull.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strLH[0], 1 + iAccRow, 7, 0, "G" + (1 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        // Merges G:J across rows 2 and 3 of the block, so the area below the
                        // right-hand header reads as one cell.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[2 + iAccRow, 7], excelManager._xlWorkSheet.Cells[3 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);
                        // The voucher title goes on block row 5 from column D, between the header
                        // lines above and the two date rows below.
                        excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, dr["TITLE"].ToString(), 5 + iAccRow, 4, true, 14, 18, "D" + (5 + iAccRow).ToString(), 3);
                        // strDate[0] and strDate[1] are used on rows 6 and 7, so DATE has to yield
                        // at least two parts. The string cast throws on DBNull.
                        string[] strDate = this.ParsingConvert((string)dr["DATE"]);
                        // This is step 1 of the four steps per voucher counted in itermCnt.
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);

                        // ch holds the absolute row of the first date line, so the italic and bold
                        // on D:G below hit the same row as that date.
                        int ch = 6 + iAccRow;
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[0], 6 + iAccRow, 4, 15, "D" + (6 + iAccRow).ToString(), 3);
                        excelManager._xlWorkSheet.get_Range("D" + ch, "G" + ch).Font.Italic = true;
                        excelManager._xlWorkSheet.get_Range("D" + ch, "G" + ch).Font.Bold = true;
                        // strDate[1] goes on block row 7. It is not given the italic and bold
                        // applied to row 6.
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[1], 7 + iAccRow, 4, 15, "D" + (7 + iAccRow).ToString(), 3);
                        // Merges H:J across rows 6 to 8, so the voucher number text has room next
                        // to the dates.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[6 + iAccRow, 8], excelManager._xlWorkSheet.Cells[8 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);

                        // CHIT_NO and CHITINFO are read with ToString, so a DBNull value gives an
                        // empty string rather than an exception.
                        string Chit_No = dr["CHIT_NO"].ToString();
                        // Only the first CRLF-separated line of CHITINFO is used as the label.
                        // Text that uses bare LF separators stays one part, so all of it becomes
                        // the label.
                        string[] sChitInfo = dr["CHITINFO"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        // Double spaces used as padding in the source text are removed before the
                        // voucher number is appended.
                        string strChit_Info = sChitInfo[0].Replace("  ", "");
                        string strChit = "";
                        // One space joins the label and the number, and the character offsets
                        // worked out below count on that layout of strChit.
                        strChit = strChit_Info + " " + Chit_No;
                        // The result is a 1-based start for get_Characters: the character after ":
                        // ". For "Voucher No: 123", IndexOf(':') is 10, so si_Chit is 13, which is
                        // the '1'. If there is no colon, IndexOf returns -1 and the bold starts at
                        // character 2.
                        int si_Chit = strChit.IndexOf(":") + 3;
                        // The combined label and number go into H on the first date row, inside
                        // the H:J merge made just above.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strChit, 6 + iAccRow, 8, 0, "H" + (6 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // Only the voucher number part of the cell is bold. The length is one more
                        // than the number itself.
                        excelManager._xlWorkSheet.get_Range("H" + (6 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(si_Chit, Chit_No.Length + 1).Font.Bold = true;

                        // Voucher types "3" and "5" top-align the voucher number cell instead of
                        // using the default alignment.
                        if (rptData._sVoucherType == "3" || rptData._sVoucherType == "5")
                            excelManager._xlWorkSheet.get_Range("H" + (6 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;

                        // Customer text is split into lines. Indices 1 to 6 are used, so at least
                        // seven parts are needed.
                        string[] strCust = this.ParsingConvert(dr["CUSTOMER"].ToString());

                        // This is a 1-based start for get_Characters, one place after the colon.
                        // For "Type: X", IndexOf is 4, so ch_CType is 6, which is the space after
                        // the colon.
                        int ch_CType = strCust[4].ToString().IndexOf(":") + 2;
                        // This is a 0-based split point just past ": ". For "Pay: Cash", IndexOf
                        // is 3, so ch_PType is 5, pcheck is "Pay: " and cdata is "Cash".
                        int ch_PType = strCust[5].ToString().IndexOf(":") + 2;
                        // The label part goes to column A, and the value part goes to column C in
                        // its own merged range.
                        string pcheck = strCust[5].Substring(0, ch_PType);
                        // cdata is the rest of the line after ch_PType. With no colon, ch_PType is
                        // 1, so pcheck is the first character and cdata the remainder. An empty
                        // strCust[5] makes Substring(0, 1) throw.
                        string cdata = strCust[5].Substring(ch_PType, strCust[5].Length - ch_PType);

                        // strCust[0] is never written. The customer lines start with strCust[1] on
                        // block row 10.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[1], 10 + iAccRow, 1, 0, "A" + (10 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // The address line gets a 30-point row and a wide merge, so long text
                        // wraps instead of being cut off.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[2], 11 + iAccRow, 1, 30, "A" + (11 + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[3], 12 + iAccRow, 1, 0, "A" + (12 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // strCust[4] goes on row 13. Its bold part is set only after the cell is
                        // written, further down.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[4], 13 + iAccRow, 1, 0, "A" + (13 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // The payment label and value share row 14 with a 31.5-point height, so
                        // two wrapped lines fit.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, pcheck, 14 + iAccRow, 1, 31.5, "A" + (14 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                        // The payment value starts in column C on the same row as its label.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, cdata, 14 + iAccRow, 3, 31.5, "C" + (14 + iAccRow).ToString(), true, 6, true, ExcelManagement.TextAlignType.LEFTAlign);
                        // Advances progress once the customer lines and payment row are written.
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        // Bolds the customer-type value on row 13, starting just after its colon.
                        excelManager._xlWorkSheet.get_Range("A" + (13 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(ch_CType, strCust[4].ToString().Length).Font.Bold = true;
                        // The address cell on row 11 is aligned left and top, so wrapped lines
                        // start at the top of the 30-point row set above.
                        excelManager._xlWorkSheet.get_Range("A" + (11 + iAccRow).ToString(), System.Reflection.Missing.Value).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        excelManager._xlWorkSheet.get_Range("A" + (11 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;
                        // Wrapping is enabled across A:J of the address row, to match the merged
                        // range written above.
                        excelManager._xlWorkSheet.get_Range("A" + (11 + iAccRow).ToString(), "J" + (11 + iAccRow).ToString()).WrapText = true;

                        // Justify vertical alignment spreads the wrapped payment label over its
                        // 31.5-point row.
                        excelManager._xlWorkSheet.get_Range("A" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;

                        // The payment value in column C is shown smaller, bold and italic, to set
                        // it apart from its label.
                        excelManager._xlWorkSheet.get_Range("C" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                        excelManager._xlWorkSheet.get_Range("C" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;
                        excelManager._xlWorkSheet.get_Range("C" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 10;
                        excelManager._xlWorkSheet.get_Range("C" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                        excelManager._xlWorkSheet.get_Range("C" + (14 + iAccRow).ToString(), "J" + (14 + iAccRow).ToString()).WrapText = true;
                        // strCust[6], the last customer line used, goes on block row 15. Row 16 is
                        // left empty before the detail header.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[6], 15 + iAccRow, 1, 0, "A" + (15 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);

                        // Row 17 of the block is the column header row. Detail lines start at row
                        // 18.
                        int count_row = 17;
                        // Single quotes are doubled so a group number that contains a quote does
                        // not break the DataTable.Select filter.
                        DataRow[] sr = rptData.dsData.Tables[1].Select(string.Format("GROUPCHITNO='{0}'", dr["GROUPCHITNO"].ToString().Replace("'", "''")));

                        #region "항목기입"
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[0], 17 + iAccRow, 1, 0, "A" + (17 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[5], 17 + iAccRow, 5, 0, "E" + (17 + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[1], 17 + iAccRow, 8, 0, "H" + (17 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[2], 17 + iAccRow, 9, 0, "I" + (17 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[3], 17 + iAccRow, 10, 0, "J" + (17 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        // The whole header row A:J is made bold after the five titles are written.
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                        #endregion 

                        #region "항목 기입 부분"
                        // This is step 2 per voucher. Each detail line then adds one more step, as
                        // counted in itermCnt.
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        // Each detail line takes the next row under the header, in the order
                        // DataTable.Select returned them. With n lines, the notes end up on block
                        // row 17 + n + 1 + 1 + 5 = n + 24, which stays inside the 47-row block
                        // only while n is at most 23.
                        for (int i = 0; i < sr.Length; i++)
                        {
                            count_row += 1;
                            // The description starts in column A of the new row.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Description"].ToString(), count_row + iAccRow, 1, 0, "A" + (count_row + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                            // The row is switched to text format before the amounts are written,
                            // so Excel keeps the strings exactly as given and does not reparse
                            // them as numbers.
                            excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).NumberFormat = "@";

                            // The account name from MG_NM goes to column 5, between the
                            // description and the amount columns.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["MG_NM"].ToString(), count_row + iAccRow, 5, 0, "A" + (count_row + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Debit"].ToString(), count_row + iAccRow, 8, 0, "H" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Credit"].ToString(), count_row + iAccRow, 9, 0, "I" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            // Debit and Credit are centred in H and I, and Amount is right-aligned
                            // in J. Each is the ToString of the column value, so DBNull shows as
                            // an empty cell.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Amount"].ToString(), count_row + iAccRow, 10, 0, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                            setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        }
                        // Moves to the total row, which sits directly after the last detail line.
                        count_row += 1;
                        // The bordered range runs from the header row to the total row. With 3
                        // lines, count_row ends at 21, so the range is rows 17 to 21 of the block.
                        // With no lines, it covers only rows 17 and 18.
                        SetWrapTextAndBorderForDetail("A" + (count_row - sr.Length - 1 + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString());
                        #endregion

                        // The total label is merged across A:H, so only column J holds the amount.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[4].Trim(), count_row + iAccRow, 1, 0, "A" + (count_row + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.CENTER);
                        // The total cells are text-formatted before the total is written, for the
                        // same reason as the detail rows.
                        excelManager._xlWorkSheet.get_Range("I" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).NumberFormat = "@";
                        // TOTAL comes from the voucher row itself and is not summed from the
                        // detail lines. It is written with a 15.75-point row argument.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["TOTAL"].ToString(), count_row + iAccRow, 10, 15.75, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                        // Bold is applied after the total is written, across the whole A:J row.
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;

                        // The sign date goes on the row right after the total.
                        count_row += 1;
                        // Each tab is replaced by ten spaces, because a cell does not show tab
                        // stops.
                        string Sign_Date = ((string)dr["SIGNDATE"]).Replace("\t", "          ");
                        // The sign date is right-aligned from column G.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Sign_Date, count_row + iAccRow, 7, 0, "G" + (count_row + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet.get_Range("G" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;

                        // The signature text holds a title on its first line and an optional
                        // second line. The cleaned text is stored back into rptData, so later
                        // vouchers reuse it.
                        rptData._sLSignature = rptData._sLSignature.Replace("\r", "");
                        // The split is on LF only, after the CR removal above. An empty signature
                        // gives one empty part, and that part is still written one row below the
                        // sign date.
                        string[] strSignature = rptData._sLSignature.Split('\n');
                        // The first title line goes one row below the sign date in column A, and
                        // the second line, when there is one, one row lower.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[0], count_row + 1 + iAccRow, 1, 15, "A" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        // The second line is written only when the text has one.
                        if (strSignature.Length > 1)
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[1], count_row + 2 + iAccRow, 1, 15, "A" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);

                        // An explicit signer name takes priority. Otherwise the last line of the
                        // signature text is used, but only when there is more than one line and
                        // that line is not empty.
                        if (rptData._sLSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName.Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);
                        else if (strSignature[strSignature.Length - 1] != string.Empty && strSignature.Length != 1) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, strSignature[strSignature.Length - 1].Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);

                        // This is step 3 per voucher.
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);

                        // The E column titles come from _sRSignature_SUB, which is cleaned in
                        // place the same way. Later vouchers therefore split text that is already
                        // clean, and a null value makes Replace throw.
                        rptData._sRSignature_SUB = rptData._sRSignature_SUB.Replace("\r", "");
                        string[] strSignature_sub = rptData._sRSignature_SUB.Split('\n');
                        // The sub signature's titles sit in column E, between the left signature
                        // in A and the right one in I.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[0], count_row + 1 + iAccRow, 5, 15, "E" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strSignature_sub.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[1], count_row + 2 + iAccRow, 5, 15, "E" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        // The sub-signer name is trimmed before the empty check, so a name made
                        // only of spaces is skipped.
                        if (rptData._sRSignatureSubName.Trim() != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName.Trim(), count_row + 1 + iAccRow, 5, "E", 1, true, true, 5);

                        rptData._sRSignature = rptData._sRSignature.Replace("\r", "");
                        string[] strRSignature = rptData._sRSignature.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[0], count_row + 1 + iAccRow, 9, 15, "I" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strRSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[1], count_row + 2 + iAccRow, 9, 15, "I" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        // Unlike the sub-signer, this name is compared without Trim. A name made
                        // only of spaces still calls SetSignature, with an empty trimmed string.
                        if (rptData._sRSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName.Trim(), count_row + 1 + iAccRow, 9, "I", 1, true, true, 5);

                        // Resets the sign-date and signature title rows to 11 points after the
                        // helper calls above.
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + 1 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 11;

                        // The notes go five rows below the sign date, leaving space for the
                        // signatures.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["ETC"].ToString(), count_row + 5 + iAccRow, 2, 31.5, "B" + (count_row + 5 + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                        // The notes cell wraps and drops to a 10-point font, replacing the
                        // 11-point base size.
                        excelManager._xlWorkSheet.get_Range("B" + (count_row + 5 + iAccRow).ToString(), "B" + (count_row + 5 + iAccRow).ToString()).WrapText = true;
                        excelManager._xlWorkSheet.get_Range("B" + (count_row + 5 + iAccRow).ToString(), "B" + (count_row + 5 + iAccRow).ToString()).Font.Size = 10;

                        
                        #endregion


                    }
                    // The Korean copies are placed after all the Vietnamese blocks, continuing
                    // from the last iAccRow.
                    bool bFirst_Kor = true;
                    // Korean pass. Data comes from dsData_Kor.Tables[0] and header texts from the
                    // _Kor members. bFirst_Kor is used because bFirst is already false once the
                    // Vietnamese pass has placed a block.
                    foreach (DataRow dr in rptData.dsData_Kor.Tables[0].Rows)
                    {

                        if (bFirst_Kor)
                        {
                            // The first Korean block starts 47 rows after the last Vietnamese
                            // block. Each later Korean block starts 48 rows after the one before
                            // it.
                            iAccRow += 47;
                            bFirst_Kor = false;
                        }
                        else
                        {
                            iAccRow += 48;
                        }

                        #region "한글어 입력"
                        // The Korean company header is split the same way and also needs at least
                        // three parts.
                        string[] strHeader = this.ParsingConvert(rptData._sLHeader_Kor);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[0], 1 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[1], 2 + iAccRow, 1, 0, "A" + (2 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[2].Trim(), 3 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (1 + iAccRow).ToString(), "A" + (1 + iAccRow).ToString()).Font.Bold = true;

                        // The Korean pass reads the _ND columns of dsData_Kor in place of the base
                        // columns.
                        string[] strLH = ((string)dr["HEADER_ND"]).Replace("\r", "").Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strLH[0], 1 + iAccRow, 7, 0, "G" + (1 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[2 + iAccRow, 7], excelManager._xlWorkSheet.Cells[3 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);
                        // TITLE_ND and DATE_ND replace TITLE and DATE. DATE_ND is cast to string
                        // and throws on DBNull.
                        excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, dr["TITLE_ND"].ToString(), 5 + iAccRow, 4, true, 14, 18, "D" + (5 + iAccRow).ToString(), 3);
                        string[] strDate = this.ParsingConvert((string)dr["DATE_ND"]);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[0], 6 + iAccRow, 4, 15, "D" + (6 + iAccRow).ToString(), 3);

                        int ch = 6 + iAccRow;
                        excelManager._xlWorkSheet.get_Range("D" + ch, "G" + ch).Font.Italic = true;
                        excelManager._xlWorkSheet.get_Range("D" + ch, "G" + ch).Font.Bold = true;
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[1], 7 + iAccRow, 4, 15, "D" + (7 + iAccRow).ToString(), 3);
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[6 + iAccRow, 8], excelManager._xlWorkSheet.Cells[8 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);

                        // CHIT_NO_ND and CHITINFO_ND replace the base voucher number fields.
                        string Chit_No = dr["CHIT_NO_ND"].ToString();
                        string[] sChitInfo = dr["CHITINFO_ND"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        string strChit_Info = sChitInfo[0].Replace("  ", "");
                        string strChit = "";
                        strChit = strChit_Info + " " + Chit_No;
                        // Here the start comes from the first space in strChit plus 3, not from
                        // the colon, so the label text decides which character the bold begins on.
                        int si_Chit = strChit.IndexOf(" ") + 3;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strChit, 6 + iAccRow, 8, 0, "H" + (5 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("H" + (6 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(si_Chit, Chit_No.Length + 1).Font.Bold = true;

                        if (rptData._sVoucherType == "3" || rptData._sVoucherType == "5")
                            excelManager._xlWorkSheet.get_Range("H" + (6 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;

                        // CUSTOMER_ND has to split into at least seven parts, as in the Vietnamese
                        // pass.
                        string[] strCust = this.ParsingConvert(dr["CUSTOMER_ND"].ToString());

                        int ch_CType = strCust[4].ToString().IndexOf(":") + 2;
                        int ch_PType = strCust[5].ToString().IndexOf(":") + 2;
                        string pcheck = strCust[5].Substring(0, ch_PType);
                        string cdata = strCust[5].Substring(ch_PType, strCust[5].Length - ch_PType);

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[1], 10 + iAccRow, 1, 0, "A" + (10 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // Here the address line on row 11 is written without the taller row and
                        // wide span that the Vietnamese block gives it.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[2], 11 + iAccRow, 1, 0, "A" + (11 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[3], 12 + iAccRow, 1, 0, "A" + (12 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[4], 13 + iAccRow, 1, 0, "A" + (13 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, pcheck, 14 + iAccRow, 1, 31.5, "A" + (14 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                        // The span argument for the payment value is 7 here, against 6 in the
                        // Vietnamese block.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, cdata, 14 + iAccRow, 3, 31.5, "C" + (14 + iAccRow).ToString(), true, 7, true, ExcelManagement.TextAlignType.LEFTAlign);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        excelManager._xlWorkSheet.get_Range("A" + (13 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(ch_CType, strCust[4].ToString().Length).Font.Bold = true;
                        excelManager._xlWorkSheet.get_Range("A" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;

                        // In this pass the bold, italic and 10-point formatting on the payment row
                        // goes to column D, where the Vietnamese pass uses column C.
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 10;
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), "J" + (14 + iAccRow).ToString()).WrapText = true;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[6], 15 + iAccRow, 1, 0, "A" + (15 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);

                        int count_row = 17;
                        // Korean detail lines are taken from dsData.Tables[1] using its _ND group
                        // column. They are not taken from dsData_Kor.
                        DataRow[] sr = rptData.dsData.Tables[1].Select(string.Format("GROUPCHITNO_ND='{0}'", dr["GROUPCHITNO_ND"].ToString().Replace("'", "''")));

                        #region "항목기입"
                        // Header titles come from arrColumnName_Kor, in the same 0, 5, 1, 2, 3
                        // order, with index 4 kept for the total.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName_Kor[0], 17 + iAccRow, 1, 0, "A" + (17 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName_Kor[5], 17 + iAccRow, 5, 0, "E" + (17 + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName_Kor[1], 17 + iAccRow, 8, 0, "H" + (17 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName_Kor[2], 17 + iAccRow, 9, 0, "I" + (17 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName_Kor[3], 17 + iAccRow, 10, 0, "J" + (17 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                        #endregion

                        #region "항목 기입부분"
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        // Detail cells read the _ND columns, except MG_NM, which is the same
                        // column the Vietnamese pass uses.
                        for (int i = 0; i < sr.Length; i++)
                        {
                            count_row += 1;
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Description_ND"].ToString(), count_row + iAccRow, 1, 0, "A" + (count_row + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).NumberFormat = "@";
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["MG_NM"].ToString(), count_row + iAccRow, 5, 0, "E" + (count_row + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Debit_ND"].ToString(), count_row + iAccRow, 8, 0, "H" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Credit_ND"].ToString(), count_row + iAccRow, 9, 0, "I" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Amount_ND"].ToString(), count_row + iAccRow, 10, 0, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                            setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        }
                        count_row += 1;
                        // The border range is worked out as in the Vietnamese block, from the
                        // header row to the total row.
                        SetWrapTextAndBorderForDetail("A" + (count_row - sr.Length - 1 + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString());
                        #endregion

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName_Kor[4].Trim(), count_row + iAccRow, 1, 0, "A" + (count_row + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range("J" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).NumberFormat = "@";
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["TOTAL_ND"].ToString(), count_row + iAccRow, 10, 15.75, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;

                        count_row += 1;
                        // SIGNDATE_ND gets the same tab-to-spaces change and is cast to string,
                        // which throws on DBNull.
                        string Sign_Date = ((string)dr["SIGNDATE_ND"]).Replace("\t", "          ");
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Sign_Date, count_row + iAccRow, 7, 0, "G" + (count_row + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet.get_Range("G" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;
                        // The Korean signature texts are cleaned in their own _Kor fields, so the
                        // Vietnamese texts stay for the next export.
                        rptData._sLSignature_Kor = rptData._sLSignature_Kor.Replace("\r", "");
                        string[] strSignature = rptData._sLSignature_Kor.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[0], count_row + 1 + iAccRow, 1, 15, "A" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        // In this pass the left signer name, or its fallback, is placed only when
                        // the left signature text has a second line. With a single line no name is
                        // written, even when _sLSignatureName_Kor is set.
                        if (strSignature.Length > 1)
                        {
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[1], count_row + 2 + iAccRow, 1, 15, "A" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (rptData._sLSignatureName_Kor != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName_Kor.Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);
                            else if (strSignature[strSignature.Length - 1] != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, strSignature[strSignature.Length - 1].Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);
                        }

                        rptData._sLSignature_SUB_Kor = rptData._sLSignature_SUB_Kor.Replace("\r", "");
                        string[] strSignature_SUB = rptData._sLSignature_SUB_Kor.Split('\n');

                        // This is step 3 for the Korean copy.
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        rptData._sCSignature_Kor = rptData._sCSignature_Kor.Replace("\r", "");
                        string[] strCSignature = rptData._sCSignature_Kor.Split('\n');

                        rptData._sRSignature_SUB_Kor = rptData._sRSignature_SUB_Kor.Replace("\r", "");
                        string[] strRSignature_SUB = rptData._sRSignature_SUB_Kor.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature_SUB[0], count_row + 1 + iAccRow, 5, 15, "E" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strRSignature_SUB.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature_SUB[1], count_row + 2 + iAccRow, 5, 15, "E" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureSubName_Kor.Trim() != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName_Kor.Trim(), count_row + 1 + iAccRow, 5, "E", 1, true, true, 5);
                        rptData._sRSignature_Kor = rptData._sRSignature_Kor.Replace("\r", "");
                        string[] strRSignature = rptData._sRSignature_Kor.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[0], count_row + 1 + iAccRow, 9, 15, "I" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strRSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[1], count_row + 2 + iAccRow, 9, 15, "I" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName_Kor != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName_Kor.Trim(), count_row + 1 + iAccRow, 9, "I", 1, true, true, 5);

                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + 1 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 11;

                        // The notes use ETC_ND, five rows below the sign date.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["ETC_ND"].ToString(), count_row + 5 + iAccRow, 2, 31.5, "B" + (count_row + 5 + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("B" + (count_row + 5 + iAccRow).ToString(), "B" + (count_row + 5 + iAccRow).ToString()).WrapText = true;
                        excelManager._xlWorkSheet.get_Range("B" + (count_row + 5 + iAccRow).ToString(), "B" + (count_row + 5 + iAccRow).ToString()).Font.Size = 10;
                        #endregion
                    }
                }
                else if (Common.Twice)
                {
                    // This layout places the customer block and the details one row lower than the
                    // plain layout. Each voucher takes 48 rows.
                    excelManager._xlWorkSheet.PageSetup.LeftMargin = 20;
                    // One 48-row block per row of Tables[0]. No second-language pass runs in this
                    // layout.
                    foreach (DataRow dr in rptData.dsData.Tables[0].Rows)
                    {
                        if (!bFirst)
                        {
                            // The customer rows, detail header and detail lines each sit one row
                            // lower than in the 46-row plain layout, and the notes sit closer to
                            // the sign date.
                            iAccRow += 48;
                        }

                        bFirst = false;
                        string[] strHeader = this.ParsingConvert(rptData._sLHeader);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[0], 1 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[1], 2 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[2].Trim(), 3 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (1 + iAccRow).ToString(), "A" + (1 + iAccRow).ToString()).Font.Bold = true;

                        string[] strLH = ((string)dr["HEADER"]).Replace("\r", "").Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strLH[0], 1 + iAccRow, 7, 0, "G" + (1 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[2 + iAccRow, 7], excelManager._xlWorkSheet.Cells[3 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);
                        excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, dr["TITLE"].ToString(), 5 + iAccRow, 4, true, 14, 18, "D" + (5 + iAccRow).ToString(), 3);
                        string[] strDate = this.ParsingConvert((string)dr["DATE"]);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        // The first date is written from column A with a six-column merge, rather
                        // than centred from D as in the other layouts.
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[0], 6 + iAccRow, 3, 15, "A" + (6 + iAccRow).ToString(), 6);

                        int ch = 6 + iAccRow;
                        excelManager._xlWorkSheet.get_Range("A" + ch, "G" + ch).Font.Italic = true;
                        excelManager._xlWorkSheet.get_Range("A" + ch, "G" + ch).Font.Bold = true;
                        // The second date also starts from column A, on row 7, with a span
                        // argument of 1.
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[1], 7 + iAccRow, 4, 15, "A" + (7 + iAccRow).ToString(), 1);
                        // The voucher number merge covers rows 7 to 9, one row lower than the
                        // other layouts, to match the shifted block.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[7 + iAccRow, 8], excelManager._xlWorkSheet.Cells[9 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);

                        string Chit_No = dr["CHIT_NO"].ToString();
                        string[] sChitInfo = dr["CHITINFO"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        string strChit_Info = sChitInfo[0].Replace("  ", "");
                        string strChit = "";
                        strChit = strChit_Info + " " + Chit_No;
                        // Searching for ": " rather than ":" gives the same offset when a space
                        // follows the colon. If no ": " is found, the start falls back to
                        // character 2.
                        int si_Chit = strChit.IndexOf(": ") + 3;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strChit, 7 + iAccRow, 8, 0, "H" + (7 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // The bold length here is the number length plus 2, one more than in the
                        // Vietnamese block.
                        excelManager._xlWorkSheet.get_Range("H" + (7 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(si_Chit, Chit_No.Length + 2).Font.Bold = true;

                        if (rptData._sVoucherType == "3" || rptData._sVoucherType == "5")
                            excelManager._xlWorkSheet.get_Range("H" + (7 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;

                        // The customer lines start at row 11 here, one row lower than row 10 in
                        // the plain layout.
                        string[] strCust = this.ParsingConvert(dr["CUSTOMER"].ToString());

                        int ch_CType = strCust[4].ToString().IndexOf(":") + 2;
                        int ch_PType = strCust[5].ToString().IndexOf(":") + 2;
                        string pcheck = strCust[5].Substring(0, ch_PType);
                        string cdata = strCust[5].Substring(ch_PType, strCust[5].Length - ch_PType);

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[1], 11 + iAccRow, 1, 0, "A" + (11 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[2], 12 + iAccRow, 1, 0, "A" + (12 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[3], 13 + iAccRow, 1, 0, "A" + (13 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[4], 14 + iAccRow, 1, 0, "A" + (14 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // The payment label uses a span of 2 and its value starts in column D, one
                        // column further right than in the plain layout.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, pcheck, 15 + iAccRow, 1, 31.5, "A" + (15 + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, cdata, 15 + iAccRow, 4, 31.5, "D" + (15 + iAccRow).ToString(), true, 6, true, ExcelManagement.TextAlignType.LEFTAlign);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);

                        // The customer-type line is on row 14 in this layout, so its bold range is
                        // applied there.
                        excelManager._xlWorkSheet.get_Range("A" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(ch_CType, strCust[4].ToString().Length).Font.Bold = true;
                        excelManager._xlWorkSheet.get_Range("A" + (15 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;

                        excelManager._xlWorkSheet.get_Range("D" + (15 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                        excelManager._xlWorkSheet.get_Range("D" + (15 + iAccRow).ToString(), "J" + (15 + iAccRow).ToString()).WrapText = true;
                        // strCust[6] goes on row 16, and row 17 stays empty before the header at
                        // row 18.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[6], 16 + iAccRow, 1, 0, "A" + (16 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);

                        // The header row is 18 in this layout, so detail lines start at row 19.
                        int count_row = 18;

                        DataRow[] sr = rptData.dsData.Tables[1].Select(string.Format("GROUPCHITNO='{0}'", dr["GROUPCHITNO"].ToString().Replace("'", "''")));

                        #region "항목기입"
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[0], 18 + iAccRow, 1, 0, "A" + (18 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[5], 18 + iAccRow, 5, 0, "E" + (18 + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[1], 18 + iAccRow, 8, 0, "H" + (18 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[2], 18 + iAccRow, 9, 0, "I" + (18 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[3], 18 + iAccRow, 10, 0, "J" + (18 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                        #endregion 

                        #region "항목 기입부분"
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        // Each line takes one row under the header at 18, so n lines end at block
                        // row 18 + n and the total falls on 19 + n.
                        for (int i = 0; i < sr.Length; i++)
                        {
                            count_row += 1;
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Description"].ToString(), count_row + iAccRow, 1, 0, "A" + (count_row + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                            // Only F:J become text here, so the description in column A keeps its
                            // default format.
                            excelManager._xlWorkSheet.get_Range("F" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).NumberFormat = "@";

                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["MG_NM"].ToString(), count_row + iAccRow, 5, 0, "E" + (count_row + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Debit"].ToString(), count_row + iAccRow, 8, 0, "H" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Credit"].ToString(), count_row + iAccRow, 9, 0, "H" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Amount"].ToString(), count_row + iAccRow, 10, 0, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                            setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        }
                        count_row += 1;
                        SetWrapTextAndBorderForDetail("a" + (count_row - sr.Length - 1 + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString());
                        #endregion

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[4].Trim(), count_row + iAccRow, 1, 0, "A" + (count_row + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.CENTER);
                        // The whole A:J total row is set to text here, a wider range than the I:J
                        // used in the plain layout.
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).NumberFormat = "@";
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["TOTAL"].ToString(), count_row + iAccRow, 10, 15.75, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;

                        count_row += 1;
                        string Sign_Date = ((string)dr["SIGNDATE"]).Replace("\t", "          ");
                        // The sign date is merged from column F across four columns in this
                        // layout.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Sign_Date, count_row + iAccRow, 6, 0, "F" + (count_row + iAccRow).ToString(), true, 4, true, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet.get_Range("F" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;

                        rptData._sLSignature = rptData._sLSignature.Replace("\r", "");
                        string[] strSignature = rptData._sLSignature.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[0], count_row + 1 + iAccRow, 1, 15, "A" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        // The second line is written only when the text has one.
                        if (strSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[1], count_row + 2 + iAccRow, 1, 15, "A" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName.Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);
                        else if (strSignature[strSignature.Length - 1] != string.Empty && strSignature.Length != 1) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, strSignature[strSignature.Length - 1].Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);

                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        rptData._sRSignature_SUB = rptData._sRSignature_SUB.Replace("\r", "");
                        string[] strSignature_sub = rptData._sRSignature_SUB.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[0], count_row + 1 + iAccRow, 5, 15, "E" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strSignature_sub.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[1], count_row + 2 + iAccRow, 5, 15, "E" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureSubName.Trim() != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName.Trim(), count_row + 1 + iAccRow, 5, "E", 1, true, true, 5);

                        rptData._sRSignature = rptData._sRSignature.Replace("\r", "");
                        string[] strRSignature = rptData._sRSignature.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[0], count_row + 1 + iAccRow, 9, 15, "I" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strRSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[1], count_row + 2 + iAccRow, 9, 15, "I" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName.Trim(), count_row + 1 + iAccRow, 9, "I", 1, true, true, 5);

                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + 1 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 11;

                        // The notes go three rows below the sign date in this layout.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["ETC"].ToString(), count_row + 3 + iAccRow, 1, 15, "A" + (count_row + 3 + iAccRow).ToString(), false, 0, true, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + 2 + iAccRow).ToString(), "A" + (count_row + 2 + iAccRow).ToString()).WrapText = true;
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + 2 + iAccRow).ToString(), "A" + (count_row + 2 + iAccRow).ToString()).Font.Size = 10;
                    }
                }
                else
                {
                    // This is the plain single-language layout. Each voucher takes 46 rows.
                    excelManager._xlWorkSheet.PageSetup.LeftMargin = 20;
                    // Plain layout. One 46-row block per voucher, using the same dsData fields as
                    // the Vietnamese pass.
                    foreach (DataRow dr in rptData.dsData.Tables[0].Rows)
                    {
                        if (!bFirst)
                        {
                            iAccRow += 46;
                        }

                        bFirst = false;
                        string[] strHeader = this.ParsingConvert(rptData._sLHeader);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[0], 1 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[1], 2 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[2].Trim(), 3 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (1 + iAccRow).ToString(), "A" + (1 + iAccRow).ToString()).Font.Bold = true;

                        string[] strLH = ((string)dr["HEADER"]).Replace("\r", "").Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strLH[0], 1 + iAccRow, 7, 0, "G" + (1 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[2 + iAccRow, 7], excelManager._xlWorkSheet.Cells[3 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);
                        excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, dr["TITLE"].ToString(), 5 + iAccRow, 4, true, 14, 18, "D" + (5 + iAccRow).ToString(), 3);
                        string[] strDate = this.ParsingConvert((string)dr["DATE"]);
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[0], 6 + iAccRow, 4, 15, "D" + (6 + iAccRow).ToString(), 3);

                        int ch = 6 + iAccRow;
                        excelManager._xlWorkSheet.get_Range("D" + ch, "G" + ch).Font.Italic = true;
                        excelManager._xlWorkSheet.get_Range("D" + ch, "G" + ch).Font.Bold = true;
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[1], 7 + iAccRow, 4, 15, "D" + (7 + iAccRow).ToString(), 3);
                        // The first progress step for the voucher comes after both dates are
                        // written.
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[6 + iAccRow, 8], excelManager._xlWorkSheet.Cells[8 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);

                        string Chit_No = dr["CHIT_NO"].ToString();
                        string[] sChitInfo = dr["CHITINFO"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        string strChit_Info = sChitInfo[0].Replace("  ", "");
                        string strChit = "";
                        strChit = strChit_Info + " " + Chit_No;
                        int si_Chit = strChit.IndexOf(":") + 3;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strChit, 6 + iAccRow, 8, 0, "H" + (5 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("H" + (6 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(si_Chit, Chit_No.Length + 1).Font.Bold = true;

                        if (rptData._sVoucherType == "3" || rptData._sVoucherType == "5")
                            excelManager._xlWorkSheet.get_Range("H" + (6 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;

                        string[] strCust = this.ParsingConvert(dr["CUSTOMER"].ToString());

                        int ch_CType = strCust[4].ToString().IndexOf(":") + 2;
                        int ch_PType = strCust[5].ToString().IndexOf(":") + 2;
                        string pcheck = strCust[5].Substring(0, ch_PType);
                        string cdata = strCust[5].Substring(ch_PType, strCust[5].Length - ch_PType);

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[1], 10 + iAccRow, 1, 0, "A" + (10 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[2], 11 + iAccRow, 1, 0, "A" + (11 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // The third customer line gets the tall, wide, wrapping treatment in this
                        // layout.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[3], 12 + iAccRow, 1, 31, "A" + (12 + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[4], 13 + iAccRow, 1, 0, "A" + (13 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, pcheck, 14 + iAccRow, 1, 31.5, "A" + (14 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, cdata, 14 + iAccRow, 3, 31.5, "C" + (14 + iAccRow).ToString(), true, 6, true, ExcelManagement.TextAlignType.LEFTAlign);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);

                        excelManager._xlWorkSheet.get_Range("A" + (13 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(ch_CType, strCust[4].ToString().Length).Font.Bold = true;
                        excelManager._xlWorkSheet.get_Range("A" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;

                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 10;
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), "J" + (14 + iAccRow).ToString()).WrapText = true;
                        // Justify alignment on the tall row 12 keeps wrapped text spread over the
                        // row height.
                        excelManager._xlWorkSheet.get_Range("A" + (12 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[6], 15 + iAccRow, 1, 0, "B" + (15 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);

                        // Header at row 17 and lines from row 18, as in the Vietnamese block. The
                        // block is one row shorter, so with n lines the notes at block row n + 24
                        // stay inside 46 rows only while n is at most 22.
                        int count_row = 17;
                        DataRow[] sr = rptData.dsData.Tables[1].Select(string.Format("GROUPCHITNO='{0}'", dr["GROUPCHITNO"].ToString().Replace("'", "''")));

                        #region "항목기입"
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[0], 17 + iAccRow, 1, 0, "B" + (17 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[5], 17 + iAccRow, 5, 0, "E" + (17 + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[1], 17 + iAccRow, 8, 0, "H" + (17 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[2], 17 + iAccRow, 9, 0, "I" + (17 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[3], 17 + iAccRow, 10, 0, "J" + (17 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                        #endregion 

                        #region "항목기입 부분"
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        for (int i = 0; i < sr.Length; i++)
                        {
                            count_row += 1;
                            // Description rows take a 15-point row argument here, where the
                            // Vietnamese block passes 0.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Description"].ToString(), count_row + iAccRow, 1, 15, "A" + (count_row + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet.get_Range("F" + (count_row + iAccRow).ToString() + ":" + "I" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).NumberFormat = "@";

                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["MG_NM"].ToString(), count_row + iAccRow, 5, 0, "E" + (count_row + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Debit"].ToString(), count_row + iAccRow, 8, 0, "H" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Credit"].ToString(), count_row + iAccRow, 9, 0, "I" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Amount"].ToString(), count_row + iAccRow, 10, 0, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                            setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        }
                        count_row += 1;
                        SetWrapTextAndBorderForDetail("A" + (count_row - sr.Length - 1 + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString());
                        #endregion

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[4].Trim(), count_row + iAccRow, 1, 0, "A" + (count_row + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range("I" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString() , System.Reflection.Missing.Value).NumberFormat = "@";
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["TOTAL"].ToString(), count_row + iAccRow, 10, 15.75, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;

                        count_row += 1;
                        string Sign_Date = ((string)dr["SIGNDATE"]).Replace("\t", "          ");
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Sign_Date, count_row + iAccRow, 7, 0, "G" + (count_row + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.RIGHAlign);
                        excelManager._xlWorkSheet.get_Range("G" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;

                        rptData._sLSignature = rptData._sLSignature.Replace("\r", "");
                        string[] strSignature = rptData._sLSignature.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[0], count_row + 1 + iAccRow, 1, 15, "A" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        // The second line is written only when the text has one.
                        if (strSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[1], count_row + 2 + iAccRow, 1, 15, "A" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sLSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName.Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);
                        else if (strSignature[strSignature.Length - 1] != string.Empty && strSignature.Length != 1) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, strSignature[strSignature.Length - 1].Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);

                        rptData._sRSignature_SUB = rptData._sRSignature_SUB.Replace("\r", "");
                        string[] strSignature_sub = rptData._sRSignature_SUB.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[0], count_row + 1 + iAccRow, 5, 15, "E" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strSignature_sub.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[1], count_row + 2 + iAccRow, 5, 15, "E" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureSubName.Trim() != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName.Trim(), count_row + 1 + iAccRow, 5, "E", 1, true, true, 5);

                        rptData._sRSignature = rptData._sRSignature.Replace("\r", "");
                        string[] strRSignature = rptData._sRSignature.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[0], count_row + 1 + iAccRow, 9, 15, "I" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strRSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[1], count_row + 2 + iAccRow, 9, 15, "I" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName.Trim(), count_row + 1 + iAccRow, 9, "I", 1, true, true, 5);

                        excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + 1 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 11;

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["ETC"].ToString(), count_row + 5 + iAccRow, 2, 31.5, "A" + (count_row + 5 + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + 5 + iAccRow).ToString(), "A" + (count_row + 5 + iAccRow).ToString()).WrapText = true;
                        excelManager._xlWorkSheet.get_Range("A" + (count_row + 5 + iAccRow).ToString(), "A" + (count_row + 5 + iAccRow).ToString()).Font.Size = 10;
                    }
                }

            }
            else
            {
                // bReportType false with Common.Twice gives a compact 23-row block per voucher
                // that has no detail table.
                if(Common.Twice)
                {
                    #region "세줄명세표 엑셀 입력 포맷"
                    // This layout writes no detail lines, so progress counts only the four steps
                    // per voucher.
                    itermCnt = rptData.dsData.Tables[0].Rows.Count * 4;
                    // Tight margins let each 23-row voucher fit its page.
                    excelManager._xlWorkSheet.PageSetup.BottomMargin = 5;
                    // A 30-point top margin and a 5-point bottom margin replace the margins from
                    // ExcelPageSetup for this layout.
                    excelManager._xlWorkSheet.PageSetup.TopMargin = 30;
                    foreach (DataRow dr in rptData.dsData.Tables[0].Rows)
                    {
                        #region "입력 항목 생성"
                        if (!bFirst)
                        {
                            // Each voucher block here is 23 rows.
                            iAccRow += 23; // 한 장 증가 함.
                        }

                        bFirst = false;

                        string[] strHeader = this.ParsingConvert(rptData._sLHeader);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[0], 1 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[1].Trim(), 2 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[2].Trim(), 3 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (1 + iAccRow).ToString(), "A" + (1 + iAccRow).ToString()).Font.Bold = true;

                        excelManager._xlWorkSheet.get_Range("A" + (1 + iAccRow).ToString(), "A" + (1 + iAccRow).ToString()).Font.Bold = true;

                        // Only the first HEADER line is written at G on row 1, above the G:J area
                        // merged across rows 2 and 3.
                        string[] strLH = ((string)dr["HEADER"]).Replace("\r", "").Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strLH[0], 1 + iAccRow, 7, 0, "G" + (1 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[2 + iAccRow, 7], excelManager._xlWorkSheet.Cells[3 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);
                        // The title is trimmed and starts at column B across four columns in this
                        // layout.
                        excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, dr["TITLE"].ToString().Trim(), 5 + iAccRow, 2, true, 14, 18, "B" + (5 + iAccRow).ToString(), 4);

                        string[] strDate = this.ParsingConvert((string)dr["DATE"]);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        int ch = 6 + iAccRow;
                        // Only strDate[0] is written, from column A with a span of 6. strDate[1]
                        // is not placed in this layout.
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[0], 6 + iAccRow, 1, 15, "A" + (6 + iAccRow).ToString(), 6);
                        // The voucher number area H:J again spans rows 6 to 8.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[6 + iAccRow, 8], excelManager._xlWorkSheet.Cells[8 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);

                        string Chit_No = dr["CHIT_NO"].ToString();
                        string[] sChitInfo = dr["CHITINFO"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        string strChit_Info = sChitInfo[0].Replace("  ", "");
                        string strChit = "";
                        strChit = strChit_Info + " " + Chit_No;
                        // With +2, the bold starts on the space after the colon, and its length
                        // includes the extra character.
                        int si_Chit = strChit.IndexOf(":") + 2;
                        // The voucher number text in H6 is centred here, where the other layouts
                        // align it left.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strChit, 6 + iAccRow, 8, 0, "H" + (6 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range("H" + (6 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(si_Chit, Chit_No.Length + 2).Font.Bold = true;

                        string[] strCust = this.ParsingConvert(dr["CUSTOMER"].ToString());

                        int ch_CType = strCust[4].ToString().IndexOf(":") + 2;
                        int ch_PType = strCust[5].ToString().IndexOf(":") + 2;
                        string pcheck = strCust[5].Substring(0, ch_PType);
                        string cdata = strCust[5].Substring(ch_PType, strCust[5].Length - ch_PType);

                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[1], 10 + iAccRow, 1, 0, "A" + (10 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[2], 11 + iAccRow, 1, 0, "A" + (11 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[3], 12 + iAccRow, 1, 0, "A" + (12 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[4], 13 + iAccRow, 1, 0, "A" + (13 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // The payment label uses a span of 2 and its value starts at D, as in the
                        // Twice report layout.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, pcheck, 14 + iAccRow, 1, 31.5, "A" + (14 + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, cdata, 14 + iAccRow, 4, 31.5, "D" + (14 + iAccRow).ToString(), true, 6, true, ExcelManagement.TextAlignType.LEFTAlign);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);

                        excelManager._xlWorkSheet.get_Range("A" + (13 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(ch_CType, strCust[4].ToString().Length).Font.Bold = true;
                        excelManager._xlWorkSheet.get_Range("A" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                        excelManager._xlWorkSheet.get_Range("A" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                        excelManager._xlWorkSheet.get_Range("D" + (14 + iAccRow).ToString(), "J" + (14 + iAccRow).ToString()).WrapText = true;
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[6], 15 + iAccRow, 1, 0, "A" + (15 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        // SIGNDATE is cast to string, so DBNull throws, and each tab becomes ten
                        // spaces.
                        string Sign_Date = ((string)dr["SIGNDATE"]).Replace("\t", "          ");
                        // Without a detail table, the sign date sits at fixed row 16, directly
                        // under the customer block.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Sign_Date, 16 + iAccRow, 6, 0, "F" + (16 + iAccRow).ToString(), true, 4, true, ExcelManagement.TextAlignType.RIGHAlign);
                        int ch1 = 16 + iAccRow;
                        excelManager._xlWorkSheet.get_Range("G" + ch1, "J" + ch1).Font.Italic = true;

                        // Signature titles go on rows 17 and 18 of the block, and SetSignature
                        // places the names on row 19.
                        rptData._sLSignature = rptData._sLSignature.Replace("\r", "");
                        string[] strSignature = rptData._sLSignature.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[0], 17 + iAccRow, 1, 15, "A" + (17 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[1], 18 + iAccRow, 1, 15, "A" + (18 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        // Signature names sit one row below the two title rows, at row 19, with a
                        // merge width of 2.
                        if (rptData._sLSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName.Trim(), 19 + iAccRow, 1, "a", 1, true, true, 2);
                        else if (strSignature[strSignature.Length - 1] != string.Empty && strSignature.Length != 1) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, strSignature[strSignature.Length - 1].Trim(), 19 + iAccRow, 1, "A", 1, true, true, 2);

                        rptData._sRSignature_SUB = rptData._sRSignature_SUB.Replace("\r", "");
                        string[] strSignature_sub = rptData._sRSignature_SUB.Split('\n');
                        // Sub signature titles go in column E on rows 17 and 18.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[0], 17 + iAccRow, 5, 15, "E" + (17 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strSignature_sub.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[1], 18 + iAccRow, 5, 15, "E" + (18 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        // Here the sub-signer name is compared without Trim, unlike the
                        // report-type layouts.
                        if (rptData._sRSignatureSubName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName.Trim(), 19 + iAccRow, 5, "e", 1, true, true, 2);

                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        rptData._sRSignature = rptData._sRSignature.Replace("\r", "");
                        string[] strRSignature = rptData._sRSignature.Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[0], 17 + iAccRow, 9, 15, "I" + (17 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (strRSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[1], 18 + iAccRow, 9, 15, "I" + (18 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                        if (rptData._sRSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName.Trim(), 19 + iAccRow, 9, "i", 1, true, true, 2);

                        // The notes go on row 22 from column A, with a span of 9.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["ETC"].ToString(), 22 + iAccRow, 1, 0, "A" + (22 + iAccRow).ToString(), true, 9, true, ExcelManagement.TextAlignType.LEFTAlign);
                        // Row 20 gets a fixed height to leave room for handwritten signatures.
                        excelManager._xlWorkSheet.get_Range("A" + (20 + iAccRow).ToString() + ":" + "J" + (20 + iAccRow).ToString(), System.Reflection.Missing.Value).RowHeight = 29;
                        excelManager._xlWorkSheet.get_Range("A" + (22 + iAccRow).ToString() + ":" + "J" + (22 + iAccRow).ToString(), System.Reflection.Missing.Value).WrapText = true;
                        excelManager._xlWorkSheet.get_Range("A" + (22 + iAccRow).ToString() + ":" + "J" + (22 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 10;

                        // Row 22 gets the same 29-point height as row 20, and row 21 between them
                        // is set to 14.25.
                        excelManager._xlWorkSheet.get_Range("A" + (22 + iAccRow).ToString() + ":" + "J" + (22 + iAccRow).ToString(), System.Reflection.Missing.Value).RowHeight = 29;
                        excelManager._xlWorkSheet.get_Range("A" + (21 + iAccRow).ToString() + ":" + "J" + (21 + iAccRow).ToString(), System.Reflection.Missing.Value).RowHeight = 14.25;

                        // This call uses the Office Core XlVAlign enum, while the other calls use
                        // the Interop Excel one.
                        excelManager._xlWorkSheet.get_Range("A" + (22 + iAccRow).ToString() + ":" + "J" + (22 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Core.XlVAlign.xlVAlignTop;

                        // Row 23 is collapsed to 1 point, so it works as an almost invisible
                        // separator before the next block.
                        excelManager._xlWorkSheet.get_Range("A" + (23 + iAccRow).ToString() + ":" + "J" + (23 + iAccRow).ToString(), System.Reflection.Missing.Value).RowHeight = 1;
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[23 + iAccRow, 1], excelManager._xlWorkSheet.Cells[23 + iAccRow, 10]).RowHeight = 1;
                        // No manual page break is placed at the separator row.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[23 + iAccRow, 1], excelManager._xlWorkSheet.Cells[23 + iAccRow, 10]).PageBreak = (int)Microsoft.Office.Interop.Excel.XlPageBreak.xlPageBreakNone;
                        #endregion

                        // count is advanced once more per voucher, outside setProgress.
                        count += 1;
                    }
                    #endregion
                }
                else
                {
                    #region "기화전표 엑셀 입력 포맷"
                    // This flag records whether the previous voucher used the within-page layout.
                    // It sets how far the next block starts.
                    bool bFirstRela = true;

                    // Each voucher is placed either with its detail table (within a page) or with
                    // no table (overflow). The choice is made once its lines have been fetched.
                    foreach (DataRow dr in rptData.dsData.Tables[0].Rows)
                    {
                        #region "입력항목 생성"
                        if (!bFirst)
                        {
                            // Spacing depends on the previous voucher. After a within-page voucher
                            // the flag is true and the next block starts 24 rows later. After an
                            // overflow voucher it starts 27 rows later.
                            if(bFirstRela)
                                iAccRow += 24; // 한장 증가 함.
                            else
                                iAccRow += 27; // 한장 증가 함.
                        }
                            
                        // For example, three vouchers that are within-page, overflow and
                        // within-page in turn start at offsets 0, 24 and 51.
                        bFirst = false;

                        string[] strHeader = this.ParsingConvert(rptData._sLHeader);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[0], 1 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[1], 2 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strHeader[2].Trim(), 3 + iAccRow, 1, 0, "A" + (1 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("A" + (1 + iAccRow).ToString(), "A" + (1 + iAccRow).ToString()).Font.Bold = true;

                        string[] strLH = ((string)dr["HEADER"]).Replace("\r", "").Split('\n');
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strLH[0], 1 + iAccRow, 7, 0, "G" + (1 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[2 + iAccRow, 7], excelManager._xlWorkSheet.Cells[3 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);
                        // Title and dates start one row higher here than in the other layouts.
                        excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, dr["TITLE"].ToString(), 4 + iAccRow, 4, true, 14, 18, "D" + (4 + iAccRow).ToString(), 3);

                        string[] strDate = this.ParsingConvert((string)dr["DATE"]);
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                        // The first date is on block row 5 and the second on row 6, one row higher
                        // than in the other layouts.
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[0], 5 + iAccRow, 4, 15, "D" + (5 + iAccRow).ToString(), 3);

                        int ch = 5 + iAccRow;
                        excelManager._xlWorkSheet.get_Range("D" + ch, "G" + ch).Font.Italic = true;
                        excelManager._xlWorkSheet.get_Range("D" + ch, "G" + ch).Font.Bold = true;
                        excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, strDate[1], 6 + iAccRow, 4, 15, "D" + (6 + iAccRow).ToString(), 3);
                        // The voucher number merge covers rows 5 and 6 only.
                        excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[5 + iAccRow, 8], excelManager._xlWorkSheet.Cells[6 + iAccRow, 10]).Merge(System.Reflection.Missing.Value);

                        string Chit_No = dr["CHIT_NO"].ToString();
                        string[] sChitInfo = dr["CHITINFO"].ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        string strChit_Info = sChitInfo[0].Replace("  ", "");
                        string strChit = "";
                        strChit = strChit_Info + " " + Chit_No;
                        int si_Chit = strChit.IndexOf(":") + 3;
                        // The voucher number text goes on row 5, inside the H5:J6 merge made just
                        // above.
                        excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strChit, 5 + iAccRow, 8, 0, "H" + (5 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                        excelManager._xlWorkSheet.get_Range("H" + (5 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(si_Chit, Chit_No.Length + 1).Font.Bold = true;

                        // The detail lines are fetched before the customer block because their
                        // count, and the first description's length, decide which placement below
                        // is used.
                        DataRow[] sr = rptData.dsData.Tables[1].Select(string.Format("GROUPCHITNO='{0}'", dr["GROUPCHITNO"].ToString().Replace("'", "''")));

                        // A voucher counts as overflowing when it has exactly two lines and the
                        // first description is longer than 117 characters.
                        bFirstRela = (sr.Length == 2 && sr[0]["Description"].ToString().Length > 117);
                        // Progress step taken after the placement has been chosen.
                        setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);

                        #region "한페이지 초과될 경우"
                        // More than two detail lines also counts as overflowing. In that case the
                        // detail table is not drawn.
                        if (sr.Length > 2 || bFirstRela)
                        {
                            // A false value here makes the next voucher start 27 rows later.
                            bFirstRela = false;
                            #region "한페이지 초과인 경우 입력"
                            // Overflow placement. The customer lines start at row 8, and no detail
                            // header, detail lines or total are written.
                            string[] strCust = this.ParsingConvert(dr["CUSTOMER"].ToString());

                            int ch_CType = strCust[4].ToString().IndexOf(":") + 2;
                            int ch_PType = strCust[5].ToString().IndexOf(":") + 2;
                            string pcheck = strCust[5].Substring(0, ch_PType);
                            string cdata = strCust[5].Substring(ch_PType, strCust[5].Length - ch_PType);

                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[1], 8 + iAccRow, 1, 0, "A" + (8 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[2], 9 + iAccRow, 1, 0, "A" + (9 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                            // The address line here uses a span of 9 and wraps, with justify
                            // alignment set just below.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[3], 10 + iAccRow, 1, 0, "A" + (10 + iAccRow).ToString(), true, 9, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[4], 11 + iAccRow, 1, 0, "A" + (11 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                            // In this placement the payment label and value stay inside the
                            // customer block, on row 12.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, pcheck, 12 + iAccRow, 1, 0, "A" + (12 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, cdata, 12 + iAccRow, 3, 0, "C" + (12 + iAccRow).ToString(), true, 6, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet.get_Range("A" + (11 + iAccRow).ToString(), System.Reflection.Missing.Value).get_Characters(ch_CType, strCust[4].ToString().Length).Font.Bold = true;
                            excelManager._xlWorkSheet.get_Range("A" + (10 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                            excelManager._xlWorkSheet.get_Range("A" + (10 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                            excelManager._xlWorkSheet.get_Range("A" + (10 + iAccRow).ToString(), "J" + (10 + iAccRow).ToString()).WrapText = true;
                            setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                            excelManager._xlWorkSheet.get_Range("A" + (12 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;

                            excelManager._xlWorkSheet.get_Range("C" + (12 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                            excelManager._xlWorkSheet.get_Range("C" + (12 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;
                            excelManager._xlWorkSheet.get_Range("C" + (12 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 10;
                            excelManager._xlWorkSheet.get_Range("C" + (12 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                            // Wrapping covers C12:I14, which includes the squeezed row 14 below.
                            excelManager._xlWorkSheet.get_Range("C" + (12 + iAccRow).ToString(), "I" + (14 + iAccRow).ToString()).WrapText = true;
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[6], 13 + iAccRow, 1, 0, "A" + (13 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);

                            // Row 14 is squeezed to 3 points as a spacer above the sign date at
                            // row 17.
                            excelManager._xlWorkSheet.get_Range("A" + (14 + iAccRow).ToString() + ":" + "I" + (14 + iAccRow).ToString(), System.Reflection.Missing.Value).RowHeight = 3;
                            // The sign date sits at fixed row 17 because there is no detail table
                            // above it.
                            string Sign_Date = ((string)dr["SIGNDATE"]).Replace("\t", "          ");
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Sign_Date, 17 + iAccRow, 7, 0, "G" + (17 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.RIGHAlign);
                            excelManager._xlWorkSheet.get_Range("G" + (17 + iAccRow).ToString() + ":" + "J" + (17 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;

                            rptData._sLSignature = rptData._sLSignature.Replace("\r", "");
                            string[] strSignature = rptData._sLSignature.Split('\n');
                            // Signature titles go on rows 18 and 19, and SetSignature places the
                            // names on row 19, the same row as the second title line.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[0], 18 + iAccRow, 1, 15, "A" + (18 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            // The second lines of the left, sub and right signature texts are
                            // written only when the texts have them.
                            if (strSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[1], 19 + iAccRow, 1, 15, "A" + (19 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (rptData._sLSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName.Trim(), 19 + iAccRow, 1, "A", 1, true, true, 5);
                            else if (strSignature[strSignature.Length - 1] != string.Empty && strSignature.Length != 1) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, strSignature[strSignature.Length - 1].Trim(), 19 + iAccRow, 1, "A", 1, true, true, 5);

                            rptData._sLSignature_SUB = rptData._sLSignature_SUB.Replace("\r", "");
                            string[] strSignature_SUB = rptData._sLSignature_SUB.Split('\n');

                            rptData._sRSignature_SUB = rptData._sRSignature_SUB.Replace("\r", "");
                            string[] strRSignature_SUB = rptData._sRSignature_SUB.Split('\n');
                            setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                            // The right sub-signature titles go in column E on rows 18 and 19.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature_SUB[0], 18 + iAccRow, 5, 15, "E" + (18 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (strRSignature_SUB.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature_SUB[1], 19 + iAccRow, 5, 15, "E" + (19 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (rptData._sRSignatureSubName.Trim() != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName.Trim(), 19 + iAccRow, 5, "E", 1, true, true, 5);

                            rptData._sRSignature = rptData._sRSignature.Replace("\r", "");
                            string[] strRSignature = rptData._sRSignature.Split('\n');
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[0], 18 + iAccRow, 9, 15, "I" + (18 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (strRSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[1], 19 + iAccRow, 9, 15, "I" + (19 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (rptData._sRSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName.Trim(), 19 + iAccRow, 9, "I", 1, true, true, 5);

                            // Rows 18 and 19 are reset to 11 points after the signature calls.
                            excelManager._xlWorkSheet.get_Range("A" + (18 + iAccRow).ToString() + ":" + "J" + (19 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 11;

                            // The notes go five rows below the sign date, as within a page.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["ETC"].ToString(), 22 + iAccRow, 2, 31.5, "B" + (22 + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet.get_Range("B" + (22 + iAccRow).ToString(), "B" + (22 + iAccRow).ToString()).WrapText = true;
                            excelManager._xlWorkSheet.get_Range("B" + (22 + iAccRow).ToString(), "B" + (22 + iAccRow).ToString()).Font.Size = 10;
                            #endregion

                            #region "한페이지 초과인 경우 Detail 입력"
                            // The loop only advances progress, one step per detail line, so count
                            // still reaches itermCnt.
                            for (int i = 0; i < sr.Length; i++)
                            {
                                setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                            }
                            #endregion
                        }
                        #endregion
                        #region "한페이지 이내"
                        else
                        {
                            // A true value here makes the next voucher start 24 rows later.
                            bFirstRela = true;
                            #region "한페이지 이내 입력"
                            // Within-page placement. The customer lines go on rows 8 to 11, and
                            // the detail header goes on row 13.
                            string[] strCust = this.ParsingConvert(dr["CUSTOMER"].ToString());

                            int ch_CType = strCust[4].ToString().IndexOf(":") + 2;
                            int ch_PType = strCust[5].ToString().IndexOf(":") + 2;
                            string pcheck = strCust[5].Substring(0, ch_PType);
                            string cdata = strCust[5].Substring(ch_PType, strCust[5].Length - ch_PType);

                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[1], 8 + iAccRow, 1, 0, "A" + (8 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[2], 9 + iAccRow, 1, 0, "A" + (9 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                            // The address line on row 10 gets a 30-point height and a span of 9,
                            // and justify alignment and wrapping follow right after.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[3], 10 + iAccRow, 1, 30, "A" + (10 + iAccRow).ToString(), true, 9, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet.get_Range("A" + (10 + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                            excelManager._xlWorkSheet.get_Range("A" + (10 + iAccRow).ToString(), "J" + (10 + iAccRow).ToString()).WrapText = true;
                            // strCust[4] is not written in this placement, and strCust[6] moves up
                            // to row 11.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strCust[6], 11 + iAccRow, 1, 0, "A" + (11 + iAccRow).ToString(), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);

                            // The detail header is at row 13 in this layout.
                            int count_row = 13;
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[0], 13 + iAccRow, 1, 0, "A" + (13 + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[5], 13 + iAccRow, 5, 0, "E" + (13 + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[1], 13 + iAccRow, 8, 0, "H" + (13 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[2], 13 + iAccRow, 9, 0, "I" + (13 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[3], 13 + iAccRow, 10, 0, "J" + (13 + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                            #endregion

                            #region "한페이지 이내 Detail 기입"
                            setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                            // Only vouchers with at most two lines reach this point, so the detail
                            // rows are 14 and 15 of the block at most.
                            for (int i = 0; i < sr.Length; i++)
                            {
                                count_row += 1;
                                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Description"].ToString(), count_row + iAccRow, 1, 15, "A" + (count_row + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                                // F:J are set to text on each detail row before the amounts are
                                // written.
                                excelManager._xlWorkSheet.get_Range("F" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).NumberFormat = "@";

                                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["MG_NM"].ToString(), count_row + iAccRow, 5, 0, "E" + (count_row + iAccRow).ToString(), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Debit"].ToString(), count_row + iAccRow, 8, 0, "H" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Credit"].ToString(), count_row + iAccRow, 9, 0, "I" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.CENTER);
                                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sr[i]["Amount"].ToString(), count_row + iAccRow, 10, 0, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                                setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);
                            }
                            // With two lines, count_row becomes 16 here, which is the total row.
                            // The border start is 16 - 2 - 1 = 13, so the border covers rows 13 to
                            // 16.
                            count_row += 1;
                            SetWrapTextAndBorderForDetail("A" + (count_row - sr.Length - 1 + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString());
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData.arrColumnName[4].Trim(), count_row + iAccRow, 1, 0, "A" + (count_row + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.CENTER);
                            excelManager._xlWorkSheet.get_Range("I" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).NumberFormat = "@";
                            // TOTAL is written at J on the row right after the last detail line.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["TOTAL"].ToString(), count_row + iAccRow, 10, 15.75, "J" + (count_row + iAccRow).ToString(), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                            // Bold starts at column B on the total row here.
                            excelManager._xlWorkSheet.get_Range("B" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;


                            // The row after the total holds the payment label and value, and the
                            // sign date goes one row further down.
                            count_row += 1;
                            string Sign_Date = ((string)dr["SIGNDATE"]).Replace("\t", "          ");
                            // In this layout the payment label and value come after the total row
                            // rather than in the customer block.
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, pcheck, count_row + iAccRow, 1, 31.5, "A" + (count_row + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, cdata, count_row + iAccRow, 3, 31.5, "C" + (count_row + iAccRow).ToString(), true, 6, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                            excelManager._xlWorkSheet.get_Range("C" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Bold = true;
                            excelManager._xlWorkSheet.get_Range("C" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;
                            excelManager._xlWorkSheet.get_Range("C" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 10;
                            excelManager._xlWorkSheet.get_Range("C" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                            // The end row of the wrap range is fixed at block row 14, not tied to
                            // count_row.
                            excelManager._xlWorkSheet.get_Range("C" + (count_row + iAccRow).ToString(), "I" + (14 + iAccRow).ToString()).WrapText = true;

                            // With two lines, the sign date lands on block row 18, the titles on
                            // rows 19 and 20, and the notes on row 23, which is inside the 24 rows
                            // kept before the next block.
                            count_row += 1;
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Sign_Date, count_row + iAccRow, 7, 0, "G" + (count_row + iAccRow).ToString(), true, 3, true, ExcelManagement.TextAlignType.RIGHAlign);
                            excelManager._xlWorkSheet.get_Range("G" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Italic = true;
                            rptData._sLSignature = rptData._sLSignature.Replace("\r", "");
                            string[] strSignature = rptData._sLSignature.Split('\n');
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[0], count_row + 1 + iAccRow, 1, 15, "A" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (strSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature[1], count_row + 2 + iAccRow, 1, 15, "A" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (rptData._sLSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName.Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);
                            else if (strSignature[strSignature.Length - 1] != string.Empty && strSignature.Length != 1) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, strSignature[strSignature.Length - 1].Trim(), count_row + 1 + iAccRow, 1, "A", 1, true, true, 5);
                            setProgress(ref progressBar1, ref Labelprogress, ref count, itermCnt);

                            rptData._sRSignature_SUB = rptData._sRSignature_SUB.Replace("\r", "");
                            string[] strSignature_sub = rptData._sRSignature_SUB.Split('\n');
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[0], count_row + 1 + iAccRow, 5, 15, "E" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (strSignature_sub.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strSignature_sub[1], count_row + 2 + iAccRow, 5, 15, "E" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (rptData._sRSignatureSubName.Trim() != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName.Trim(), count_row + 1 + iAccRow, 5, "E", 1, true, true, 5);

                            rptData._sRSignature = rptData._sRSignature.Replace("\r", "");
                            string[] strRSignature = rptData._sRSignature.Split('\n');
                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[0], count_row + 1 + iAccRow, 9, 15, "I" + (count_row + 1 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (strRSignature.Length > 1) excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, strRSignature[1], count_row + 2 + iAccRow, 9, 15, "I" + (count_row + 2 + iAccRow).ToString(), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                            if (rptData._sRSignatureName != string.Empty) excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName.Trim(), count_row + 1 + iAccRow, 9, "I", 1, true, true, 5);

                            excelManager._xlWorkSheet.get_Range("A" + (count_row + iAccRow).ToString() + ":" + "J" + (count_row + 1 + iAccRow).ToString(), System.Reflection.Missing.Value).Font.Size = 11;

                            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["ETC"].ToString(), count_row + 5 + iAccRow, 2, 31.5, "B" + (count_row + 5 + iAccRow).ToString(), true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
                            excelManager._xlWorkSheet.get_Range("B" + (count_row + 5 + iAccRow).ToString(), "B" + (count_row + 5 + iAccRow).ToString()).WrapText = true;
                            excelManager._xlWorkSheet.get_Range("B" + (count_row + 5 + iAccRow).ToString(), "B" + (count_row + 5 + iAccRow).ToString()).Font.Size = 10;
                            #endregion
                        }
                        #endregion
                        #endregion
                    }
                    #endregion
                }
            }
            // 칼럼위치 조정
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "D:G");
            // Column widths are set once, after all blocks are written, and apply to every voucher
            // on the sheet.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 4.43, "C1");
            // The D:G call above sets that range to 10 first. D, E and F are then set again, so
            // only G keeps the value 10.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.5, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.5, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "J1");

            #region "엑셀 파일 생성"
            misValue = System.Reflection.Missing.Value;
            // The bar is set to full before saving, whatever count reached.
            progressBar1.Value = 100;
            // The path is passed to SaveAs as given. Only bType decides the format, and the file
            // extension is not changed here.
            try
            {
                // bType true saves in the Excel 97-2003 .xls format. Otherwise the file is saved
                // as an .xlsx workbook.
                if (bType)
                {
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, XlFileFormat.xlExcel8, misValue, misValue, misValue, misValue, XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);
                }
                else
                {
                    // In the .xlsx call the fifth and sixth arguments, read-only recommended and
                    // create backup, are false. Conflicts use xlUserResolution, and AddToMru is
                    // true.
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, XlFileFormat.xlOpenXMLWorkbook, misValue, misValue, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlUserResolution,
                        true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }
            }
            catch (Exception e)
            {

                // A save failure is only shown in a message box, and the method goes on to close
                // Excel.
                Ne_MessageBox.Instance.show(e.Message, "error");
                
            }
            }
            finally
            {
            // The workbook is closed without saving again, so no prompt appears after SaveAs. This
            // also runs when the save failed.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, misValue, misValue);
            // The field is cleared so that later code on this manager does not use the closed
            // workbook.
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            // Quit alone may leave the Excel process running, so it is then ended directly.
            excelManager.KillExcelApplicationProcess();
            // The culture is put back only after Excel has been shut down, so the Close and Quit
            // calls also run under en-US.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }

            #endregion
        }
        #endregion
    }
}
