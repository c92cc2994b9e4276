/*
 * Builds a bill report worksheet through Excel interop from the data behind a DevExpress banded
 * grid, then saves it as .xlsx or .xls. SetExportExcel switches the thread culture to en-US and
 * creates a sheet through the shared ExcelManagement field. It then writes a title and info block,
 * a merged four-row header (rows 8 to 11), a column-number row 12, one row per data row from row
 * 13, a totals row and a footer, updating a progress bar and label as rows go. The private range
 * helpers act on that same worksheet, so they depend on ExcelCreate having run first. A finally
 * block closes the workbook, shuts Excel down and restores the culture.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Globalization;
using DevExpress.XtraGrid.Columns;
using AccountManager;
using ValvaVio.ExcelClass;
using Utils;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Holds one ExcelManagement for its lifetime; SetExportExcel shuts Excel down at its end, so
    /// each export starts again with its own ExcelCreate call.
    /// </summary>
    class BillReportUsingExportClass
    {
        /// <summary>
        /// The worksheet and workbook held by this object are the state shared by SetExportExcel
        /// and the two private helpers; every ExcelDataInfoInput result is assigned back to
        /// _xlWorkSheet so later calls see the updated sheet.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();
        public BillReportUsingExportClass()
        {

        }

        /// <summary>
        ///       - 장비사용 Report과 배치 및 양식을 맞추었음.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // Keeps the label's base text in Tag with every dot removed and trimmed, e.g.
            // "Exporting..." becomes "Exporting", so each progress update rebuilds the text as
            // base plus percentage instead of appending to the previous update.
            Labelprogress.Tag = Labelprogress.Text.Replace(".", "").Trim();
            // Counts processed rows; it is pre-incremented inside the loop, so the first row
            // already gives a nonzero percentage.
            int slnum = 0;
            double percentage = 0;
            // The cast requires the grid control's main view to be a BandedGridView; its Columns
            // collection supplies the leaf header captions and its data source supplies the
            // progress denominator.
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)rptData.gcReportData.MainView;

            int row = 5;
            int rcnt = gridView.RowCount;

            // System Invalid Cast error prevent.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture saved just above is put back in the finally block, so en-US lasts only
            // for this export, including the "N2" and "N0" progress formatting done under it.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // ExcelCreate must come before every other sheet call here; it sets up the worksheet
            // and workbook that the code below, the helpers and the finally block all use.
            excelManager._xlWorkSheet = excelManager.ExcelCreate();
            row = 13;
            // Page setup receives the left and right header and footer strings from the report
            // data; the same left header is split again below for the info block beside the title.
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet
                                                                    , rptData._sLHeader, rptData._sRHeader
                                                                    , rptData._sLFooter, rptData._sRFooter
                                                                    , true, 0, 0, 0, 0, true, false, false, true, false);

            // Applies only to rows 8 through 100; rows 1 to 7 keep their own sizes and rows after
            // 100 keep the default size.
            excelManager._xlWorkSheet.get_Range("A8:Z100", System.Reflection.Missing.Value).Font.Size = 8; // 영수증 용지에 맞춰 조정.



            //sTitle
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sTitle, 1, 1, 30, "A1", true, 24, true, ExcelManagement.TextAlignType.CENTER);

            // These two settings come after the title is written, so 12 point bold is what remains
            // on row 1 regardless of what ExcelDataInfoInput applied.
            excelManager._xlWorkSheet.get_Range("A1:Z1", System.Reflection.Missing.Value).Font.Size = 12; // set bill title to font size '12'
            excelManager._xlWorkSheet.get_Range("A1:Z1", System.Reflection.Missing.Value).Font.Bold = true; // font bold 'true'

            //sDateInfo from Criteria Box
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1, 0, "A3", true, 24, true, ExcelManagement.TextAlignType.CENTER);


            #region 2012.11.01. 장비사용 Report Layout
            // The left header must contain at least two '\n' separators; its first three pieces go
            // to F4, F5 and F6, and with fewer pieces arrTop[1] or arrTop[2] is out of range.
            string[] arrTop = rptData._sLHeader.Split('\n');
            string LHeader1 = arrTop[0];
            string LHeader2 = arrTop[1];
            string LHeader3 = arrTop[2];
            // Rows 4 to 6 of column C get numbered lines "1. ", "2. " and "3. " followed by
            // _oETCData[0] to [2]; _oETCData is indexed up to 19 in this method, so it needs at
            // least twenty entries.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, String.Format("1. {0}",rptData._oETCData[0]), 4, 3, 0, "C4", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, String.Format("2. {0}",rptData._oETCData[1]), 5, 3, 0, "C5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, String.Format("3. {0}",rptData._oETCData[2]), 6, 3, 0, "C6", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, LHeader1, 4, 6, 0, "F4", true, 16, true, ExcelManagement.TextAlignType.LEFTAlign);
            // Setting the text format "@" on F5 before writing the second header line stops Excel
            // from turning a digit-only string into a number and dropping leading zeros; the
            // format must precede the write.
            excelManager._xlWorkSheet.get_Range(String.Format("F5:F5"), System.Reflection.Missing.Value).NumberFormat = "@";
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, LHeader2, 5, 6, 0, "F5", false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, LHeader3, 6, 6, 0, "F6", true, 8, true, ExcelManagement.TextAlignType.LEFTAlign);
            // _oETCData[19] is passed with row 7 and column 24 (X), directly above the X8 header
            // block.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[19].ToString(), 7, 24, 18, "X24", true, 2, true, ExcelManagement.TextAlignType.CENTER);
            #endregion
           
            #region Grid Header
            // Header rows 8 to 11 form a tree: row 8 holds the top bands, rows 9 and 10 the
            // sub-bands, row 11 the leaf captions. Band texts come from _oETCData[3] to [15],
            // while leaf captions are read from the grid columns' Caption, so every named column
            // must exist in the grid view and a caption change there changes the sheet.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[3].ToString(), 8, 2, 0, "B8", true, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[4].ToString(), 8, 4, 0, "D8", true, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["FORM_SYMBOL"].Caption, 8, 5, 0, "E8", true, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["BILL_SYMBOL"].Caption, 8, 6, 0, "F8", true, 1, false, ExcelManagement.TextAlignType.CENTER);

            // G8 heads the band later merged over G8:K8, and X8 heads the block later merged over
            // X8:Z9.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[5].ToString(), 8, 7, 0, "G8", true, 4, true, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[6].ToString(), 8, 12, 0, "L8", true, 10, true, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[7].ToString(), 8, 24, 0, "X8", true, 2, true, ExcelManagement.TextAlignType.CENTER);

            // The OP_TOTAL caption sits in G9 and is merged down to G11 below; the texts at H and
            // J head the pairs merged over H9:I10 and J9:K10, whose from/to captions sit in row
            // 11.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["OP_TOTAL"].Caption, 9, 7, 0, "G8", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[8].ToString(), 9, 8, 0, "H8", false, 1, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[9].ToString(), 9, 10, 0, "J8", false, 1, true, ExcelManagement.TextAlignType.CENTER);


            // L9 heads the block merged over L9:N10 above the three USED captions in L11 to N11,
            // and P9 heads the band merged across P9:V9.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[10].ToString(), 9, 12, 0, "L9", false, 3, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[11].ToString(), 9, 16, 0, "p9", false, 6, true, ExcelManagement.TextAlignType.CENTER);
            // Row 10 splits the P to V band: P10 is merged down to P11, then Q10:R10, S10:T10 and
            // U10:V10 each sit over a total/detail caption pair in row 11.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[12].ToString(), 10, 16, 0, "P8", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[13].ToString(), 10, 17, 0, "Q10", false, 1, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[14].ToString(), 10, 19, 0, "S10", false, 1, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[15].ToString(), 10, 21, 0, "u10", false, 1, true, ExcelManagement.TextAlignType.CENTER);

            // Leaf captions for the from/to number pairs in H to M; each pair lines up with the
            // data columns written in the same order in the loop below.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["OP_FROM_NUM"].Caption, 11, 8, 0, "H11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["OP_TO_NUM"].Caption, 11, 9, 0, "I11", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["RELEASE_FROM_NUM"].Caption, 11, 10, 0, "J11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["RELEASE_TO_NUM"].Caption, 11, 11, 0, "k11", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["USED_FROM_NUM"].Caption, 11, 12, 0, "l11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["USED_TO_NUM"].Caption, 11, 13, 0, "m11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["USED_TOTAL"].Caption, 11, 14, 0, "N11", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["DEL_TOTAL"].Caption, 11, 17, 0, "Q11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["DEL_NUM_DETAIL"].Caption, 11, 18, 0, "R11", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["LOSS_TOTAL"].Caption, 11, 19, 0, "s11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["LOSS_NUM_DETAIL"].Caption, 11, 20, 0, "t11", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["CANCEL_TOTAL"].Caption, 11, 21, 0, "u11", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["CANCEL_NUM_DETAIL"].Caption, 11, 22, 0, "v11", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            // The three closing captions sit in row 10 under the X8:Z9 block and are each merged
            // down through row 11.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["CLOSING_FROM_NUM"].Caption, 10, 24, 0, "X10", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["CLOSING_TO_NUM"].Caption, 10, 25, 0, "Y10", false, 1, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, gridView.Columns["CLOSING_TOTAL"].Caption, 10, 26, 0, "Z10", false, 1, false, ExcelManagement.TextAlignType.CENTER);

            //Grid Header Merge and header design(bold, border).
            excelManager._xlWorkSheet.get_Range("B8:Z11", System.Reflection.Missing.Value).WrapText = true;
            // The whole header block gets borders, centring and bold first; the merges below then
            // join cells inside this already formatted area.
            excelManager._xlWorkSheet.get_Range("B8:Z11", System.Reflection.Missing.Value).Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelManager._xlWorkSheet.get_Range("B8:Z11", System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            excelManager._xlWorkSheet.get_Range("B8:Z11", System.Reflection.Missing.Value).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelManager._xlWorkSheet.get_Range("B8:Z11", System.Reflection.Missing.Value).Font.Bold = true;

            // Columns O and W get width 0 here, and column C further down; the number row and the
            // data rows write nothing numbered into C, O or W, so these act as empty gaps.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 0, "O1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 0, "W1");

            // Each call merges the range into one cell and applies wrap, border, centring and
            // bold; single-column ranges such as B8:B11 become one cell four rows tall, showing
            // the caption written into the top row of that range.
            SetWrapTextAndBorder(String.Format("B8:B{0}", 11));
            SetWrapTextAndBorder(String.Format("C8:c{0}", 11));
            SetWrapTextAndBorder(String.Format("D8:D{0}", 11));
            SetWrapTextAndBorder(String.Format("e8:e{0}", 11));
            SetWrapTextAndBorder(String.Format("F8:f{0}", 11));
            SetWrapTextAndBorder(String.Format("g9:g{0}", 11));
            SetWrapTextAndBorder(String.Format("G8:K8"));
            SetWrapTextAndBorder(String.Format("H9:I10"));
            SetWrapTextAndBorder(String.Format("J9:K10"));
            SetWrapTextAndBorder(String.Format("L9:N10"));
            SetWrapTextAndBorder(String.Format("P9:V9"));
            SetWrapTextAndBorder(String.Format("P10:P11"));
            SetWrapTextAndBorder(String.Format("Q10:r10"));
            SetWrapTextAndBorder(String.Format("S10:T10"));
            SetWrapTextAndBorder(String.Format("U10:V10"));
            SetWrapTextAndBorder(String.Format("X8:z9"));
            SetWrapTextAndBorder(String.Format("X10:X11"));
            SetWrapTextAndBorder(String.Format("Y10:Y11"));
            SetWrapTextAndBorder(String.Format("Z10:Z11"));

            // ExcelCellIntegrationHeight is given 15 for rows 9 and 10, addressed through column
            // O, one of the zero-width columns.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 15, "O9");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 15, "O10");

            // D, which receives the bill kind name, is widest at 38, and R, T and V, which receive
            // the DEL, LOSS and CANCEL number detail strings, get 14.71; C stays at 0 alongside O
            // and W.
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
            // This zoom is replaced by the later assignment of 62 before saving, so 62 is what the
            // saved file carries.
            excelManager._xlWorkSheet.PageSetup.Zoom = 72;
            #endregion


            #region Grid Sub-Header
            //HeaderSubBand(ColNumber)
            //* Header[BandedGrid HeaderText Setting] Start.
            row = 12;
            // Row 12 numbers the report columns 1 to 22 from left to right; the column numbers
            // passed run from 2 to 26, with C given an empty string and O and W skipped.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "1", row, 2, 0, String.Format("A{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", row, 3, 0, String.Format("B{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "2", row, 4, 0, String.Format("D{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "3", row, 5, 0, String.Format("E{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "4", row, 6, 0, String.Format("F{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "5", row, 7, 0, String.Format("G{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "6", row, 8, 0, String.Format("H{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "7", row, 9, 0, String.Format("I{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "8", row, 10, 0, String.Format("J{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "9", row, 11, 0, String.Format("K{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "10", row, 12, 0, String.Format("L{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "11", row, 13, 0, String.Format("M{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "12", row, 14, 0, String.Format("N{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "13", row, 16, 0, String.Format("P{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "14", row, 17, 0, String.Format("Q{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "15", row, 18, 0, String.Format("R{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "16", row, 19, 0, String.Format("S{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "17", row, 20, 0, String.Format("T{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "18", row, 21, 0, String.Format("U{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "19", row, 22, 0, String.Format("V{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "20", row, 24, 0, String.Format("X{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "21", row, 25, 0, String.Format("Y{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "22", row, 26, 0, String.Format("Z{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            #endregion


            // The cast requires DataSource to be a DataView. Rows are read from its underlying
            // DataTable in table order, so sorting or filtering applied in the grid view or the
            // DataView does not change what is written.
            DataTable oDT = ((DataView)rptData.gcReportData.DataSource).Table;
            // Data starts at row 13, directly under the number row 12; sR keeps that first data
            // row for the SUM ranges of the totals row.
            row = 13;
            int sR = row;
            // Serial number written into column B; it starts at 1 and stays equal to row minus 12.
            int count = 1;
            foreach (DataRow dr in oDT.Rows)
            {
                // The d suffix forces floating-point division. With 4 rows the steps are 25, 50,
                // 75 and 100; with 3 rows the first is 33.333..., shown as "33.33 %". The
                // denominator is the row count of the grid view's data source table, while the
                // loop walks the grid control's DataSource table.
                percentage = (++slnum * 100d) / (((DataView)gridView.DataSource).Table.Rows.Count);

                // Rebuilds the label from the dot-free base kept in Tag, e.g. "Exporting 33.33 %".
                Labelprogress.Text = Labelprogress.Tag + " " +percentage.ToString("N2")+ " %";
                // "N0" rounds to a whole-number string, so 33.333 becomes "33", which
                // Convert.ToInt16 parses; under the en-US culture set above no group separator
                // appears for values up to 100.
                progressBar1.Value = Convert.ToInt16(percentage.ToString("N0"));

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, count.ToString(), row, 2, 0, String.Format("B{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);                
                // The bill kind column is picked by the configured language: with language code XX
                // the value read is BILLKIND_NM_XX, so the table needs a column for the language
                // currently configured.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr[String.Format("{0}_{1}", "BILLKIND_NM", Config.Instance.configData.languages)].ToString(), row, 4, 0, String.Format("D{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["FORM_SYMBOL"].ToString(), row, 5, 0, String.Format("E{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["BILL_SYMBOL"].ToString(), row, 6, 0, String.Format("F{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);

                // G, N, P, Q, S, U and Z receive counts right-aligned and without the text format,
                // and these are exactly the columns the totals row sums.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["OP_TOTAL"].ToString(), row, 7, 0, String.Format("G{0}", row), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                // H to M hold from/to number values; the text format is applied to this row's
                // cells before writing, so digit strings keep their exact form, such as leading
                // zeros.
                excelManager._xlWorkSheet.get_Range(String.Format("H{0}:M{1}", row, row, null), System.Reflection.Missing.Value).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["OP_FROM_NUM"].ToString(), row, 8, 0, String.Format("H{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["OP_TO_NUM"].ToString(), row, 9, 0, String.Format("I{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["RELEASE_FROM_NUM"].ToString(), row, 10, 0, String.Format("J{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["RELEASE_TO_NUM"].ToString(), row, 11, 0, String.Format("K{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["USED_FROM_NUM"].ToString(), row, 12, 0, String.Format("L{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["USED_TO_NUM"].ToString(), row, 13, 0, String.Format("M{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["USED_ALL_TOTAL"].ToString(), row, 14, 0, String.Format("N{0}", row), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["USED_TOTAL"].ToString(), row, 16, 0, String.Format("P{0}", row), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["DEL_TOTAL"].ToString(), row, 17, 0, String.Format("Q{0}", row), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                // Same format-before-write order for each detail column (R, T, V) and for the
                // closing range X:Y below.
                excelManager._xlWorkSheet.get_Range(String.Format("R{0}:R{1}", row, row, null), System.Reflection.Missing.Value).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["DEL_NUM_DETAIL"].ToString(), row, 18, 0, String.Format("R{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["LOSS_TOTAL"].ToString(), row, 19, 0, String.Format("S{0}", row), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet.get_Range(String.Format("T{0}:T{1}", row, row, null), System.Reflection.Missing.Value).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["LOSS_NUM_DETAIL"].ToString(), row, 20, 0, String.Format("T{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CANCEL_TOTAL"].ToString(), row, 21, 0, String.Format("U{0}", row), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet.get_Range(String.Format("V{0}:V{1}", row, row, null), System.Reflection.Missing.Value).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CANCEL_NUM_DETAIL"].ToString(), row, 22, 0, String.Format("V{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);

                excelManager._xlWorkSheet.get_Range(String.Format("X{0}:Y{1}", row, row, null), System.Reflection.Missing.Value).NumberFormat = "@";
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CLOSING_FROM_NUM"].ToString(), row, 24, 0, String.Format("X{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CLOSING_TO_NUM"].ToString(), row, 25, 0, String.Format("Y{0}", row), false, 0, false, ExcelManagement.TextAlignType.LEFTAlign);
                // Z receives the closing total right-aligned and is one of the summed columns.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dr["CLOSING_TOTAL"].ToString(), row, 26, 0, String.Format("Z{0}", row), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

                // Both counters advance together; after the loop, row points at the first row
                // under the data, which becomes the totals row.
                row++;
                count++;
            }

            //*Total
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, LanguageManager.Instance.getLanguage("lblTOTAL", true), row, 2, 0, String.Format("B{0}", row), false, 0, false, ExcelManagement.TextAlignType.CENTER);
            // With n data rows the totals row is 13 + n; e.g. 3 rows fill 13 to 15, and row 16
            // gets "=SUM(G13:G15)" and the same in six other columns. With no rows, row still
            // equals sR, and Excel would read G13:G12 as G12:G13, pulling in the number row 12, so
            // zeros are written instead.
            if (row > sR)
            {
            // Only the count columns get a total; the number-range and detail columns stay blank
            // in the totals row apart from the borders.
            excelManager._xlWorkSheet.get_Range(String.Format("G{0}", row), System.Reflection.Missing.Value).Formula = String.Format("=SUM(G{0}:G{1})", sR, row - 1);
            excelManager._xlWorkSheet.get_Range(String.Format("N{0}", row), System.Reflection.Missing.Value).Formula = String.Format("=SUM(N{0}:N{1})", sR, row - 1);
            excelManager._xlWorkSheet.get_Range(String.Format("P{0}", row), System.Reflection.Missing.Value).Formula = String.Format("=SUM(P{0}:P{1})", sR, row - 1);
            excelManager._xlWorkSheet.get_Range(String.Format("Q{0}", row), System.Reflection.Missing.Value).Formula = String.Format("=SUM(Q{0}:Q{1})", sR, row - 1);
            excelManager._xlWorkSheet.get_Range(String.Format("S{0}", row), System.Reflection.Missing.Value).Formula = String.Format("=SUM(S{0}:S{1})", sR, row - 1);
            excelManager._xlWorkSheet.get_Range(String.Format("U{0}", row), System.Reflection.Missing.Value).Formula = String.Format("=SUM(U{0}:U{1})", sR, row - 1);
            excelManager._xlWorkSheet.get_Range(String.Format("Z{0}", row), System.Reflection.Missing.Value).Formula = String.Format("=SUM(Z{0}:Z{1})", sR, row - 1);
            }
            else
            {
                // The seven columns match the seven SUM formulas above, so the totals row has a
                // value in the same cells in both cases.
                foreach (string sumCol in new string[] { "G", "N", "P", "Q", "S", "U", "Z" })
                {
                    excelManager._xlWorkSheet.get_Range(String.Format("{0}{1}", sumCol, row), System.Reflection.Missing.Value).Value2 = 0;
                }
            }
            // Height 15 for the totals row, addressed through zero-width column O as with rows 9
            // and 10.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 15, String.Format("O{0}", row));

            // Borders and wrapping cover the number row, every data row and the totals row; there
            // is no merge or bold here, unlike the header helper.
            SetWrapTextAndBorderForDetail(String.Format("B{0}:Z{1}", 12, row));
            // Only {0} is used by the format, so the extra arguments are ignored and the result is
            // e.g. B16:E16, joining the totals label with the cells to its right up to E.
            excelManager._xlWorkSheet.get_Range(String.Format("B{0}:E{0}", row, row, null), System.Reflection.Missing.Value).Merge(System.Reflection.Missing.Value);
            excelManager._xlWorkSheet.get_Range(String.Format("B{0}:E{0}", row, row, null), System.Reflection.Missing.Value).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // Bold covers the full totals row from B to Z.
            excelManager._xlWorkSheet.get_Range(String.Format("B{0}:z{0}", row, row, null), System.Reflection.Missing.Value).Font.Bold = true;
            row++;

            // The second increment leaves one empty row between the totals row and the footer.
            row++;
            #region 2012.1101. Footer Date Layout
            // _oETCData[18] goes to column B of the first footer row, and D:H of that row is
            // merged.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[18].ToString(), row, 2, 0, String.Format("B{0}", row), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet.get_Range(String.Format("D{0}:H{1}", row, row), System.Reflection.Missing.Value).Merge(System.Reflection.Missing.Value);

            // Two label lines of the form "value : " from _oETCData[16] and [17] go to K of the
            // first and second footer rows, each merged across K:M.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, String.Format("{0} : ", rptData._oETCData[16].ToString()), row, 11, 0, String.Format("K{0}", row), false, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet.get_Range(String.Format("K{0}:m{1}", row, row), System.Reflection.Missing.Value).Merge(System.Reflection.Missing.Value);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, String.Format("{0} : ", rptData._oETCData[17].ToString()), row + 1, 11, 0, String.Format("K{0}",row+1), false, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet.get_Range(String.Format("K{0}:m{1}", row + 1, row + 1), System.Reflection.Missing.Value).Merge(System.Reflection.Missing.Value);
            #endregion
            // Moves three rows below the first footer row, one row past the second label line, and
            // bolds K there.
            row += 3;
            excelManager._xlWorkSheet.get_Range(String.Format("K{0}", row, row, null), System.Reflection.Missing.Value).Font.Bold = true;
            // Final zoom, replacing the 72 set after the header; it is applied before SaveAs, so
            // it goes into the file.
            excelManager._xlWorkSheet.PageSetup.Zoom = 62;
            // Passed for the optional SaveAs parameters that are left at Excel's defaults.
            object Missing = System.Reflection.Missing.Value;

            try
            {

                // bType selects the format: true saves as Open XML (.xlsx), false as the older
                // binary workbook (.xls); _sFilePath is used unchanged in both cases.
                if (bType)
                {//.xlsx
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, Missing, Missing, Missing, Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Missing, Missing, Missing, Missing, Missing);
                }
                else
                {//.xls
                    // The .xls branch also passes false for read-only recommendation and backup,
                    // xlLocalSessionChanges for conflicts and true for adding to the recent-file
                    // list.
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, Missing, Missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlLocalSessionChanges, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }
            }
            catch (Exception e)
            {
                // A failed save is only shown in a message box; execution then goes on into the
                // finally block and the method returns normally, with no file written.
                Utils.Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close is called with SaveChanges false, so nothing beyond what SaveAs wrote is kept;
            // the field is then cleared.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            // Quit and KillExcelApplicationProcess end Excel after the workbook is closed;
            // exceptions raised while building the sheet reach the caller once this block
            // finishes.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Equipment Usage Report[Layout].
        /// </summary>
        public string[] TopInfoConvert(string sTopInfo)
        {
            // Drops every '\n' and then splits on '\r', so "\r\n" and a bare '\r' both end a line
            // while a bare '\n' joins the text around it. Example: "A\r\nB\tC" gives "A" and "B
            // C".
            sTopInfo = sTopInfo.Replace("\n", "");
            string[] sTemp = sTopInfo.Split('\r');

            //*추가- TAB 더블스페이스
            for (int i = 0; i < sTemp.Length; i++)
            {
                if (sTemp[i].IndexOf("\t") > -1)
                {
                    // Each tab becomes five spaces, e.g. "x\ty" gives "x     y"; a line without a
                    // tab is left unchanged.
                    sTemp[i] = sTemp[i].Replace("\t", "     ");
                }
            }
            // A string ending in "\r\n" yields a trailing empty element, and an empty input yields
            // one empty string.
            return sTemp;
        }

        /// <summary>
        /// Merges first, then sets wrap, border, centring and bold on the merged range; each step
        /// fetches the range again from the shared worksheet, so it works only after ExcelCreate
        /// has set that worksheet.
        /// </summary>
        private void SetWrapTextAndBorder(string range)
        {
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).Merge(System.Reflection.Missing.Value);
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).WrapText = true;
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).Font.Bold = true;
        }

        /// <summary>
        /// Body variant: wraps and borders without merging, centring or bold, so each data cell
        /// keeps the alignment it was given when written.
        /// </summary>
        private void SetWrapTextAndBorderForDetail(string range)
        {
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).WrapText = true;
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
        }
    }
}
