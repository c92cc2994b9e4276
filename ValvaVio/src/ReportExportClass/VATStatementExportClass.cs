/*
 * Exports a VAT statement report grid to an Excel workbook through Excel interop, in one of two
 * ways. A non-empty reportcode builds a fresh worksheet cell by cell: header, title, date,
 * custom-info and signature strings come from the report data, and rows come from the grid's
 * underlying DataTable, with formulas for per-row products and totals. An empty reportcode lets
 * DevExpress write the grid to xls/xlsx, then reopens that file to add header rows, merges,
 * signatures and widths. Both ways share one ExcelManagement whose worksheet, workbook and
 * application fields are replaced step by step. Both switch the thread culture to en-US and
 * restore it in a finally block that also closes Excel and kills its process.
 */
using System;
using DevExpress.XtraPrinting;
using ValvaVio.ExcelClass;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Threading;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Every export step reads and replaces the worksheet held by the single ExcelManagement field,
    /// so the main method and the two range helpers all act on whatever sheet that field currently
    /// holds.
    /// </summary>
    class VATStatementExportClass
    {
        /// <summary>
        /// Created once per instance and reused by both export paths and by the
        /// SetWrapTextAndBorder helpers, which have no sheet parameter of their own.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public VATStatementExportClass()
        {
        }

        //Mau 01-2/GTGT
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, System.Windows.Forms.ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress, string reportcode = "")
        {
            // The cast needs the grid control's MainView to be a GridView; if it is not,
            // InvalidCastException is thrown before the culture is changed, so nothing needs
            // restoring.
            DevExpress.XtraGrid.Views.Grid.GridView gridViewMaster = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            // Placeholder passed for the optional COM parameters of SaveAs in the formatted path.
            System.Reflection.Missing miss = System.Reflection.Missing.Value;

            //Set cultures
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // en-US makes "." the decimal separator for double.Parse and number text sent to
            // Excel. oldCulture is put back only inside the finally blocks below. Those cover the
            // formatted path from page setup onward and the raw path from reopening the workbook
            // onward.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // Any non-empty reportcode, including null (null != "" is true), takes the
            // formatted-form path. Only the default empty string takes the raw grid export; the
            // value is not otherwise read.
            if (reportcode != "")//Excel
            {
                //**************************** Chuan bi du lieu de export *****************************
                int rowIndex = 12;
                int viewRow = gridViewMaster.RowCount;
                // Thay doi dau phan cach thap phan cua excel - ngon ngu tieng anh
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

                //Export to excel sheet
                excelManager._xlWorkSheet = excelManager.ExcelCreate();
                // Layout and save run inside this try, so a failing header split, index or cell
                // write still reaches the finally. The finally closes the workbook unsaved, quits
                // Excel, kills the process and restores the culture.
                try
                {
                rowIndex = 13;

                // Portrait A4 is assigned directly on PageSetup after the helper call, so these
                // two values win over whatever the helper's positional arguments set.
                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, "", "", "", "", true, 0, 30, 0, 0, true, false, false, true, false);
                excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;
                excelManager._xlWorkSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;

                // Sets a base size of 10 for A1:Z100 before anything is written; later per-range
                // sizes such as 9 for G3:I4 override it because they come after.
                excelManager._xlWorkSheet.get_Range("A1:Z100", Missing.Value).Font.Size = 10;

                // Rows 1 and 2 get the two localized titles looked up by key, the first
                // upper-cased; the remaining arguments are interpreted by ExcelManagement.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TIT_CENTER_TOP1", true).ToUpper(), 1, 1, 12.75, "A1", true, 8, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TIT_CENTER_TOP2", true), 2, 1, 12.75, "A2", true, 8, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet.get_Range("A2").Font.Underline = true;

                // _sRHeader must hold at least two CRLF-separated lines, or rHeaders[1] throws
                // IndexOutOfRangeException. A text using bare "\n" stays one element, because the
                // split is on "\r\n" only.
                string[] rHeaders = rptData._sRHeader.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                string rHeader1 = rHeaders[0];
                // Position of the first colon in the first header line, used below to bold only
                // the value part of that line.
                int index = rHeader1.IndexOf(":");
                string rHeader2 = rHeaders[1];
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rHeader1, 3, 7, 12.75, "G3", true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rHeader2, 4, 7, 12.75, "G4", true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);

                excelManager._xlWorkSheet.get_Range("G3:I4").WrapText = true;
                // Characters is 1-based, so start index + 2 is the character right after the
                // colon. For "Code: 123" the colon is at 4, the start is 6 and the bold run begins
                // at the space after it. With no colon, index is -1, the start is 1 and the whole
                // line is bold.
                excelManager._xlWorkSheet.get_Range("G3:I3").get_Characters(index + 2, rHeader1.Length).Font.Bold = true;

                excelManager._xlWorkSheet.get_Range("G3:I4").Font.Size = 9;
                excelManager._xlWorkSheet.get_Range("G4:I4").Font.Italic = true;
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 37.5, "O4");
                // _sTitle needs two CRLF lines: the first goes upper-cased to row 5, the second to
                // row 6.
                string[] rTitles=rptData._sTitle.Split(new string[]{"\r\n"},StringSplitOptions.None );

                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rTitles[0].ToUpper() , 5, 1, 12.75, "A5", true, 8, true, ExcelManagement.TextAlignType.CENTER);
                 excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,rTitles[1] , 6, 1, 12.75, "A6", true, 8, true, ExcelManagement.TextAlignType.CENTER);

                 // _sDateInfo needs two CRLF lines; the first is centred in row 7 and the second
                 // is split again below.
                 string[] dateInfos = rptData._sDateInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None); 
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, dateInfos[0], 7, 1, 12.75, "A7", true, 8, true, ExcelManagement.TextAlignType.CENTER);

                // The second date line is split on exactly five spaces, with piece 0 going to D8
                // and piece 1 to F8. A ten-space gap gives "X","","Y", so F8 gets an empty string.
                // With no five-space gap, customInfos[1] throws.
                string[] customInfos=  dateInfos[1].Split(new string[] {"     "}, StringSplitOptions.None);
                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, customInfos[0], 8, 4, 12.75, "D8", false, 1,false , ExcelManagement.TextAlignType.LEFTAlign);
                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, customInfos[1], 8, 6, 12.75, "F8", false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
                 string[] lHeaders = rptData._sLHeader.Split(new string[] { "\n" }, StringSplitOptions.None);
                // Row 5 is set bold at size 10 after the title is written there, replacing the
                // sheet-wide size set earlier for that cell.
                excelManager._xlWorkSheet.get_Range("A" + string.Format("{0}", 5), Missing.Value).Font.Bold = true;
                excelManager._xlWorkSheet.get_Range("A" + string.Format("{0}", 5), Missing.Value).Font.Size = 10;
                // _sCustomInfo is split on "\n" and needs three pieces for B9–B11. If the text
                // uses CRLF, each of the first two pieces keeps its trailing "\r".
                string[] detailInfos = rptData._sCustomInfo.Split(new string[] { "\n" }, StringSplitOptions.None);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, detailInfos[0],9, 2, 12.75, "B9", true, 7, true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, detailInfos[1], 10, 2, 12.75, "B10", true, 7, true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, detailInfos[2], 11, 2, 12.75, "B11", true, 7, true, ExcelManagement.TextAlignType.LEFTAlign);

                // Currency information goes right-aligned in G12, the row just above the column
                // captions.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 12, 7, 12.75, "G12", true, 2, true, ExcelManagement.TextAlignType.RIGHAlign); 

                // Slots 0–5 hold the captions of six fixed field names in sheet order. A column
                // that is hidden or absent leaves its slot null, and that null is what gets
                // written as its header. If the same field name is visible twice, the later one
                // wins.
                string[] labels = new string[6];
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewMaster.Columns)
                {
                        if(col.Visible)
                        {
                            if (col.FieldName.Equals("STT"))
                            {
                                labels[0] = col.Caption;
                            }
                            if (col.FieldName.Equals("SECTOR"))
                            {
                                labels[1] = col.Caption;
                            }
                            if (col.FieldName.Equals("NONE_VAT"))
                            {
                                labels[2] = col.Caption;
                            }
                            if (col.FieldName.Equals("VAT_SERVICE"))
                            {
                                labels[3] = col.Caption;
                            }
                            if (col.FieldName.Equals("NO_VATRATE"))
                            {
                                labels[4] = col.Caption;
                            }
                            if (col.FieldName.Equals("VAT_PAYABLE"))
                            {
                                labels[5] = col.Caption;
                            }
                        }
                    }

                //Header
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, labels[0], 13, 1, 60, "a13", false, 1, false, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, labels[1], 13, 2,  60, "B13", false, 1 , false, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, labels[2], 13, 3,  60, "C13", true, 1 , true, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, labels[3], 13, 5,  60, "E13", true, 1, true, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, labels[4], 13, 7, 60, "G13", false, 1 , false, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, labels[5], 13, 8, 60, "H13", true, 1 ,true, ExcelManagement.TextAlignType.CENTER);

               // Row 14 is formatted as text before "(1)".."(6)" are written, because Excel would
               // otherwise read "(1)" as the number -1.
               excelManager._xlWorkSheet.get_Range("A14:H14").NumberFormat = "@";
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "(1)", 14, 1, 12.75, "a14", false, 1, false, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "(2)", 14, 2, 12.75, "B14", false, 1 , false, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "(3)", 14, 3, 12.75, "C14", true, 1 , true, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "(4)", 14, 5, 12.75, "E14", true, 1 , true, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "(5)", 14, 7, 12.75, "G14", false, 1 , false, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "(6)", 14, 8, 12.75, "H14", true, 1, true, ExcelManagement.TextAlignType.CENTER);


               //Create the detail
               System.Data.DataTable data = ((System.Data.DataView)gridViewMaster.DataSource).Table;

               // Detail rows start at sheet row 15 and come from the DataTable behind the grid's
               // DataView. They therefore follow the table's own order and include rows the grid
               // filters out; the cast also needs DataSource to be a DataView.
               rowIndex = 15;
               double vatTotal = 0d;
               // Label counter for columns E and H, advanced by 2 per data row. Row i shows
               // "[22+2i]" in E and "[23+2i]=[22+2i]*rate" in H; row 0 with rate 10 gives "[22]"
               // and "[23]=[22]*10".
               int dindex = 22;
               // Kept as the first detail row for the SUM ranges, the summary formula and the
               // detail formatting.
               int startrow = rowIndex;
               // The two header rows 13–14 (rowIndex-2 to rowIndex-1) are bordered, wrapped,
               // centred and bold.
               SetWrapTextAndBorder(string.Format("A{0}:I{1}", rowIndex - 2, rowIndex - 1));
              
               // C15:C18 and D15:D18 are merged into four-row blocks whatever the number of data
               // rows. The summary formula later reads only D at startrow, which is the first
               // row's NONE_VAT.
               excelManager._xlWorkSheet.get_Range(string.Format("C{0}:C{1}", startrow, startrow + 3), Missing.Value).Merge(Missing.Value);
               excelManager._xlWorkSheet.get_Range(string.Format("D{0}:D{1}", startrow, startrow + 3), Missing.Value).Merge(Missing.Value);
               // Data row i lands on sheet row 15 + i; three rows fill 15–17.
               for (int i = 0; i < data.Rows.Count; i++)
               {
                   // Column A gets a running number i + 1, not the table's STT value.
                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, (i + 1).ToString(), rowIndex, 1, 0, string.Format("A{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, data.Rows[i]["SECTOR"].ToString(), rowIndex, 2, 0, string.Format("B{0}", rowIndex), false, 1, false , ExcelManagement.TextAlignType.LEFTAlign);

                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "[21]", rowIndex, 3, 0, string.Format("C{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, data.Rows[i]["NONE_VAT"].ToString(), rowIndex, 4, 0, string.Format("D{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.RIGHAlign);
                   // double.Parse runs under the en-US culture set above, so "1,234.5" parses as
                   // 1234.5. An empty or DBNull value gives "" and throws FormatException, which
                   // ends the export through the finally without saving.
                   vatTotal +=double.Parse(data.Rows[i]["NONE_VAT"].ToString());

                   // Column E shows the current label code in brackets, e.g. "[22]" on the first
                   // row.
                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, string.Format("[{0}]", dindex.ToString()), rowIndex, 5, 0, string.Format("E{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, data.Rows[i]["VAT_SERVICE"].ToString(), rowIndex, 6, 0, string.Format("E{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.CENTER);


                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, data.Rows[i]["NO_VATRATE"].ToString(), rowIndex, 7, 0, string.Format("G{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                   excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, string.Format("[{0}]=[{1}]*{2}", dindex + 1, dindex, data.Rows[i]["NO_VATRATE"].ToString()), rowIndex, 8, 0, string.Format("H{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.RIGHAlign);
                   // Row 15 gets "=F15*G15"; each row multiplies its own F and G cells.
                   excelManager._xlWorkSheet.get_Range(string.Format("I{0}", rowIndex), Missing.Value).Formula = string.Format("=F{0}*G{0}", rowIndex);

                   // The counter steps by 2 so that each row uses one even code and the odd code
                   // after it.
                   dindex += 2;
                   rowIndex++;
                   

               }

               // First row after the details; with three data rows the totals go to row 18. With
               // none, the totals sit on row 15.
               int rowTotal = rowIndex;
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("ALL_TOTAL", true), rowIndex, 1, 12.75, string.Format("A{0}", rowIndex), true, 1, true, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "[30]", rowIndex, 5, 0, string.Format("E{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.CENTER);
               // With startrow 15 and totals on 18 this is "=SUM(F15:F17)". With no data rows it
               // becomes "=SUM(F15:F14)", which Excel reads as F14:F15.
               excelManager._xlWorkSheet.get_Range(string.Format("F{0}", rowIndex), Missing.Value).Formula = string.Format("=SUM(F{0}:F{1})", startrow, rowIndex - 1);

               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "[31]", rowIndex, 8, 0, string.Format("H{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet.get_Range(string.Format("I{0}", rowIndex), Missing.Value).Formula = string.Format("=SUM(I{0}:I{1})", startrow, rowIndex - 1);
               //- Setstyle total
               excelManager._xlWorkSheet.get_Range(string.Format("A{0}:i{1}", rowTotal, rowTotal), Missing.Value).Font.Bold = true;
               excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationHeight(excelManager._xlWorkSheet, 18, string.Format("O{0}", rowTotal));

               // The summary lines start on the row after the totals.
               rowIndex++;

               // _oETCData must have at least four entries; indices 1–3 are used and 0 is not. A
               // null entry throws on ToString.
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[1].ToString(), rowIndex,2, 12.75, string.Format("B{0}", rowIndex), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[2].ToString(), rowIndex + 1,2, 12.75, string.Format("B{0}", rowIndex+ 1), false, 1, false, ExcelManagement.TextAlignType.LEFTAlign);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._oETCData[3].ToString(), rowIndex + 2, 2, 12.75, string.Format("B{0}", rowIndex+ 2), true, 7, true, ExcelManagement.TextAlignType.LEFTAlign);

               // Number format is set before the formulas so that their results show with
               // thousands separators.
               excelManager._xlWorkSheet.get_Range(string.Format("C{0}", rowIndex), Missing.Value).NumberFormat = "#,##0";
               excelManager._xlWorkSheet.get_Range(string.Format("C{0}", rowIndex + 1), Missing.Value).NumberFormat = "#,##0";

               // With startrow 15 and totals on 18 the first line is "=D15+F18", the first detail
               // NONE_VAT plus the F total, and the second line is "=I18". Each is then merged
               // across C:D.
               excelManager._xlWorkSheet.get_Range(string.Format("C{0}", rowIndex), Missing.Value).Formula = string.Format("=D{0}+F{1}", startrow, rowTotal);
               excelManager._xlWorkSheet.get_Range(string.Format("C{0}", rowIndex + 1), Missing.Value).Formula = string.Format("=I{0}", rowTotal);

               excelManager._xlWorkSheet.get_Range(string.Format("C{0}:D{1}", rowIndex, rowIndex), Missing.Value).Merge(Missing.Value);
               excelManager._xlWorkSheet.get_Range(string.Format("C{0}:D{1}", rowIndex + 1, rowIndex + 1), Missing.Value).Merge(Missing.Value);

               excelManager._xlWorkSheet.get_Range(string.Format("C{0}:D{1}", rowIndex, rowIndex + 1), Missing.Value).Font.Bold = true;

               // Three steps skip the three summary lines. Totals on 18 and summary on 19–21 put
               // the signatures from row 22.
               rowIndex++;
               rowIndex++;
               rowIndex++;

               // _sRSignature needs three CRLF lines for F rows r..r+2, and _sRSignature_SUB goes
               // to r+3.
               string[] signC = rptData._sRSignature.Split(new string[] { "\r\n" }, StringSplitOptions.None);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, signC[0],  rowIndex, 6, 12.75, string.Format("F{0}", rowIndex) , true, 3, true, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, signC[1], rowIndex + 1, 6, 12.75, string.Format("f{0}", rowIndex + 1), true, 3, true, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, signC[2], rowIndex + 2, 6, 12.75, string.Format("f{0}", rowIndex + 2), true, 3, true, ExcelManagement.TextAlignType.CENTER);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignature_SUB, rowIndex + 3, 6, 12.75, string.Format("f{0}", rowIndex + 3), true, 3, true, ExcelManagement.TextAlignType.CENTER);


               // _sLSignature needs three CRLF lines, placed in B from r+2 to r+4, two rows below
               // the start of the right-hand block.
               string[] signL = rptData._sLSignature.Split(new string[] { "\r\n" }, StringSplitOptions.None);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, signL[0].ToString(), rowIndex + 2, 2, 12.75, string.Format("B{0}", rowIndex + 2), true, 2,true, ExcelManagement.TextAlignType.LEFTAlign);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet,signL[1].ToString() , rowIndex + 3, 2, 12.75, string.Format("B{0}", rowIndex + 3), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);
               excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, signL[2].ToString(), rowIndex + 4, 2, 12.75, string.Format("B{0}", rowIndex + 4), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);



               // Detail and total rows get only wrap and borders, so their alignment stays as set
               // when each cell was written.
               SetWrapTextAndBorderForDetail(string.Format("A{0}:I{1}", startrow, rowTotal));
               excelManager._xlWorkSheet.get_Range(string.Format("f{0}:F{1}", startrow, rowTotal), Missing.Value).NumberFormat = "#,##0";
               excelManager._xlWorkSheet.get_Range(string.Format("I{0}:I{1}", startrow, rowTotal), Missing.Value).NumberFormat = "#,##0";
               excelManager._xlWorkSheet.get_Range(string.Format("D{0}:D{1}", startrow, rowTotal), Missing.Value).NumberFormat = "#,##0";
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 3.57, "A1");
               excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 34.14, "B1");
               excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 3.71, "C1");
               excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.29, "D1");
               excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 3.71, "E1");
               excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.57, "F1");
               excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 4.29, "G1");
               excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "H1");
               excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.29, "I1");
               // Moves the bar from 10 to 100 with 10 ms sleeps on the calling thread, about 0.9
               // s. The bar's Maximum must be at least 100, or setting Value throws
               // ArgumentOutOfRangeException.
               for (int progress = 10; progress <= 100; progress++)
               {
                   Thread.Sleep(10);
                   progressBar1.Value = progress;
               }

                //Save as
                try
                {
                    // bType true saves in the xlExcel8 (97–2003) format, otherwise in Excel's
                    // default workbook format. A save error is shown in a message box and
                    // swallowed, and the finally then closes without saving.
                    if (bType)
                    {
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, XlFileFormat.xlExcel8, miss, miss, miss, miss, XlSaveAsAccessMode.xlNoChange, miss, miss, miss, miss, miss);
                    }
                    else
                    {
                        excelManager._xlWorkBook.SaveAs(rptData._sFilePath, XlFileFormat.xlWorkbookDefault, miss, miss, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlUserResolution, true, Type.Missing, Type.Missing, Type.Missing);
                    }
                }
                catch (Exception ex)
                {
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
                }

                }
                finally
                {
                // Close(false) discards unsaved changes before Quit. Nulling the field, quitting
                // and killing the process follow in that order, and the culture is restored last.
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelManager._xlWorkBook = null;
                excelManager._ExcelApp.Quit();
                excelManager.KillExcelApplicationProcess();
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
                }

            }

        else//Excel Raw
            {
                //**************************** Chuan bi du lieu de export *****************************

                //Center the header text of visible columns
                int countLabel = 0;
                // Sets the header alignment of every visible column to Near, which changes the
                // live grid's appearance. countLabel counts those columns and is passed below for
                // the currency line.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewMaster.Columns)
                {
                    if (col.Visible == true)
                    {
                        col.AppearanceHeader.Options.UseTextOptions = true;
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        countLabel++;
                    }
                }

                //Export to excel
                if (bType)
                //2003
                {
                    // DevExpress writes the grid view as shown straight to the target path; the
                    // file is then reopened through interop and saved in place.
                    gridViewMaster.ExportToXls(rptData._sFilePath);
                }
                else
                //2007
                {
                    gridViewMaster.ExportToXlsx(rptData._sFilePath);
                }

                // Thay doi dau phan cach thap phan cua excel - ngon ngu tieng anh
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                try
                {

                // Opens the just-exported file with ReadOnly false, so Save below overwrites it at
                // the same path and in the same format.
                excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
                // Sheets is 1-based, so this is the first worksheet the export produced.
                excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

                excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
                // The code after this writes report text into rows 1–4 and treats row 5 onward as
                // the grid.
                excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 4);

                // Inserting a column at B shifts the exported data from B rightward, e.g. old B
                // moves to C. The empty new B is then merged with A on each grid row.
                Microsoft.Office.Interop.Excel.Range _xlRange = (Microsoft.Office.Interop.Excel.Range)excelManager._xlWorkSheet.Cells[1, 2];
                Microsoft.Office.Interop.Excel.Range _xlColumn = _xlRange.EntireColumn;
                _xlColumn.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftToRight, false);

                // Rows 1–4 take the left header, title, date line and currency line; these four
                // calls fill exactly the rows above the grid.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
                excelManager._xlWorkSheet.get_Range("A1", Missing.Value).Font.Size = 10;
                excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 14, 35.25, "A2", 6);
                excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1, 30, "A3", 6);
                excelManager._xlWorkSheet.get_Range("A3", Missing.Value).Font.Size = 10;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 4, countLabel - 1, 30,"E4",true, 2, true, ExcelManagement.TextAlignType.RIGHAlign);
                excelManager._xlWorkSheet.get_Range("E4", Missing.Value).Font.Size = 10;

                // Row 5 is the grid's caption row after the rows above it, given a taller height
                // for wrapped captions.
                excelManager._xlWorkSheet.get_Range("A5", Missing.Value).RowHeight = 39;

                //Merge cells of the grid rows
                int lastRow = excelManager.FindCellLastRow(excelManager._xlWorkSheet, "A", 1, bType);
                // lastRow comes from ExcelManagement's scan of column A. Each row from 5 to
                // lastRow merges A:B, and Merge(true) merges per row.
                for (int interfaceRow = 5; interfaceRow <= lastRow; interfaceRow++)
                {
                    excelManager._xlWorkSheet.get_Range(string.Format("A{0}:B{0}", interfaceRow), Missing.Value).Merge(true);
                }


                // Each signature block is written only when its string is non-null, three rows
                // below the grid, in columns A, C and F. The two leading spaces change the
                // caller's _sLSignature, so repeated calls keep adding them; the text written
                // comes from the Root and Name fields.
                if (rptData._sLSignature != null)
                {
                    rptData._sLSignature = "  " + rptData._sLSignature;
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, lastRow + 3, 1, 30, string.Format("A{0}", lastRow + 3), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, lastRow + 3, 1, "a", 1, true, true, 4);
                }
                if (rptData._sCSignature != null)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, lastRow + 3, 3, 30, string.Format("C{0}", lastRow + 3), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, lastRow + 3, 3, "c", 2, true, true, 4);
                }
                if (rptData._sRSignature != null)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, lastRow + 3, 6, 30, string.Format("F{0}", lastRow + 3), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, lastRow + 3, 6, "f", 1, true, true, 4);
                }

                // Size 10 for A–G over eight rows starting at the signature row, covering the
                // signature blocks.
                excelManager._xlWorkSheet.get_Range(string.Format("A{0}:G{1}", lastRow + 3, lastRow + 10), Missing.Value).Font.Size = 10;

                // Widths for columns A–G; C is widest because the wide exported column lands there
                // after the inserted B.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 4, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13.57, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 54, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 5, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 4.29, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.14, "G1");

                // PageSetup.Zoom prints at 90% of normal size.
                excelManager._xlWorkSheet.PageSetup.Zoom = 90;

                // Row heights are adjusted for the grid body from A7 to G at lastRow, rows 7
                // through lastRow.
                excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet,string.Format("{0}{1}","A",7) , string.Format("{0}{1}", "G", lastRow), 7, lastRow);

                // Portrait A4 is forced here after the earlier page-setup helper, so these values
                // are the ones kept.
                excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;
                excelManager._xlWorkSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;

                // Same 10-to-100 progress loop as the formatted path, with the same need for
                // Maximum to be at least 100.
                for (int progress = 10; progress <= 100; progress++)
                {
                    Thread.Sleep(10);
                    progressBar1.Value = progress;
                }
                //Save & show excel
                try
                {
                    // Save writes back to the exported file; a failure is shown and swallowed, and
                    // the finally closes without saving.
                    excelManager._xlWorkBook.Save();
                }
                catch (Exception ex)
                {
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
                }

                }
                finally
                {
                // Unlike the formatted path, Close is guarded because Workbooks.Open may have
                // thrown before the field was set. Quit, process kill and culture restore still
                // always run.
                if (excelManager._xlWorkBook != null)
                    excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
                excelManager._xlWorkBook = null;
                excelManager._ExcelApp.Quit();
                excelManager.KillExcelApplicationProcess();
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
                }
            }


        }

        /// <summary>
        /// Returns true only when all eight invoice columns and the party columns are empty. "SELL"
        /// checks the buyer name and tax number; any other type, null included, checks seller name,
        /// tax number and DUTY_RATE. DBNull gives "" and counts as empty; a missing column name
        /// throws ArgumentException.
        /// </summary>
        private bool checkRowEmpty(System.Data.DataRow row, string type)
        {
            bool invoiceFieldsEmpty = false, partyFieldsEmpty = false;

            if (string.IsNullOrEmpty(row["INVOICE_NM"].ToString()) &&
                string.IsNullOrEmpty(row["SERIAL_NO"].ToString()) &&
                string.IsNullOrEmpty(row["VAT_NO"].ToString()) &&
                string.IsNullOrEmpty(row["VAT_YMD"].ToString()) &&
                string.IsNullOrEmpty(row["DESCRIPTION"].ToString()) &&
                string.IsNullOrEmpty(row["AMOUNT_VAT_EXCLUDED"].ToString()) &&
                string.IsNullOrEmpty(row["VAT_NUM"].ToString()) &&
                string.IsNullOrEmpty(row["ETC"].ToString()))
            {
                invoiceFieldsEmpty = true;
            }

            if (type == "SELL")
            {
                if (string.IsNullOrEmpty(row["BUYER_NM"].ToString()) &&
                    string.IsNullOrEmpty(row["BUY_DUTYNO"].ToString()))
                {
                    partyFieldsEmpty = true;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(row["SALE_NM"].ToString()) &&
                    string.IsNullOrEmpty(row["SALE_DUTYNO"].ToString()) &&
                    string.IsNullOrEmpty(row["DUTY_RATE"].ToString()))
                {
                    partyFieldsEmpty = true;
                }
            }
            if (invoiceFieldsEmpty && partyFieldsEmpty)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Blank input counts as "0" and yields 0. The parse copies only the current culture's
        /// decimal and group separators, so under en-US "1,234.5" gives 1234.5. Any parse failure
        /// shows a message box, writes an error trace and returns 0, so callers cannot tell a
        /// failure from zero.
        /// </summary>
        private double ToDouble(string str)
        {
            double result = 0;
            if (Utils.StringUtil.IsNullOrWhiteSpace(str))
                str = "0";
            try
            {
                System.Globalization.NumberFormatInfo nmFormat = new System.Globalization.NumberFormatInfo();
                nmFormat.NumberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                nmFormat.NumberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
                result = Convert.ToDouble(str, nmFormat);
            }
            catch (Exception ex)
            {
                string strError = @"String: " + str + Environment.NewLine + "Error Message: " + ex.Message;
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(strError, "error", Utils.MessageBoxExButton.OK);
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, strError);
            }
            return result;
        }

        /// <summary>
        /// Header style for the range: wrap, continuous borders, centring on both axes and bold. It
        /// acts on the manager's current worksheet, so that sheet must already be set.
        /// </summary>
        private void SetWrapTextAndBorder(string range)
        {
            excelManager._xlWorkSheet.get_Range(range, Missing.Value).WrapText = true;
            excelManager._xlWorkSheet.get_Range(range, Missing.Value).Borders.LineStyle = XlLineStyle.xlContinuous;
            excelManager._xlWorkSheet.get_Range(range, Missing.Value).VerticalAlignment = XlVAlign.xlVAlignCenter;
            excelManager._xlWorkSheet.get_Range(range, Missing.Value).HorizontalAlignment = XlHAlign.xlHAlignCenter;
            excelManager._xlWorkSheet.get_Range(range, Missing.Value).Font.Bold = true;
        }

        /// <summary>
        /// Detail style adds only wrap and continuous borders on the current worksheet, leaving
        /// alignment and weight as written.
        /// </summary>
        private void SetWrapTextAndBorderForDetail(string range)
        {
            excelManager._xlWorkSheet.get_Range(range, Missing.Value).WrapText = true;
            excelManager._xlWorkSheet.get_Range(range, Missing.Value).Borders.LineStyle = XlLineStyle.xlContinuous;            
        }

    }
}
