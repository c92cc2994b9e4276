/*
 * Exports the rows behind a DevExpress banded grid into a formatted Excel sheet and saves it as
 * .xls or .xlsx, using the ExcelManagement helper for all Excel access. SetExportExcel does the
 * work in one pass. It switches the thread culture, creates the workbook, writes the title and
 * account block, then header rows 8–11 built from rptData._oETCData and grid column captions.
 * After that come a column-number row 12, one sheet row per data row from row 13, a total row and
 * a closing block, while it updates a progress bar and label. The private helpers merge and style
 * ranges on the shared excelManager worksheet, so they only work once ExcelCreate has assigned it.
 * The finally block closes the workbook, quits Excel, kills its process and restores the culture,
 * even when a layout step throws.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using static ValvaVio.ReportManager;
using ValvaVio.ExcelClass;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using AccountManager;
using Utils;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// 機能説明  : 収支レポート管理 - Excel出力
    ///           : 14.Report_EInvoice使用料実績統計
    /// </summary>
    internal class BillReportUsing_EInvoiceExportClass
    {
        /// <summary>
        /// Shared by SetExportExcel and both private helpers. The helpers read
        /// excelManager._xlWorkSheet directly, so calling them before SetExportExcel has run
        /// ExcelCreate leaves them without a worksheet to act on.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public BillReportUsing_EInvoiceExportClass()
        {
        }

        /// <summary>
        /// Saves the report to an Excel file.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // Keeps the label's base text in Tag with every dot removed and trimmed, so each
            // progress update rebuilds the text from scratch instead of appending to it. For
            // example, "Exporting..." becomes "Exporting", and the label then reads "Exporting
            // 25.00 %".
            Labelprogress.Tag = Labelprogress.Text.Replace(".", "").Trim();

            int iRecordProgress = 0;
            double progressPercent = 0;

            
            // The cast throws InvalidCastException if the grid's main view is not a
            // BandedGridView. The view supplies the header captions, so the sheet headers match
            // what the grid shows.
            BandedGridView dataGridView1 = (BandedGridView)rptData.gcReportData.MainView;
            int iRowUsingComposition = 5;
            int totalCount = dataGridView1.RowCount; // progressbar

            // The thread culture is switched to en-US before any number is formatted or parsed.
            // The "N2" and "N0" progress strings and Convert.ToInt16 depend on it. The previous
            // culture is put back once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is created before the try block, so if this call throws, nothing below
            // runs and the finally block is not entered.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Every later step writes to the worksheet returned here. Each ExcelDataInfoInput call
            // hands the worksheet back, and the result is stored again in
            // excelManager._xlWorkSheet so the next call uses the same sheet.
            excelManager._xlWorkSheet = excelManager.ExcelCreate();

            // A4 Horizontal
            iRowUsingComposition = 13;
            // Sets up the page with the left and right header and footer texts from rptData. The
            // returned sheet replaces the stored one, like every other helper call here.
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, rptData._sLHeader,
                    rptData._sRHeader, rptData._sLFooter, rptData._sRFooter, true, 0, 0, 0, 0,
                    true, false, false, true, false);
            // Applies font size 8 to the header block and the detail area from row 8 down to row
            // 100. Rows past 100 are outside this range and keep the workbook's default size.
            excelManager._xlWorkSheet.get_Range("A8:Z100", Type.Missing).Font.Size = 8;

            // 1), 2), 3)
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sTitle, 1, 1,
                   30, "A1", true, 24, true, ExcelManagement.TextAlignType.CENTER);
            // Runs after the title is written, so the size 12 and bold set here take precedence
            // over any font the helper applied to row 1.
            excelManager._xlWorkSheet.get_Range("A1:Z1", Type.Missing).Font.Size = 12;
            excelManager._xlWorkSheet.get_Range("A1:Z1", Type.Missing).Font.Bold = true;

            // The date line goes in row 3, leaving row 2 empty between the title and the date.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1,
                    0, "A3", true, 24, true, ExcelManagement.TextAlignType.CENTER);

            // Header
            string[] TopInfo = rptData._sLHeader.Split('\n');
            // _sLHeader must have at least three lines separated by '\n'. Line one is the account
            // name, line two the code and line three the third value. With fewer lines, indexing
            // throws IndexOutOfRangeException, and the finally block still shuts Excel down.
            string AccountName = TopInfo[0];
            string AccountCode = TopInfo[1];
            string SaupCode = TopInfo[2];

            // Items 1 to 3 of the account block use _oETCData[0] to [2] as labels in column C,
            // rows 4 to 6. The matching values from TopInfo go in column F on the same rows.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "1. " + rptData._oETCData[0],
                    4, 3, 0, "C4", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "2. " + rptData._oETCData[1],
                    5, 3, 0, "C5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "3. " + rptData._oETCData[2],
                    6, 3, 0, "C6", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            // Each header value sits on the same row as its numbered label: name on row 4, code on
            // row 5, third value on row 6.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, AccountName, 4, 6, 0, "F4", true, 16, true, ExcelManagement.TextAlignType.LEFTAlign);

            // F5 is switched to text format before the account code is written. Excel then stores
            // the code as typed, so leading zeros are kept and it is not turned into a number.
            // This order matters: setting the format after writing would not restore digits
            // already lost.
            excelManager._xlWorkSheet.get_Range("F5:F5", Type.Missing).NumberFormat = "@";
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, AccountCode, 5, 6, 0, "F5", false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, SaupCode, 6, 6, 0, "F6", true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);

            // Uses _oETCData[19], so _oETCData needs at least 20 entries. Indexes 0 to 19 are all
            // read in this method, and a shorter array throws IndexOutOfRangeException.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[19].ToString(), 7, 24, 18, "X24", true, 2, true, ExcelManagement.TextAlignType.CENTER);


            // 4). , 5). , 6). , 7).
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[3].ToString(), 8, 2, 0, "B8", true, 1, false, ExcelManagement.TextAlignType.CENTER);
            // Header row 8 holds the top-level captions. Columns B, D, E and F come from
            // _oETCData[3] and [4] and from the FORM_SYMBOL and BILL_SYMBOL grid captions. Group
            // titles start at G, L and X. The named grid columns must exist in the banded view.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[4].ToString(), 8, 4, 0, "D8", true, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["FORM_SYMBOL"].Caption, 8, 5, 0, "E8", true, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["BILL_SYMBOL"].Caption, 8, 6, 0, "F8", true, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[5].ToString(), 8, 7, 0, "G8", true, 4, true, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[6].ToString(), 8, 12, 0, "L8", true, 10, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[7].ToString(), 8, 24, 0, "X8", true, 2, true, ExcelManagement.TextAlignType.CENTER);

            // Row 9 holds the second header level under the group that starts in G: the OP_TOTAL
            // caption, then sub-group titles from _oETCData[8] to [11].
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["OP_TOTAL"].Caption, 9, 7, 0, "G8", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[8].ToString(), 9, 8, 0, "H8", false, 1, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[9].ToString(), 9, 10, 0, "J8", false, 1, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[10].ToString(), 9, 12, 0, "L9", false, 3, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[11].ToString(), 9, 16, 0, "p9", false, 6, true, ExcelManagement.TextAlignType.CENTER);

            // Row 10 holds the third header level: sub-group titles from _oETCData[12] to [15]
            // under the P–V block, and the CLOSING captions in X to Z.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[12].ToString(), 10, 16, 0, "P8", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[13].ToString(), 10, 17, 0, "Q10", false, 1, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[14].ToString(), 10, 19, 0, "S10", false, 1, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[15].ToString(), 10, 21, 0, "u10", false, 1, true, ExcelManagement.TextAlignType.CENTER);

            // Row 11 is the lowest header level. It holds the grid captions for each from/to
            // number column and each count or detail column. These are the same columns the detail
            // loop fills, in the same order.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["OP_FROM_NUM"].Caption, 11, 8, 0, "H11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["OP_TO_NUM"].Caption, 11, 9, 0, "I11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["RELEASE_FROM_NUM"].Caption, 11, 10, 0, "J11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["RELEASE_TO_NUM"].Caption, 11, 11, 0, "k11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["USED_FROM_NUM"].Caption, 11, 12, 0, "l11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["USED_TO_NUM"].Caption, 11, 13, 0, "m11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["USED_TOTAL"].Caption, 11, 14, 0, "N11", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["DEL_TOTAL"].Caption, 11, 17, 0, "Q11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["DEL_NUM_DETAIL"].Caption, 11, 18, 0, "R11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["LOSS_TOTAL"].Caption, 11, 19, 0, "s11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["LOSS_NUM_DETAIL"].Caption, 11, 20, 0, "t11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["CANCEL_TOTAL"].Caption, 11, 21, 0, "u11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["CANCEL_NUM_DETAIL"].Caption, 11, 22, 0, "v11", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["CLOSING_FROM_NUM"].Caption, 10, 24, 0, "X10", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["CLOSING_TO_NUM"].Caption, 10, 25, 0, "Y10", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dataGridView1.Columns["CLOSING_TOTAL"].Caption, 10, 26, 0, "Z10", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            // Wrap, borders, centering and bold are applied to the whole header block first. The
            // merges below then join the cells that span several rows or columns within it.
            excelManager._xlWorkSheet.get_Range("B8:Z11", Type.Missing).WrapText = true;
            excelManager._xlWorkSheet.get_Range("B8:Z11", Type.Missing).Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            excelManager._xlWorkSheet.get_Range("B8:Z11", Type.Missing).VerticalAlignment = Excel.Constants.xlCenter;
            excelManager._xlWorkSheet.get_Range("B8:Z11", Type.Missing).HorizontalAlignment = Excel.Constants.xlCenter;
            excelManager._xlWorkSheet.get_Range("B8:Z11", Type.Missing).Font.Bold = true;

            // Columns O and W get width 0, as does column C further down. No header caption,
            // column number or detail value is written to columns 15 or 23.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 0, "O1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 0, "W1");

            // Merges here run after all captions are written. When Excel merges a range, it keeps
            // only the upper-left cell's value, so each block shows the caption from its top-left
            // cell. For example, B8:B11 keeps B8, and G8:K8 keeps G8.
            SetWrapTextAndBorder("B8:B11");
            SetWrapTextAndBorder("C8:c11");
            SetWrapTextAndBorder("D8:D11");
            SetWrapTextAndBorder("e8:e11");
            SetWrapTextAndBorder("F8:f11");
            SetWrapTextAndBorder("g9:g11");
            // Rows 8 to 11 form a grid of nested headers. B–F span all four rows. G8:K8 sits over
            // the G–K group, with G9:G11 under it and two-column pairs H9:I10 and J9:K10. L9:N10
            // and the P9:V9 block come next, with three pairs in row 10. X8:Z9 sits above three
            // closing columns that each span rows 10 and 11.
            SetWrapTextAndBorder("G8:K8");
            SetWrapTextAndBorder("H9:I10");

            SetWrapTextAndBorder("J9:K10");
            SetWrapTextAndBorder("L9:N10");
            SetWrapTextAndBorder("P9:V9");
            SetWrapTextAndBorder("P10:P11");
            SetWrapTextAndBorder("Q10:r10");
            SetWrapTextAndBorder("S10:T10");
            SetWrapTextAndBorder("U10:V10");
            SetWrapTextAndBorder("X8:z9");
            SetWrapTextAndBorder("X10:X11");
            SetWrapTextAndBorder("Y10:Y11");
            SetWrapTextAndBorder("Z10:Z11");

            // Calls the height helper with 15 on rows 9 and 10, using the hidden column O as the
            // anchor cell. The same call is repeated for the total row further down.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 15, "O9");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 15, "O10");


            // Column widths are set in character units. D is the widest, at 38, because it holds
            // the localized kind name. R, T and V are 14.71 wide for the detail text columns. C
            // stays at 0 and stays hidden.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.86, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 3.57, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 0, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 38, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.71, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7, "G1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.43, "H1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.43, "I1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.86, "J1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.29, "K1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.71, "L1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.71, "M1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.57, "N1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.57, "P1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.57, "Q1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "R1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.57, "S1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "T1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.57, "U1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "V1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.57, "X1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.57, "Y1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7, "Z1");


            // This zoom is replaced by the value set after the closing block is written, so the
            // saved sheet uses that later zoom.
            excelManager._xlWorkSheet.PageSetup.Zoom = 72;



            // Row 12 is a numbering row between the header and the data. Visible columns D to Z
            // get the labels 1 to 22, with hidden O and W skipped. The numbers match the order of
            // the columns the detail loop writes.
            iRowUsingComposition = 12;
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "1", iRowUsingComposition, 2, 0, "A" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", iRowUsingComposition, 3, 0, "B" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "2", iRowUsingComposition, 4, 0, "D" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "3", iRowUsingComposition, 5, 0, "E" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "4", iRowUsingComposition, 6, 0, "F" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "5", iRowUsingComposition, 7, 0, "G" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "6", iRowUsingComposition, 8, 0, "H" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "7", iRowUsingComposition, 9, 0, "I" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "8", iRowUsingComposition, 10, 0, "J" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "9", iRowUsingComposition, 11, 0, "K" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "10", iRowUsingComposition, 12, 0, "L" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "11", iRowUsingComposition, 13, 0, "M" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "12", iRowUsingComposition, 14, 0, "N" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "13", iRowUsingComposition, 16, 0, "P" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "14", iRowUsingComposition, 17, 0, "Q" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "15", iRowUsingComposition, 18, 0, "R" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "16", iRowUsingComposition, 19, 0, "S" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "17", iRowUsingComposition, 20, 0, "T" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "18", iRowUsingComposition, 21, 0, "U" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "19", iRowUsingComposition, 22, 0, "V" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "20", iRowUsingComposition, 24, 0, "X" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "21", iRowUsingComposition, 25, 0, "Y" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "22", iRowUsingComposition, 26, 0, "Z" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);

            // The loop reads the DataTable behind the grid's DataView, not the view. Rows
            // therefore come in table order, and any sort or filter applied in the grid is not
            // reflected in the export.
            DataTable dt = ((DataView)rptData.gcReportData.DataSource).Table;

            // Data starts on row 13, right after the numbering row. This starting row is saved
            // below as the first row of every SUM range in the total row.
            iRowUsingComposition = 13;

            var iRowUsingCompositionSum = iRowUsingComposition;


            // Excelに利用照会の内容を入力する
            var iRowNumber = 1;
            foreach (DataRow dr in dt.Rows)
            {
                // The percentage is the number of rows done over all rows in the underlying table.
                // With 4 rows it goes 25, 50, 75, 100. An empty table skips the loop, so this
                // division never runs with a zero count.
                progressPercent = (++iRecordProgress) * 100d / ((DataView)dataGridView1.DataSource).Table.Rows.Count;
                Labelprogress.Text = Labelprogress.Tag + " " + progressPercent.ToString("N2") + " %";
                // "N0" rounds to a whole number, for example 33.333 becomes "33", which
                // Convert.ToInt16 then parses. The last row always gives exactly 100.
                // ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
                // so the bar's Maximum must be at least 100.
                progressBar1.Value = Convert.ToInt16(progressPercent.ToString("N0"));



                // Column B gets a running number starting at 1, which is independent of any value
                // in the row. Column D reads the kind-name column for the configured language, for
                // example "BILLKIND_NM_" plus the language code. A DataRow indexer throws
                // ArgumentException if that column is missing from the table.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, iRowNumber.ToString(), iRowUsingComposition, 2, 0, "B" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["BILLKIND_NM_" + Config.Instance.configData.languages].ToString(), iRowUsingComposition, 4, 0, "D" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["FORM_SYMBOL"].ToString(), iRowUsingComposition, 5, 0, "E" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["BILL_SYMBOL"].ToString(), iRowUsingComposition, 6, 0, "F" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                // Count columns G, N, P, Q, S, U and Z are right-aligned. They are also the
                // columns summed in the total row.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["OP_TOTAL"].ToString(), iRowUsingComposition, 7, 0, "G" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                // H to M are set to text before the from/to numbers are written. Excel then keeps
                // these numbers exactly as given, leading zeros included, instead of turning them
                // into numeric values. The format has to be set before the write for this to take
                // effect.
                excelManager._xlWorkSheet.get_Range("H" + iRowUsingComposition + ":M" + iRowUsingComposition, Type.Missing).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["OP_FROM_NUM"].ToString(), iRowUsingComposition, 8, 0, "H" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["OP_TO_NUM"].ToString(), iRowUsingComposition, 9, 0, "I" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["RELEASE_FROM_NUM"].ToString(), iRowUsingComposition, 10, 0, "J" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["RELEASE_TO_NUM"].ToString(), iRowUsingComposition, 11, 0, "K" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["USED_FROM_NUM"].ToString(), iRowUsingComposition, 12, 0, "L" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["USED_TO_NUM"].ToString(), iRowUsingComposition, 13, 0, "M" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                // Column N takes USED_ALL_TOTAL from the row, while its header caption in row 11
                // comes from the USED_TOTAL grid column. Column P takes USED_TOTAL.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["USED_ALL_TOTAL"].ToString(), iRowUsingComposition, 14, 0, "N" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["USED_TOTAL"].ToString(), iRowUsingComposition, 16, 0, "P" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["DEL_TOTAL"].ToString(), iRowUsingComposition, 17, 0, "Q" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                // R, T and V hold the detail text for deleted, lost and cancelled numbers. Each is
                // set to text format just before its write, for the same reason as H to M.
                excelManager._xlWorkSheet.get_Range("R" + iRowUsingComposition + ":R" + iRowUsingComposition, Type.Missing).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["DEL_NUM_DETAIL"].ToString(), iRowUsingComposition, 18, 0, "R" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["LOSS_TOTAL"].ToString(), iRowUsingComposition, 19, 0, "S" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet.get_Range("T" + iRowUsingComposition + ":T" + iRowUsingComposition, Type.Missing).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["LOSS_NUM_DETAIL"].ToString(), iRowUsingComposition, 20, 0, "T" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CANCEL_TOTAL"].ToString(), iRowUsingComposition, 21, 0, "U" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet.get_Range("V" + iRowUsingComposition + ":V" + iRowUsingComposition, Type.Missing).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CANCEL_NUM_DETAIL"].ToString(), iRowUsingComposition, 22, 0, "V" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                // The closing from/to numbers in X and Y are also written as text. The closing
                // total in Z stays a number so it can be summed.
                excelManager._xlWorkSheet.get_Range("X" + iRowUsingComposition + ":Y" + iRowUsingComposition, Type.Missing).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CLOSING_FROM_NUM"].ToString(), iRowUsingComposition, 24, 0, "X" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CLOSING_TO_NUM"].ToString(), iRowUsingComposition, 25, 0, "Y" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CLOSING_TOTAL"].ToString(), iRowUsingComposition, 26, 0, "Z" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

                // After the last row, iRowUsingComposition points to the row right below the data,
                // and that row becomes the total row. With 3 data rows, the data fills rows 13–15
                // and the total goes on row 16.
                iRowUsingComposition++;
                iRowNumber++;
            }
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, LanguageManager.Instance.getLanguage("lblTOTAL", true), iRowUsingComposition, 2, 0, "B" + iRowUsingComposition, false, 0, false, ExcelManagement.TextAlignType.CENTER);
            // Formulas are used only when at least one data row was written. With no rows, a range
            // such as G13:G12 would reach back into the numbering row 12, so literal zeros are
            // written to row 13 instead. With 3 rows, G16 gets "=SUM(G13:G15)".
            if (iRowUsingComposition > iRowUsingCompositionSum)
            {
            excelManager._xlWorkSheet.get_Range("G" + iRowUsingComposition, Type.Missing).Formula = "=SUM(G" + iRowUsingCompositionSum + ":G" + (iRowUsingComposition - 1) + ")";
            excelManager._xlWorkSheet.get_Range("N" + iRowUsingComposition, Type.Missing).Formula = "=SUM(N" + iRowUsingCompositionSum + ":N" + (iRowUsingComposition - 1) + ")";
            excelManager._xlWorkSheet.get_Range("P" + iRowUsingComposition, Type.Missing).Formula = "=SUM(P" + iRowUsingCompositionSum + ":P" + (iRowUsingComposition - 1) + ")";
            excelManager._xlWorkSheet.get_Range("Q" + iRowUsingComposition, Type.Missing).Formula = "=SUM(Q" + iRowUsingCompositionSum + ":Q" + (iRowUsingComposition - 1) + ")";
            excelManager._xlWorkSheet.get_Range("S" + iRowUsingComposition, Type.Missing).Formula = "=SUM(S" + iRowUsingCompositionSum + ":S" + (iRowUsingComposition - 1) + ")";
            excelManager._xlWorkSheet.get_Range("U" + iRowUsingComposition, Type.Missing).Formula = "=SUM(U" + iRowUsingCompositionSum + ":U" + (iRowUsingComposition - 1) + ")";
            excelManager._xlWorkSheet.get_Range("Z" + iRowUsingComposition, Type.Missing).Formula = "=SUM(Z" + iRowUsingCompositionSum + ":Z" + (iRowUsingComposition - 1) + ")";
            }
            else
            {
                foreach (string sumCol in new string[] { "G", "N", "P", "Q", "S", "U", "Z" })
                {
                    excelManager._xlWorkSheet.get_Range(sumCol + iRowUsingComposition, Type.Missing).Value2 = 0;
                }
            }

            // Sets the total row's height the same way as header rows 9 and 10.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 15, "O" + iRowUsingComposition);

            // Borders cover everything from the numbering row 12 through the total row, across B
            // to Z. Unlike the header helper, this one only wraps and borders and does not merge
            // or center.
            SetWrapTextAndBorderForDetail("B" + 12 + ":Z" + iRowUsingComposition);

            // The total label was written to B, so merging B to E keeps it, because Excel keeps
            // the upper-left value. The merged cell is then centered, and the whole total row is
            // bolded.
            excelManager._xlWorkSheet.get_Range("B" + iRowUsingComposition + ":E" + iRowUsingComposition, Type.Missing).Merge(Type.Missing);
            excelManager._xlWorkSheet.get_Range("B" + iRowUsingComposition + ":E" + iRowUsingComposition, Type.Missing).HorizontalAlignment = Excel.Constants.xlCenter;

            excelManager._xlWorkSheet.get_Range("B" + iRowUsingComposition + ":z" + iRowUsingComposition, Type.Missing).Font.Bold = true;

            // Skips one blank row after the total. With the total on row 16, the closing block
            // starts on row 18.
            iRowUsingComposition++;
            iRowUsingComposition++;

            // The closing block puts _oETCData[18] in column B and merges D to H on the same row.
            // It writes _oETCData[16] and [17], each followed by " : ", into K to M on this row
            // and the next, with K:M merged on both rows.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[18].ToString(), iRowUsingComposition, 2, 0, "B" + iRowUsingComposition, true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet.get_Range("D" + iRowUsingComposition + ":H" + iRowUsingComposition, Type.Missing).Merge(Type.Missing);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
                String.Format("{0} : ", rptData._oETCData[16].ToString()), iRowUsingComposition, 11, 0, "K" + iRowUsingComposition,
                false, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet.get_Range("K" + iRowUsingComposition + ":m" + iRowUsingComposition, Type.Missing).Merge(Type.Missing);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,
               String.Format("{0} : ", rptData._oETCData[17].ToString()), iRowUsingComposition + 1, 11, 0, "K" + (iRowUsingComposition + 1),
               false, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet.get_Range("K" + (iRowUsingComposition + 1) + ":m" + (iRowUsingComposition + 1), Type.Missing).Merge(Type.Missing);

            // Moves three rows past the first closing row, for example from 18 to 21, and bolds
            // column K there. Nothing else is written to that row in this method.
            iRowUsingComposition += 3;
            excelManager._xlWorkSheet.get_Range("K" + iRowUsingComposition, Type.Missing).Font.Bold = true;
            // Overrides the earlier zoom of 72, so the saved workbook opens at 62.
            excelManager._xlWorkSheet.PageSetup.Zoom = 62;

            object Nothing = System.Reflection.Missing.Value;
            try
            {
                // True saves in the legacy Excel 97–2003 binary format, and false saves in the
                // Open XML workbook format. rptData._sFilePath is passed unchanged in both cases.
                if (bType)
                {
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlExcel8, Nothing, Nothing, Nothing, Nothing, Excel.XlSaveAsAccessMode.xlNoChange,
                                      Nothing, Nothing, Nothing, Nothing, Nothing);
                }
                else
                {
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlOpenXMLWorkbook, Nothing, Nothing, false, false, Excel.XlSaveAsAccessMode.xlNoChange,
                                    Excel.XlSaveConflictResolution.xlUserResolution, true, Type.Missing, Type.Missing, Type.Missing);
                }
            }
            catch (System.Exception e)
            {
                // A failed save is reported in a message box and not rethrown, so the method
                // returns normally. Exceptions from the layout steps above are not caught here and
                // propagate to the caller after the finally block runs.
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Closes the workbook without saving any further changes. It then clears the
            // reference, quits the Excel application and kills its process, so no Excel instance
            // stays open whether the export succeeded or not.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();

            excelManager.KillExcelApplicationProcess();
            // Restoring the culture last means the en-US setting stays in force through the whole
            // Excel shutdown and is undone even when an exception is propagating.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Function : TopInfoConvert
        /// 機能説明 : LTopInfoをExcelのレポートに応じて編集する。
        /// </summary>
        /// <param name="sTopInfo">LTopInfoの文字列を入力する。</param>
        /// <returns>編集後のLTopInfo</returns>
        public string[] TopInfoConvert(string sTopInfo)
        {
            // Removes every '\n', then splits on '\r', so "Name\r\nCode" gives two entries. A
            // string with only '\n' separators becomes a single entry with the lines joined
            // together.
            sTopInfo = sTopInfo.Replace("\n", "");
            string[] strRetValue = sTopInfo.Split('\r');
            for (int i = 0; i < strRetValue.Length; i++)
            {
                if (strRetValue[i].IndexOf("\t") > -1)
                {
                    // Each tab becomes five spaces, so "Code\tX" becomes "Code     X". The array
                    // keeps one entry per '\r' segment, including empty ones.
                    strRetValue[i] = strRetValue[i].Replace("\t", "     ");
                }
            }

            return strRetValue;
        }

        private void SetWrapTextAndBorder(String range)
        {
            // The range is merged first and then styled, so wrap, borders, centering and bold
            // apply to the merged block. With several values in the range, Excel keeps only the
            // upper-left one.
            excelManager._xlWorkSheet.get_Range(range, Type.Missing).Merge(Type.Missing);
            excelManager._xlWorkSheet.get_Range(range, Type.Missing).WrapText = true;
            excelManager._xlWorkSheet.get_Range(range, Type.Missing).Borders.LineStyle =
                Excel.XlLineStyle.xlContinuous;
            excelManager._xlWorkSheet.get_Range(range, Type.Missing).VerticalAlignment =
                Excel.Constants.xlCenter;
            excelManager._xlWorkSheet.get_Range(range, Type.Missing).HorizontalAlignment =
                Excel.Constants.xlCenter;
            excelManager._xlWorkSheet.get_Range(range, Type.Missing).Font.Bold = true;
        }

        private void SetWrapTextAndBorderForDetail(String range)
        {
            // Leaves merging and alignment alone, so each detail cell keeps the alignment set when
            // its value was written.
            excelManager._xlWorkSheet.get_Range(range, Type.Missing).WrapText = true;
            excelManager._xlWorkSheet.get_Range(range, Type.Missing).Borders.LineStyle =
                Excel.XlLineStyle.xlContinuous;
        }
    }
}
