/*
 * Exports the fixed-assets book grid to Excel, reopens it through interop, adds header, title and
 * signature blocks, sets fixed column widths, and then deletes a computed set of sheet rows.
 * SetExportExcel runs this sequence on the shared excelManager and stores each returned worksheet
 * back in _xlWorkSheet. getGridRowDelete walks the grid's data rows in view order. From where the
 * department, asset account code and product group change, it computes the sheet row numbers to
 * remove. SetExportExcel deletes those rows from the bottom up and then sizes the rows that
 * remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using AccountManager;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using Microsoft.Office.Interop.Excel;

using System.Data;
using System.Windows.Forms;
using ValvaVio.ExcelClass;

namespace ValvaVio.ReportExportClass
{
    class FixedAssetsBookExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and worksheet shared by every step of
        /// SetExportExcel, which closes and quits them in its finally block.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public FixedAssetsBookExportClass()
        { 
        }

        /// <summary>
        /// Computes sheet rows to delete by following the exported layout. iRow tracks the sheet
        /// row of each grid data row, starting from 7, and each group change skips the rows that
        /// come before the new group. The list is ascending because iRow only grows. Example with
        /// two rows sharing department, code and group: row 0 makes iRow 10, then 11; row 1 makes
        /// it 12; the last-row block then adds 13, 15, 16, 18, 19 and 21.
        /// </summary>
        List<int> getGridRowDelete(DevExpress.XtraGrid.Views.Grid.GridView grdView)
        {
            List<int> arrRow = new List<int>();

            int iRow = 7; //그리드의 첫줄의 시트 ROW 셋팅
            string sGroup=string.Empty;
            string sCode = string.Empty;
            
            string sGroupProduct = string.Empty;

            // DataSource is expected to be a DataView, and anything else makes the cast throw. A
            // null or empty table returns an empty list, so no rows are deleted.
            System.Data.DataTable dataTable = ((DataView)grdView.DataSource).Table;

            if (dataTable == null || dataTable.Rows.Count == 0)
                return arrRow;
           

            for (int i = 0; i < grdView.DataRowCount; i++)
            {
                System.Data.DataRowView rowData = (System.Data.DataRowView)grdView.GetRow(i);
                
                
                // The configured language is appended to the department column name, so the table
                // needs a DEP_NAME_ column for that language.
                string sDep_Name = rowData["DEP_NAME_" + AccountManager.Config.Instance.configData.languages].ToString();
                string sFA_ACC_CD = rowData["FA_ACC_CD"].ToString();
                string sGROUPPRODUCT = rowData["GROUP_PRODUCT"].ToString();
  
                // The first row only skips the 3 rows before the first group; it queues no row
                // numbers.
                if (i == 0)
                {
                    iRow += 3;
                }
                else
                {
                    
                    // The checks run in order, so a department change wins over code or group
                    // changes on the same row. A department change queues 6 rows and advances 12,
                    // an account-code change queues 4 and advances 8, and a product-group change
                    // queues 2 and advances 4. E.g. at iRow 12, a department change queues 13, 15,
                    // 16, 18, 19 and 21 and moves iRow to 24 before the row's own increment.
                    if (sDep_Name != sGroup)
                    {
                        arrRow.Add(iRow + 1);
                        arrRow.Add(iRow + 3);
                        arrRow.Add(iRow + 4);
                        arrRow.Add(iRow + 6);
                        arrRow.Add(iRow + 7);
                        arrRow.Add(iRow + 9);

                        iRow += 12; //sub total row 갯수 + 3(header)
                    }
                    else if (sFA_ACC_CD != sCode)
                    {
                        arrRow.Add(iRow + 1);
                        arrRow.Add(iRow + 3);
                        arrRow.Add(iRow + 4);
                        arrRow.Add(iRow + 6);

                        iRow += 8; //sub total row 갯수 + 3(header)
                    }
                    else if (sGROUPPRODUCT != sGroupProduct)
                    {
                        arrRow.Add(iRow + 1);
                        arrRow.Add(iRow + 3);

                        iRow += 4; //sub total row 갯수 + 3(header)
                    }
                }
                

                // The previous keys are updated only after the comparison, so each row is compared
                // with the row before it.
                sGroup = sDep_Name;
                sCode = sFA_ACC_CD;
                
                sGroupProduct = sGROUPPRODUCT;
                
                iRow++;

                // After the final data row, the same six offsets as a department change are
                // queued.
                if (i == grdView.DataRowCount - 1)
                {
                    arrRow.Add(iRow + 1);
                    arrRow.Add(iRow + 3);
                    arrRow.Add(iRow + 4);
                    arrRow.Add(iRow + 6);
                    arrRow.Add(iRow + 7);
                    arrRow.Add(iRow + 9);
                }

            }


            return arrRow;
        }


        /// <summary>
        /// bType chooses .xls or .xlsx and is passed to GetMaxRow. progressBar1 must accept every
        /// value from 10 to 100.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, System.Windows.Forms.ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (GridView)rptData.gcReportData.MainView;

            int iGridColumnCount = 0;
            //컬럼헤더 가운데정렬.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridCol in grdView.Columns)
            {
                if (gridCol.Visible)
                {
                    gridCol.AppearanceHeader.Options.UseTextOptions = true;
                    gridCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    iGridColumnCount++;
                }
            }

            if (bType)
            {
                grdView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                grdView.ExportToXlsx(rptData._sFilePath);
            }

            // The culture is switched to en-US for the interop calls; oldCulture is restored at
            // the end of the finally block.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            try
            {

            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
           

            // ExcelInsertRowColumn gets 5 here. The header block then fills rows 1, 3, 4 and 5
            // above the exported grid.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet,5);
            
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, 
                "A1", true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 16,42,
                "P1", true, 4, true, ExcelManagement.TextAlignType.CENTER);

            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1,
                true, 14, 44, "A3", iGridColumnCount);

            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1,
                30, "A4", iGridColumnCount);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1,
                30, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            // iLastRow is read before any rows are deleted, so later ranges subtract arrRow.Count
            // to reach the same rows after deletion.
            int iLastRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            //모든 열의 합계행에 배경색칠하기

            excelManager.SetTotal(excelManager._xlWorkSheet, iGridColumnCount, iLastRow);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", iLastRow + 1, 6
                    , 0, "", false, 0
                    , false, ExcelManagement.TextAlignType.NONE);
            
            // Signatures go at iLastRow + 5: left at A, center at I, and right at the letter
            // ReportManager.chars gives for index iGridColumnCount - 4. Each is written only when
            // its signature string is non-null.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iLastRow + 5, 1
                        , 30, string.Format("A{0}", iLastRow + 5), true, 3
                        , true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iLastRow + 5, 1, "A", 3, true, true, 5);
            }
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iLastRow + 5, 9, 30
                        , string.Format("I{0}", iLastRow + 5), true, 2
                        , true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iLastRow + 5, 9, "i", 2, true, true, 5);
            }
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iLastRow + 5, iGridColumnCount - 4, 30
                    ,string.Format("{1}{0}",iLastRow + 5,ReportManager.chars[iGridColumnCount - 4]) , true, 2
                    , true, ExcelManagement.TextAlignType.CENTER);

                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iLastRow + 5, iGridColumnCount - 4, ReportManager.chars[iGridColumnCount - 4], 2, true, true, 5);
            }

            // Fixed widths cover columns A through AA whatever the visible column count.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A:B");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13.57, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.43, "F:G");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "H:I");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.43, "J:K");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8.14, "L1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.29, "M1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.29, "N1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9, "O1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "P1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9, "Q1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13, "R1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.29, "S1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "T1:AA1");

            excelManager._xlWorkSheet.PageSetup.Zoom = 48;
            // Row heights over A6 to Q at iLastRow use row numbers from before the deletion below.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6)
                                                                    , string.Format("{0}{1}", "Q", iLastRow), 6, iLastRow);
            
            // Rows are deleted from the highest number down. The list is ascending, and deleting a
            // lower row first would move every later row up by one, leaving the remaining numbers
            // pointing at the wrong rows. Each deletion spans columns A through AZ of that row.
            List<int> arrRow = getGridRowDelete(grdView); //삭제해야될 로우 수를 가져옴.
            arrRow.Reverse();
            foreach (int iRow in arrRow)
            {
                string sRowColumnName = string.Format("A{0}:AZ{0}", iRow);
                Range rng = excelManager._xlWorkSheet.get_Range(sRowColumnName, Type.Missing);
                rng.Delete(Type.Missing);
            }
            // After the deletions, the last data row is iLastRow - arrRow.Count; e.g. iLastRow 40
            // with 6 deletions gives A7:A34. Heights are reset to 15, then text is wrapped and
            // rows are autofitted so multi-line cells grow.
            string sColumnName = string.Format("A7:A{0}", (iLastRow - arrRow.Count).ToString());
            excelManager._xlWorkSheet.get_Range(sColumnName, Type.Missing).EntireRow.RowHeight = 15;
            excelManager._xlWorkSheet.get_Range(sColumnName, Type.Missing).WrapText = true;
            excelManager._xlWorkSheet.get_Range(sColumnName, Type.Missing).EntireRow.AutoFit();
            
            // The signature row, written at iLastRow + 5 before the deletions, now sits at
            // iLastRow - arrRow.Count + 5 and is given height 30.
            sColumnName = string.Format("A{0}:A{0}", (iLastRow - arrRow.Count + 5).ToString());
            excelManager._xlWorkSheet.get_Range(sColumnName, Type.Missing).EntireRow.RowHeight = 30;


            // The bar runs 91 steps of 50 ms, about 4.5 seconds, after all the work is done.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(50);
                progressBar1.Value = i;
            }

            // A failed save is shown in a message box and not rethrown, so the finally block still
            // runs its cleanup.
            try
            {
                excelManager._xlWorkBook.Save();

            }
            catch (Exception ex)
            {
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Closes without saving again, drops the workbook reference, quits Excel, ends its
            // process and restores the previous culture.
            excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            // 룰 바인딩 해제
            excelManager._xlWorkBook = null;
            //올 엑셀 닫기
            excelManager._ExcelApp.Quit();

            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

    }
}
