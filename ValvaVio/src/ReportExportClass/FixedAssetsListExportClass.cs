        /*
         * Exports the fixed-asset list grid to an Excel file, then reopens that file through Excel
         * interop to add header text, a title, a date line, column widths and row heights.
         * SetExportExcel first counts the visible grid columns, and that count decides whether the
         * title and date calls get a span of 19 or 20. It then writes the file with the grid's own
         * XLS or XLSX export. getGridRowDelete replays the grid's rows in display order to work
         * out which worksheet rows to remove, and SetExportExcel deletes them from the bottom up.
         * All interop goes through the single ExcelManagement field; its workbook, the Excel
         * process and the thread culture are released or restored in the finally block.
         */
        using static ValvaVio.ReportManager;
using System.Globalization;
using System.Threading;
using Utils;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Reflection;
using ValvaVio.ExcelClass;
using System;

namespace ValvaVio.ReportExportClass
{
    class FixedAssetsListExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and sheet shared by every step of SetExportExcel;
        /// the finally block nulls the workbook and quits the application.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();

        public FixedAssetsListExportClass()
        {
        }

        /// <summary>
        /// Returns worksheet row numbers to delete, in ascending order. It walks the grid rows with
        /// a running sheet-row counter, currenIdx, that starts at 6. A department change advances
        /// it by 2 and an asset change within the same department by 1. When the group just closed
        /// held more than one row, it first records currenIdx+1 and currenIdx+3 and advances by 5
        /// or 4 instead. Each data row then adds one more. Example: A/x, A/x, A/y puts the first
        /// two rows at 9 and 10; the name change then records 11 and 13 and moves on to 15, so the
        /// result is [11, 13].
        /// </summary>
        List<int> getGridRowDelete(GridView grdView)
        {
            List<int> delIndex = new List<int>();
            // The cast needs the grid's DataSource to be a DataView; a missing or empty table
            // returns an empty list, so nothing is deleted.
            DataTable dtData = ((DataView)grdView.DataSource).Table;
            if(dtData == null || dtData.Rows.Count == 0) return delIndex;

            int currenIdx = 6;
            string prevDept = string.Empty;
            string prevName = string.Empty;
            // noOfRow counts the rows in the current department/asset group; rows are only
            // recorded when it exceeds 1, so single-row groups add nothing.
            int noOfRow = 0;
            for (int i = 0; i < grdView.DataRowCount; i++)
            {
                // Rows are read through the view, so the order follows the grid's current sorting
                // and grouping rather than the table; the count also comes from the view, so a
                // filtered view only yields the rows it shows.
                DataRowView rowView = (DataRowView)grdView.GetRow(i);
                string curDept = rowView["CUSTOM_DEPARTMENT_CD"].ToString();
                string curName = rowView["FA_ACC_NM_" + BaseSingleton<AccountManager.Config>.Instance.configData.languages].ToString();

                if (i == 0)
                {
                    // The first row only moves the counter from 6 to 8, and its own increment
                    // below puts it at sheet row 9.
                    currenIdx += 2;
                }
                else
                {
                    if(curDept != prevDept ) // difference dept
                    {
                        // On a new department the counter skips 5 after a multi-row group, 2
                        // otherwise.
                        if (noOfRow > 1)
                        {
                            delIndex.Add(currenIdx + 1);
                            delIndex.Add(currenIdx + 3);
                            currenIdx += 5;
                        }
                        else
                        {
                            currenIdx += 2;
                        }
                        noOfRow = 0;
                    }
                    else if(curName != prevName ) // different asset
                    {
                        // Reached only when the department is unchanged; a name change alone skips
                        // 4 after a multi-row group, 1 otherwise.
                        if (noOfRow > 1)
                        {
                            delIndex.Add(currenIdx + 1);
                            delIndex.Add(currenIdx + 3);
                            currenIdx += 4;
                        }
                        else currenIdx += 1;
                        noOfRow = 0;
                    }
                }

                prevDept = curDept;
                prevName = curName;
                currenIdx++;
                noOfRow ++;
               
                // The final group has no later change to close it, so its two rows are recorded
                // here, counted after this row's own increment. A change branch resets noOfRow to
                // 0 before it rises to 1, so this cannot repeat rows recorded earlier in the same
                // pass.
                if (i == grdView.DataRowCount - 1 && noOfRow > 1) // last
                {
                    delIndex.Add(currenIdx+1);
                    delIndex.Add(currenIdx+3);
                }


            }

            return delIndex;
        }

