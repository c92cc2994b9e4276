/*
 * Exports one report to an Excel workbook through the shared excelManager. The sheet holds a
 * header, a title, two date texts and tab-separated custom lines, then a bordered table of the
 * CHANGE_STORE_DETAIL rows (product code, name, source and target store, unit, quantity, unit
 * price, amount), a totals row for quantity and amount, and four signature blocks.
 * rptData.bReportType picks one of two layouts. One is compact: an A5 landscape page over columns
 * A–J. The other is full: an A4 portrait page over columns A–I, fitted to one page. A single row
 * counter, iLine, moves down the sheet, and each block is placed relative to where the previous
 * one ended. bType then picks the file format for SaveAs, and a finally block closes the workbook,
 * quits Excel and restores the thread culture on both the normal and the exception path.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using ValvaVio.ExcelClass;
using System.Linq;

using Excel = Microsoft.Office.Interop.Excel;

using static ValvaVio.ReportManager;

using AccountManager;
using DEV2 = DevExpress.XtraEditors;
using Utils;

namespace ValvaVio.ReportExportClass
{
    partial class AssetExportClass
    {
        #region 고정자산 변경관리대장
        /// <summary>
        /// Fills excelManager's sheet from rptData and saves it to rptData._sFilePath. bType picks
        /// the file format (true: Excel 97–2003 binary, false: .xlsx), apart from
        /// rptData.bReportType, which picks the layout. The dataset must hold a CHANGE_STORE_DETAIL
        /// table, and _sDateInfo must have at least two tab-separated parts. Otherwise the
        /// exception leaves the method once the finally block has cleaned up. Save failures are
        /// handled differently: they are caught and shown in a message box, and the method returns
        /// normally.
        /// </summary>
        public void SetExportExcel_frmInventoryChangeStore(ReportData rptData, bool bType)
        {
            int iLine = 5;
            // The configured language is kept so it can be put back once the sheet is built, after
            // the print language has been switched in below.
            string orgLang = Utils.BaseSingleton<Config>.Instance.configData.languages;
            // Number strings built below with ToString(format) follow the thread's current
            // culture. Pinning it to en-US gives a fixed decimal and group separator whatever the
            // machine's regional settings are. The culture is put back at the end of this method.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            // This try covers both building and saving. Its finally closes the workbook, shuts
            // Excel down and restores the culture, also when a step throws.
            try
            {
            // ExcelCreate returns the worksheet that every later write goes through. Each helper
            // call below hands the sheet back, and the result is stored again in _xlWorkSheet.
            excelManager._xlWorkSheet = excelManager.ExcelCreate();

            // Switches Common to the print language while the sheet is filled. The language saved
            // in orgLang is set back right after both layouts finish.
            Common.SetCountry(Common.languages_print);

            int iRowCount = rptData.dsData.Tables["CHANGE_STORE_DETAIL"].Rows.Count;

            int iColWidth;

            // false selects the compact layout and true the full-size layout in the else branch.
            // In the compact layout the caption rows move with the number of custom-info entries:
            // captions go two rows below the last custom entry, and data goes two rows below the
            // captions.
            if (!rptData.bReportType)
            {
                // The same value is handed to ExcelDataInfoInput for every caption cell of the
                // compact layout.
                iColWidth = 15;

                iLine = 3;
                // Margins are in points: 35 left, none right, 20 top and 0.5 bottom, on an A5
                // landscape page.
                excelManager._xlWorkSheet.PageSetup.LeftMargin = 35;
                excelManager._xlWorkSheet.PageSetup.RightMargin = 00;
                excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
                excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;
                excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

                excelManager._xlWorkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA5;

                // _sDateInfo holds two texts separated by a tab, so "left\tright" gives sLDate
                // "left" and sRDate "right". With fewer than two parts, the index 1 read throws
                // IndexOutOfRangeException. "\t".ToArray() is a char array holding just the tab.
                string[] sDateInfo = rptData._sDateInfo.Split("\t".ToArray());
                string sLDate = sDateInfo[0].ToString();
                string sRDate = sDateInfo[1].ToString();

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 60.75, "A1", true, 6, true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 11, 22.5, "A2", 9);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sLDate, 3, 9, 0, "I3", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sRDate, 4, 9, 0, "I4", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                // Custom info is split on tabs. An empty string still yields one empty entry, so
                // the loop runs at least once and iLine ends at 4 or more.
                String[] sCustomInfo = rptData._sCustomInfo.Split('\t');
                foreach (String customData in sCustomInfo)
                {
                    // Each entry is written on its own row and merged with the row below over A–H.
                    // It is top-aligned so the text starts at the entry's row.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, customData, iLine, 1, 0, String.Format("A{0}", iLine), true, 7, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet.get_Range(String.Format("A{0}:H{1}", iLine, iLine + 1), System.Reflection.Missing.Value).MergeCells = true;
                    excelManager._xlWorkSheet.get_Range(String.Format("A{0}:H{0}", iLine), System.Reflection.Missing.Value).VerticalAlignment = Excel.Constants.xlTop;
                    iLine++;
                }
                // Adds one spare row after the custom lines. With one entry iLine goes 3 → 4 → 5,
                // so captions land on row 5 and data on row 7. With three entries captions land on
                // row 7 and data on row 9.
                iLine++;

                #region Excel Line Style Setting
                // Wrap is set on the fixed block A5:S7. With a single custom entry this block
                // holds the two caption rows and the first data row; captions placed lower get
                // wrapping from the caption range set further down.
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:S{1}", 5, 7), System.Reflection.Missing.Value).WrapText = true;

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD"), iLine, 1, iColWidth, String.Format("A{0}", iLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_NM"), iLine, 2, iColWidth, String.Format("B{0}", iLine), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblSTORE_FROM"), iLine, 5, iColWidth, String.Format("E{0}", iLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblSTORE_TO"), iLine, 6, iColWidth, String.Format("F{0}", iLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT"), iLine, 7, iColWidth, String.Format("G{0}", iLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY"), iLine, 8, iColWidth, String.Format("H{0}", iLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNITCOST"), iLine, 9, iColWidth, String.Format("I{0}", iLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtamount"), iLine, 10, iColWidth, String.Format("J{0}", iLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);


                // Merges the product-name caption over B–D and both caption rows. The other
                // captions sit in single cells of the first caption row, inside the two-row border
                // below.
                excelManager._xlWorkSheet.get_Range(String.Format("B{0}:D{1}", iLine, iLine + 1), System.Reflection.Missing.Value).MergeCells = true;

                // Bold and the font name apply to the whole rows, while the centring, borders and
                // wrap below stop at column J.
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).EntireRow.Font.Bold = true;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).HorizontalAlignment = Excel.Constants.xlCenter;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).EntireRow.Font.Name = "Verdana";

                // These six calls draw the outline and inner lines of the caption block A–J over
                // both rows. Each call builds the range again from the same address.
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine + 1), System.Reflection.Missing.Value).WrapText = true;

                // The detail table. Its rows are written in DataTable order, one sheet row each.
                DataTable dtMain = rptData.dsData.Tables["CHANGE_STORE_DETAIL"];

                // Data starts directly below the two caption rows.
                iLine += 2;
                // Passed as the numeric argument of every data cell in this layout, in the place
                // where the captions get iColWidth.
                int iStartIndex = 21;
                // Running totals of the parsed QUANTITY and AMOUNT values, used for the totals
                // row. Unit prices are not added up.
                double sumQty = 0.0d;
                double sumVal = 0.0d;

                foreach (DataRow drMain in dtMain.Rows)
                {
                    // Sets the code cell to Excel's text format "@" before the code is written, so
                    // a code such as "00123" keeps its leading zeros and is not read as a number.
                    excelManager._xlWorkSheet.get_Range(String.Format("A{0}", iLine), System.Reflection.Missing.Value).NumberFormat = "@";
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["PRODUCT_CD"].ToString(), iLine, 1, iStartIndex, String.Format("A{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["PRODUCT_NM"].ToString(), iLine, 2, iStartIndex, String.Format("B{0}", iLine), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["STORE_FROM_NM"].ToString(), iLine, 5, iStartIndex, String.Format("E{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["STORE_TO_NM"].ToString(), iLine, 6, iStartIndex, String.Format("F{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.CENTER);

                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["UNIT_NM"].ToString(), iLine, 7, iStartIndex, String.Format("G{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["QUANTITY"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), iLine, 8, iStartIndex, String.Format("H{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["UNIT_PRICE"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), iLine, 9, iStartIndex, String.Format("I{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["AMOUNT"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), iLine, 10, iStartIndex, String.Format("J{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

                    // Borders go on each data row from A to J, as an outline plus inner vertical
                    // lines, so the table grid grows one row at a time.
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

                    // The totals add the parsed values, not the formatted text. When the format
                    // rounds, a total can differ from the sum of the figures shown: if no decimals
                    // are shown, 1.4 and 1.4 display as 1 and 1 but total 2.8, shown as 3.
                    sumQty += drMain["QUANTITY"].ToString().ToDouble();
                    sumVal += drMain["AMOUNT"].ToString().ToDouble();
                    excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine), System.Reflection.Missing.Value).WrapText = true;

                    // After the loop iLine points to the row just below the last data row, which
                    // becomes the totals row. With no detail rows, that is the row right under the
                    // captions.
                    iLine++;
                }

                // The totals row gets the same A–J grid as a data row.
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 10]).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

                // The localized MSG_RPT2 text goes to column A of the totals row. The quantity
                // total goes under the quantity column H and the amount total under J; nothing is
                // written to the unit-cost column I.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_RPT2"), iLine, 1, 15, String.Format("A{0}", iLine), true, 6, true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sumQty.ToString(Common.VarNumberFormatSharp), iLine, 8, 15, String.Format("H{0}", iLine), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sumVal.ToString(Common.VarNumberFormatSharp), iLine, 10, 15, String.Format("J{0}", iLine), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);

                // Bold here covers only A–J of the totals row, unlike the caption rows, which are
                // bold across the whole row.
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine), System.Reflection.Missing.Value).Font.Bold = true;

                // The two increments leave one empty row between the totals and the signature row.
                iLine++;
                iLine++;
                // Four signature labels share one row: left root at A, left sub root at D, right
                // sub root at F and right root at I. Carriage returns are stripped from the left
                // sub root text only.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iLine, 1, 0, String.Format("A{0}", iLine), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""), iLine, 4, 0, String.Format("D{0}", iLine), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureSubRoot, iLine, 6, 0, String.Format("F{0}", iLine), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iLine, 9, 0, String.Format("I{0}", iLine), true, 1, true, ExcelManagement.TextAlignType.CENTER);

                // A signer name is added through SetSignature only when it differs from
                // String.Empty. The column number and lower-case letter passed with it name the
                // same column as the label above (1/"a", 4/"d", 6/"f", 9/"i").
                if (rptData._sLSignatureName != String.Empty)
                {
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iLine, 1, "a", 2, true, true, 2);
                }
                if (rptData._sLSignatureSubName != String.Empty)
                {
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, iLine, 4, "d", 3, true, true, 2);
                }
                if (rptData._sRSignatureSubName != String.Empty)
                {
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName, iLine, 6, "f", 1, true, true, 2);
                }
                if (rptData._sRSignatureName != String.Empty)
                {
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iLine, 9, "i", 1, true, true, 2);
                }

                #endregion

                // Wraps and top-aligns the signature row so that multi-line labels and names start
                // at the top of their cells.
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine), System.Reflection.Missing.Value).WrapText = true;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:J{1}", iLine, iLine), System.Reflection.Missing.Value).VerticalAlignment = Excel.Constants.xlTop;

                // Column widths are set once the content is in place, one call per column from A
                // to J. The ten values sum to 88.98 for the A5 landscape page.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.57, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 5.43, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.14, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.14, "E1");

                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.14, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.57, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.71, "H1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.14, "I1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13.14, "J1");

                // The blanket size 9 over A1:Z10000 is applied first and the title row's 13 after
                // it. In the other order the title would be reset to 9.
                excelManager._xlWorkSheet.get_Range("A1", "Z10000").Font.Size = 9;
                excelManager._xlWorkSheet.get_Range("A2", "M2").Font.Size = 13;
                // A final wrap over everything from A1 down to the signature row, columns A–J.
                excelManager._xlWorkSheet.get_Range(String.Format("A1:J{0}", iLine), System.Reflection.Missing.Value).WrapText = true;
            }
            else
            {
                // Full-size layout. Captions sit on rows 6 and 7 and data from 8, unless the custom
                // info needs more rows. Custom info still starts at row 3 and takes one row per entry.
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, "", "", "", "", false, 0, 0, 20, 0, true, false, false, true, false);
                iLine = 3;

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 81, "A1", true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 16, 22.5, "A2", 8);

                string[] sDateInfo = rptData._sDateInfo.Split("\t".ToArray());
                string sLDate = sDateInfo[0].ToString();
                string sRDate = sDateInfo[1].ToString();

                // Uses the same two-part tab-separated date text as the compact layout. Here the
                // parts go to column H on rows 3 and 4, right of the A–G custom-info merges.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sLDate, 3, 8, 0, "H3", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sRDate, 4, 8, 0, "H4", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                // Each entry is merged with the row below over A–G and top-aligned. An empty
                // string still gives one entry. Unlike the compact layout, no spare row is added
                // after the loop; the gap comes from iLine + 1 below.
                String[] sCustomInfo = rptData._sCustomInfo.Split('\t');
                foreach (String customData in sCustomInfo)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, customData, iLine, 1, 18, String.Format("A{0}", iLine), true, 6, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet.get_Range(String.Format("A{0}:G{1}", iLine, iLine + 1), System.Reflection.Missing.Value).MergeCells = true;
                    excelManager._xlWorkSheet.get_Range(String.Format("A{0}:G{0}", iLine), System.Reflection.Missing.Value).VerticalAlignment = Excel.Constants.xlTop;
                    iLine++;
                }

                #region Excel Line Style Setting

                // Captions are written at row 6, or lower when the custom info merges reach that
                // row, so the header never overlaps the custom lines.
                int iHeaderLine = Math.Max(6, iLine + 1);
                // With one or two custom entries the captions stay on row 6. With four entries
                // iLine ends at 7 and the last merge covers rows 6–7, so captions go to row 8 and
                // data starts on row 10.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD"), iHeaderLine, 1, 30, String.Format("A{0}", iHeaderLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_NM"), iHeaderLine, 2, 30, String.Format("B{0}", iHeaderLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet.get_Range(String.Format("B{0}:C{1}", iHeaderLine, iHeaderLine + 1), System.Reflection.Missing.Value).MergeCells = true;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblSTORE_FROM"), iHeaderLine, 4, 30, String.Format("D{0}", iHeaderLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblSTORE_TO"), iHeaderLine, 5, 30, String.Format("E{0}", iHeaderLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT"), iHeaderLine, 6, 30, String.Format("F{0}", iHeaderLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY"), iHeaderLine, 7, 30, String.Format("G{0}", iHeaderLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNITCOST"), iHeaderLine, 8, 30, String.Format("H{0}", iHeaderLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtamount"), iHeaderLine, 9, 30, String.Format("I{0}", iHeaderLine), true, 1, false, ExcelManagement.TextAlignType.CENTER);

                // As in the compact layout, bold and Verdana apply to the entire two header rows.
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iHeaderLine, iHeaderLine + 1), System.Reflection.Missing.Value).EntireRow.Font.Bold = true;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iHeaderLine, iHeaderLine + 1), System.Reflection.Missing.Value).EntireRow.Font.Name = "Verdana";

                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iHeaderLine, iHeaderLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iHeaderLine, iHeaderLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iHeaderLine, iHeaderLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iHeaderLine, iHeaderLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iHeaderLine, iHeaderLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iHeaderLine, iHeaderLine + 1), System.Reflection.Missing.Value).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

                // The same detail table as in the compact layout, written one record per row below
                // the captions.
                DataTable dtMain = rptData.dsData.Tables["CHANGE_STORE_DETAIL"];

                // Data starts directly below the two-row header.
                iLine = iHeaderLine + 2;
                double sumQty = 0.0d;
                double sumVal = 0.0d;
                foreach (DataRow drMain in dtMain.Rows)
                {
                    // Puts the code cell in text format before the code is written, as in the
                    // compact layout, so leading zeros survive.
                    excelManager._xlWorkSheet.get_Range(String.Format("A{0}", iLine), System.Reflection.Missing.Value).NumberFormat = "@";
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["PRODUCT_CD"].ToString(), iLine, 1, 0, String.Format("A{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["PRODUCT_NM"].ToString(), iLine, 2, 0, String.Format("B{0}", iLine), true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelManager._xlWorkSheet.get_Range(String.Format("E{0}:I{1}", iLine, iLine), System.Reflection.Missing.Value).WrapText = true;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["STORE_FROM_NM"].ToString(), iLine, 4, 0, String.Format("D{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["STORE_TO_NM"].ToString(), iLine, 5, 0, String.Format("E{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.CENTER);

                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["UNIT_NM"].ToString(), iLine, 6, 0, String.Format("F{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.CENTER);
                    // Same parse-and-format path as the compact layout, now writing into G, H and
                    // I.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["QUANTITY"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), iLine, 7, 0, String.Format("G{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["UNIT_PRICE"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), iLine, 8, 0, String.Format("H{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, drMain["AMOUNT"].ToString().ToDouble().ToString(Common.VarNumberFormatSharp), iLine, 9, 0, String.Format("I{0}", iLine), false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);

                    // Draws the per-row grid from A to I.
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

                    // Totals again add the parsed values, not the formatted text.
                    sumQty += drMain["QUANTITY"].ToString().ToDouble();
                    sumVal += drMain["AMOUNT"].ToString().ToDouble();

                    iLine++;
                }

                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                excelManager._xlWorkSheet.get_Range(excelManager._xlWorkSheet.Cells[iLine, 1], excelManager._xlWorkSheet.Cells[iLine, 9]).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

                // The label goes to column A, the quantity total under G and the amount total
                // under I. Nothing goes to the unit-cost column H.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_RPT2"), iLine, 1, 15, String.Format("A{0}", iLine), true, 5, true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sumQty.ToString(Common.VarNumberFormatSharp), iLine, 7, 15, String.Format("G{0}", iLine), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, sumVal.ToString(Common.VarNumberFormatSharp), iLine, 9, 15, String.Format("I{0}", iLine), true, 0, true, ExcelManagement.TextAlignType.RIGHAlign);

                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iLine, iLine), System.Reflection.Missing.Value).Font.Bold = true;
                // Leaves one empty row between the totals and the signatures.
                iLine++;
                iLine++;

                // Each signature label is followed at once by its name, in four pairs at A, C, E
                // and H. A name equal to String.Empty is left out, and the letter passed to
                // SetSignature matches its label's column.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iLine, 1, 38, String.Format("A{0}", iLine), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                if (rptData._sLSignatureName != String.Empty)
                {
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iLine, 1, "a", 1, true, true, 5);
                }
                // Carriage returns are stripped from the left sub root label only, as in the
                // compact layout.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureSubRoot.Replace("\r", ""), iLine, 3, 38, String.Format("C{0}", iLine), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                if (rptData._sLSignatureSubName != String.Empty)
                {
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureSubName, iLine, 3, "c", 1, true, true, 5);
                }
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureSubRoot, iLine, 5, 38, String.Format("E{0}", iLine), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                if (rptData._sRSignatureSubName != String.Empty)
                {
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureSubName, iLine, 5, "e", 1, true, true, 5);
                }
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iLine, 8, 38, String.Format("H{0}", iLine), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                if (rptData._sRSignatureName != String.Empty)
                {
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iLine, 8, "h", 2, true, true, 5);
                }

                #endregion

                // Wraps and top-aligns the signature row so labels and names start at the top of
                // their cells.
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iLine, iLine), System.Reflection.Missing.Value).WrapText = true;
                excelManager._xlWorkSheet.get_Range(String.Format("A{0}:I{1}", iLine, iLine), System.Reflection.Missing.Value).VerticalAlignment = Excel.Constants.xlTop;

                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.14, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 22, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14, "C1");

                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.29, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13.86, "H1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18, "I1");

                // The blanket size 12 is applied first and the title row's 16 after it, so the
                // title keeps the larger size.
                excelManager._xlWorkSheet.get_Range("A1", "Z10000").Font.Size = 12;
                excelManager._xlWorkSheet.get_Range("A2", "M2").Font.Size = 16;
                excelManager._xlWorkSheet.get_Range(String.Format("A1:I{0}", iLine), System.Reflection.Missing.Value).WrapText = true;

                // Zoom has to be false for FitToPagesTall and FitToPagesWide to take effect in
                // Excel. With both at 1, the printed area is scaled onto a single A4 portrait page
                // however many detail rows there are.
                excelManager._xlWorkSheet.PageSetup.Zoom = false;
                excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlPortrait;
                excelManager._xlWorkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
                excelManager._xlWorkSheet.PageSetup.FitToPagesTall = 1;
                excelManager._xlWorkSheet.PageSetup.FitToPagesWide = 1;
                // These margins, in points, are set last in the branch, so they replace any
                // margins given earlier through ExcelPageSetup.
                excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
                excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;
            }

            // Sets Common back to the language saved at the start. It also writes that language
            // into Common.languages_print, so after the export the print language equals the
            // configured one.
            Common.SetCountry(orgLang);
            Common.languages_print = orgLang;

            // Missing.Value fills the optional COM parameters of SaveAs that are left at Excel's
            // defaults.
            Object oMissing = System.Reflection.Missing.Value;

            // This inner try catches only errors from SaveAs. They are shown to the user and not
            // rethrown, so the method returns normally after a failed save.
            try
            {
                if (bType)
                {
                    // xlExcel8 writes the Excel 97–2003 binary format to the path in _sFilePath
                    // exactly as given.
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlExcel8, oMissing, oMissing, oMissing, oMissing, Excel.XlSaveAsAccessMode.xlNoChange, oMissing, oMissing, oMissing, oMissing, oMissing);
                }
                else
                {
                    // xlOpenXMLWorkbook writes the .xlsx format. The positional arguments turn off
                    // the read-only recommendation and the backup copy, leave save conflicts to
                    // the user and add the file to Excel's recent-file list.
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlOpenXMLWorkbook, oMissing, oMissing, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlUserResolution, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }
            }
            catch (Exception ex)
            {
                // Shows the exception message in the application's message box with an OK button.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close(false) discards unsaved changes without a prompt. The null check skips Close
            // when there is no workbook.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            // The field is cleared whether or not a workbook was closed.
            excelManager._xlWorkBook = null;

            // Quit asks the Excel application to exit, and KillExcelApplicationProcess is then
            // called on the manager as a second step.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            // The culture is restored last, after Excel has been shut down. This runs on the
            // normal path and also when building or saving threw.
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        #endregion
    }

}
