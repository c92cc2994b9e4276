/*
 * Exports a DevExpress grid report to an Excel file, then reopens that file through Excel interop
 * to lay it out. SetExportExcel centers the visible column headers, writes the grid as .xls or
 * .xlsx, opens the saved workbook and drives a series of ExcelManagement helpers: header rows,
 * totals, signatures, number format, column widths and borders. getGridRowDelete walks the grid
 * rows and turns each group change into worksheet row numbers, which SetExportExcel passes to
 * SetRowHeightSpace with height 5. Interop work runs under the en-US culture; the finally block
 * closes the workbook, quits Excel and restores the previous culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using static ValvaVio.ReportManager;
using ValvaVio.ExcelClass;
using Utils;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace ValvaVio.ReportExportClass
{
    class TSExchangeRateDiffExportClass
    {
        /// <summary>
        /// One ExcelManagement instance per exporter; SetExportExcel stores the opened workbook and
        /// sheet in it, and each helper call hands the sheet back into _xlWorkSheet.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public TSExchangeRateDiffExportClass()
        {
        }

        /// <summary>
        /// Returns worksheet row numbers at group boundaries. Example with one grid row: nCount
        /// goes 7 to 10 to 11, and the last-row block adds 12, 14, 15, 17, 18 and 20.
        /// </summary>
        private List<int> getGridRowDelete(GridView grdView)
        {
            List<int> rowDelelist = new List<int>();
 
            // Running worksheet row counter: each data row adds 1, and each group change adds a
            // fixed step of 12, 8 or 4.
            int nCount = 7;

            string sSaveStoreKindCode = string.Empty;
            string sSaveStoreCode = string.Empty;
            string sSaveProductKindName = string.Empty;

            // A direct cast, so a DataSource that is not a DataView throws InvalidCastException; a
            // null or empty table yields an empty list.
            DataTable dt = ((DataView)grdView.DataSource).Table;

            if (dt == null || dt.Rows.Count == 0) return rowDelelist;

            for (int i = 0; i < grdView.DataRowCount; i++)
            {
                // Rows are read in grid view order, and the loop bound is the number of rows shown
                // in the view.
                DataRowView view = (DataRowView)grdView.GetRow(i);
                
                //현재row
                string sCurStoreKindCode = view["STORE_KIND_CD"].ToString();
                string sCurStoreCode = view["STORE_CD"].ToString();
                string sCurProductKindName = view["PRODUCTKIND_NM"].ToString();

                // The first row has no previous row to compare with, so it only moves the counter
                // by 3 and records nothing.
                if(i == 0)
                    nCount += 3;
                else
                {
                    // The checks are nested, so only the widest change counts: a store kind change
                    // records six rows and advances 12; a store change within the same kind
                    // records four and advances 8; a product kind change alone records two and
                    // advances 4.
                    if(sCurStoreKindCode != sSaveStoreKindCode)
                    {
                        rowDelelist.Add(nCount + 1);
                        rowDelelist.Add(nCount + 3);
                        rowDelelist.Add(nCount + 4);
                        rowDelelist.Add(nCount + 6);
                        rowDelelist.Add(nCount + 7);
                        rowDelelist.Add(nCount + 9);
                        nCount += 12;
                    }
                    else
                    {
                        if(sCurStoreCode != sSaveStoreCode)
                        {
                            rowDelelist.Add(nCount + 1);
                            rowDelelist.Add(nCount + 3);
                            rowDelelist.Add(nCount + 4);
                            rowDelelist.Add(nCount + 6);
                            nCount += 8;
                        }
                        else
                        {
                            if(sCurProductKindName != sSaveProductKindName)
                            {
                                rowDelelist.Add(nCount + 1);
                                rowDelelist.Add(nCount + 3);
                                nCount += 4;
                            }
                        }
                    }
                }
                
                // Keys are saved after the comparison so the next row is compared with this one.
                sSaveStoreKindCode = sCurStoreKindCode;
                sSaveStoreCode = sCurStoreCode;
                sSaveProductKindName = sCurProductKindName;

                nCount++;

                // After the final row the counter has already been incremented, so these six rows
                // follow the last data row with the same offsets as a store kind change.
                if(i == grdView.DataRowCount -1)
                {
                    rowDelelist.Add(nCount + 1);
                    rowDelelist.Add(nCount + 3);
                    rowDelelist.Add(nCount + 4);
                    rowDelelist.Add(nCount + 6);
                    rowDelelist.Add(nCount + 7);
                    rowDelelist.Add(nCount + 9);
                }
            }

            return rowDelelist;
        }

        /// <summary>
        /// bType true writes .xls and false writes .xlsx; the same flag is passed to GetMaxRow.
        /// progressBar1 is stepped to 100, so its Maximum must be at least 100.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            //그리드 정보 읽어 오기
            GridView grdView = (GridView)rptData.gcReportData.MainView;

            //grid header center
            int dataColCnt = 0;
            // Visible columns are counted into dataColCnt, which later goes to SetTotalManyRows,
            // and their headers are centered before the export runs.
            foreach(GridColumn col in grdView.Columns)
            {
                if(col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    dataColCnt ++;
                }
            }

            
            //그리드 export
            if(bType)
                grdView.ExportToXls(rptData._sFilePath);
            else
                grdView.ExportToXlsx(rptData._sFilePath);

            //excel File 처리
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is switched before the try block, and the finally block puts oldCulture
            // back even if opening or editing the workbook throws.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Opens the file that the grid export just wrote, at the same path.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            // Excel interop sheet indexes are 1-based, so this is the first worksheet.
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];
            
            //pagesetup
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            //Excel Export시 첫행&첫열 비우기
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            
            //title입력----------------------------------------------------------------
            //program
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 25 + 17, "A1", true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);

            //title
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 25 + 19, "A3", 15);

            //조회년월일
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 15);
            
            //사용자정의
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            //---------------------------------------------------------------------------
            
            //데이터 마지막 다음 ROW
            int retMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            
            //합계
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, dataColCnt, retMaxRow);

            // Writes an empty value to column 6 of the row after retMaxRow.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", retMaxRow + 1, 6, 0, "", false, 0, false, ExcelManagement.TextAlignType.NONE);
            //exchangerate 
            List<int> rowDeleteList = getGridRowDelete(grdView);

            // Each computed row number is passed as a string, one call per entry; repeated numbers
            // lead to repeated calls.
            foreach(int nRowNum in rowDeleteList)
            {
                excelManager.SetRowHeightSpace(excelManager._xlWorkSheet, nRowNum.ToString(), 5);
            }

            //sign
            if(rptData._sLSignature != null)
            {
                // Only the left signature gets the two leading spaces, and the signature text sits
                // five rows below retMaxRow.
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, 
                    rptData._sLSignatureRoot, retMaxRow + 5, 1, 30, "A" + (retMaxRow + 5).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName,
                    retMaxRow + 5, 1, "A", 2, true, true, 5);
                                
            }
            
            // Centre signature block, written only when its field is non-null, at column 6 (F) on
            // the same row as the left one.
            if(rptData._sCSignature != null)
            {                
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, 
                    rptData._sCSignatureRoot, retMaxRow + 5, 6, 30, 
                    "F" + (retMaxRow + 5).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, 
                    rptData._sCSignatureName, retMaxRow + 5, 6, "F", 2, true, true, 5);
            }
            
            // Right signature block at column 12 (L), on the same row as the others.
            if(rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, 
                    rptData._sRSignatureRoot, retMaxRow + 5, 12, 30, 
                    "L" + (retMaxRow + 5).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, 
                    rptData._sRSignatureName, retMaxRow + 5, 12, "L", 2, true, true, 5);
            }

            //format max~min
            
            excelManager.SetFortmartExcel("G8", "N" + retMaxRow.ToString());

            //integration  
            //열
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 1, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 1, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 39, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7, "F1");
            // Columns G through P all get width 11 in a single call.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "G:P");

            //정업저러시 확대/축소 
            excelManager._xlWorkSheet.PageSetup.Zoom = 76;

            //그리드 영역 border
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "K", retMaxRow), 6, retMaxRow);

            // Steps the bar from 10 to 100 with a 10 ms sleep each time, about 0.9 seconds
            // blocking the calling thread.
            for(int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A failed save is shown in a message box instead of being thrown, so the finally
            // block still closes Excel.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch(System.Exception ex)
            {

                // The message box shows only the exception message.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close(false) discards unsaved changes, so after a failed save the file keeps its
            // exported content.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Missing.Value, Missing.Value);
            // Clearing the reference lets a later export on the same instance start from a null
            // workbook.
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            // Runs after Quit, so cleanup still happens when Quit alone does not end the process.
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