        /// <summary>
        /// Builds the workbook at rptData._sFilePath; bType true writes .xls, false writes .xlsx.
        /// The grid export writes the file before Excel is opened, so if an interop step throws,
        /// the plain export is what stays on disk.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1,Label Labelprogress)
        {
            GridView gridView = (GridView)rptData.gcReportData.MainView;

            int columnCount = 0;
            // Headers are centred before the grid export runs; columnCount ends as the number of
            // visible columns and decides the title span below.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gCol in gridView.Columns)
            {
                if (gCol.Visible)
                {
                    gCol.AppearanceHeader.Options.UseTextOptions = true;
                    gCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    columnCount += 1;
                }
            }
            
            if (bType)
            {
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gridView.ExportToXlsx(rptData._sFilePath);
            }
            // Switches the thread culture to en-US before the interop calls, so that numbers and
            // formats given to Excel are read in that culture. The previous culture is put back
            // once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            // Opens the file just exported with ReadOnly false and Editable true, so the Save
            // further down writes back to the same path.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0,false,5,Missing.Value, Missing.Value,false,Missing.Value,Missing.Value,true,false,Missing.Value,false,false,false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            // After ExcelInsertRowColumn is asked for 5, the next calls write the header, title
            // and date into rows 1, 3 and 4.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);


            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 5, true, ExcelManagement.TextAlignType.LEFTAlign);
            // With exactly 19 visible columns the title and date calls get 19 as their last
            // argument; any other count gets 20.
            if (columnCount == 19) // Case Dept, FA
            {
                excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 19);
                excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 19);
            }
            else
            {
                excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 20);
                excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 20);
            }
            // _rowindex is the last row reported by GetMaxRow; SetTotal, the height resize, the
            // row deletion and the row-height ranges below are all measured from it.
            int _rowindex = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            excelManager.SetTotal(excelManager._xlWorkSheet, columnCount, _rowindex);

            
            if (columnCount == 19) // Case Dept, FA
            {
                // Columns A through T get the same widths in both branches.
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.29, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.14, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18.57, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 25, "H1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13.71, "I1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.86, "J1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.43, "K1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18.71, "L1");

                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 22, "M1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 29.14, "N1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "O1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.71, "P1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.29, "Q1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17.29, "R1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.86, "S1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.86, "T1");
            }
            else
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2.29, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23, "B1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "C1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.29, "D1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.14, "E1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "F1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18.57, "G1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 25, "H1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13.71, "I1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10.86, "J1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.43, "K1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 18.71, "L1");

                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 22, "M1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 29.14, "N1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.71, "O1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.71, "P1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6.29, "Q1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 17.29, "R1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 7.86, "S1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 9.86, "T1");
            }


            

            excelManager._xlWorkSheet.PageSetup.Zoom = 47;

            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "R", _rowindex), 6, _rowindex);
            
            //Clear Row sum dept by asset
            List<int> delIndex = getGridRowDelete(rptData.gcReportData.MainView as GridView);
            // The list comes back ascending, and reversing it deletes from the bottom. Each
            // deletion then shifts only rows below it, so the remaining numbers stay valid. For
            // example, deleting 11 before 13 would move the old row 13 up to 12.
            delIndex.Reverse(0, delIndex.Count);
            foreach (int rIndex in delIndex)
            {
                // Each deletion covers columns A through Z of that row.
                string disRange = string.Format("A{0}:Z{0}", rIndex);
                Microsoft.Office.Interop.Excel.Range rangedel = excelManager._xlWorkSheet.get_Range(disRange, Type.Missing);
                rangedel.Delete(Type.Missing);
            }

            // After the deletions, the last data row is _rowindex minus the number of deleted
            // rows. Rows 7 to that row get height 15 and wrapping, then AutoFit, so 15 is only a
            // starting value.
            string range = string.Format("A7:A{0}", (_rowindex - delIndex.Count).ToString());
            excelManager._xlWorkSheet.get_Range(range).EntireRow.RowHeight = 15;
            excelManager._xlWorkSheet.get_Range(range).WrapText = true;
            excelManager._xlWorkSheet.get_Range(range).EntireRow.AutoFit();

            // The row five below the shifted last row is set to height 30.
            string rangeA = string.Format("A{0}:A{0}", (_rowindex+5 - delIndex.Count).ToString());
            excelManager._xlWorkSheet.get_Range(rangeA).EntireRow.RowHeight = 30;

            // Steps the bar from 10 to 100 with 50 ms pauses, about 4.5 seconds in all;
            // ProgressBar.Value throws if 100 exceeds the bar's Maximum.
            for (int i = 10; i <= 100; ++i)
            {
                System.Threading.Thread.Sleep(50);
                progressBar1.Value = i;
            }
            try
            {
                // A failed save is shown in a message box and not rethrown, so the method still
                // returns normally.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Close(false) discards unsaved changes, so only the Save above keeps the formatting.
            // Quitting and killing the process leave no Excel instance behind, and the culture is
            // restored even when an interop call throws.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Missing.Value, Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
            
        }
    }
}
