/*
 * Exports an inventory and asset stock report from a grouped grid to Excel, then trims and formats
 * the file through Interop. SetExportExcel records which visible columns hold amount or quantity
 * fields and exports the grid as display text. It then rebinds the grid to a pre-export copy of
 * its data, expands all groups and, under an en-US culture, reopens the file to add headers,
 * signatures, number formats and widths. getGridRowDelete walks the grid rows in view order and
 * uses changes in store kind, store and product kind to compute sheet row numbers to drop;
 * SetExportExcel deletes them bottom up and then resizes the remaining rows. Excel is closed and
 * the culture restored in a finally block.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Data;
using System.Data.Odbc;
using System.Reflection;
using System.Globalization;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Utils;

using DevExpress.XtraPrinting;
using Excel = Microsoft.Office.Interop.Excel;
using ValvaVio.ExcelClass;

namespace ValvaVio.ReportExportClass
{
    class InventoryAssetsStockExportClass
    {
        //Khai báo đói tượng ExcelManagement
        ExcelManagement excelManager = new ExcelManagement();
        public InventoryAssetsStockExportClass()
        { }
        /// <summary>
        /// Lấy danh sách các hàng ko hiển thị Excel
        /// </summary>
        /// <param name="grdView"></param>
        /// <returns></returns>
        private List<Int32> getGridRowDelete(GridView grdView)
        {
            // Builds a list of 1-based sheet rows: rowGroup tracks the sheet row reached so far,
            // starting at 7, and each group change reserves a block of rows and marks some offsets
            // inside it.
            List<Int32> list = new List<int>();
            Int32 rowGroup = 7;
            string sStoreKind = string.Empty;
            string sStore = string.Empty;
            string sProductKind = string.Empty;
            DataTable dtb = ((DataView)grdView.DataSource).Table;
            // With no data the list is empty, so SetExportExcel deletes nothing and the merge
            // range below simply runs to MaxRow.
            if (dtb == null || dtb.Rows.Count == 0)
                return list;

            //Lấy các dòng bị ẩn
            for (int i = 0; i < grdView.DataRowCount; i++)
            {
                // Row handles 0 to DataRowCount - 1 follow the view's sorting and grouping, so key
                // changes are detected between neighbours as displayed, not in DataTable order.
                DataRowView dr = (DataRowView)grdView.GetRow(i);
                string sStoreKindItem = dr["STORE_KIND_CD"].ToString();
                string sStoreItem = dr["STORE_CD"].ToString();
                string sProductKindItem = dr["PRODUCTKIND_NM"].ToString();

                // The first row only records its keys and advances rowGroup by 3 here and by 1
                // below, to 11, without marking any row.
                if (i == 0)
                {
                    rowGroup = rowGroup + 3;
                }
                else
                {
                    // Checks run from the outer key to the inner one. A store kind change reserves
                    // 12 rows and marks offsets 1, 3, 4, 6, 7 and 9. A store change within the
                    // same kind reserves 8 and marks 1, 3, 4 and 6. A product kind change reserves
                    // 4 and marks 1 and 3. An outer change suppresses the inner checks.
                    if (sStoreKindItem != sStoreKind)
                    {
                        list.Add(rowGroup + 1);
                        list.Add(rowGroup + 3);
                        list.Add(rowGroup + 4);
                        list.Add(rowGroup + 6);
                        list.Add(rowGroup + 7);
                        list.Add(rowGroup + 9);
                        rowGroup = rowGroup + 12;
                    }
                    else
                    {
                        if (sStoreItem != sStore)
                        {
                            list.Add(rowGroup + 1);
                            list.Add(rowGroup + 3);
                            list.Add(rowGroup + 4);
                            list.Add(rowGroup + 6);
                            rowGroup = rowGroup + 1 + 4 + 3;
                        }
                        else
                        {
                            if (sProductKindItem != sProductKind)
                            {
                                list.Add(rowGroup + 1);
                                list.Add(rowGroup + 3);
                                rowGroup = rowGroup + 1 + 1 + 2;
                            }
                        }
                    }
                }

                // Keys are saved after the comparison so the next row is compared against this
                // one.
                sStoreKind = sStoreKindItem;
                sStore = sStoreItem;
                sProductKind = sProductKindItem;

                //Add rows
                rowGroup = rowGroup + 1;


                //Nếu là row cuối cùng thêm vào các header group
                if (i == grdView.DataRowCount - 1)
                {
                    // After the last row the same six offsets as for a store kind change are
                    // marked beyond the final position. Example: two rows with equal store kind
                    // and store but different product kind reach 11 after the first row; the
                    // second marks 12 and 14 and moves to 16; then 17, 19, 20, 22, 23 and 25 are
                    // added.
                    list.Add(rowGroup + 1);
                    list.Add(rowGroup + 3);
                    list.Add(rowGroup + 4);
                    list.Add(rowGroup + 6);
                    list.Add(rowGroup + 7);
                    list.Add(rowGroup + 9);
                }
            }

            // Every value added is larger than all earlier ones, so the list comes out in
            // ascending order.
            return list;
        }
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            // Both casts throw if the main view is not a GridView or its data source is not a
            // DataView.
            GridView grdReport = (GridView)rptData.gcReportData.MainView;
            DataView dtRealData = (DataView)grdReport.DataSource;
            DataTable dtlRealData = dtRealData.Table;

            // DataTable.Copy duplicates both schema and rows; this copy becomes the grid's data
            // source once the file has been exported.
            DataTable dtPreData = dtlRealData.Copy();

            List<string> lstAmountCell = new List<string>();
            List<string> lstQuanlityCell = new List<string>();

            // List indexed by column position, used to turn a visible column's position into a
            // sheet column reference.
            List<string> sAlphaBets = excelManager.GetAlphaBet();

            //Định dạng lại header cho lưới trước khi in ra excel
            int totalcolumns = 0;
            foreach (GridColumn grdCol in grdReport.Columns)
            {
                if (grdCol.Visible == true)
                {
                    grdCol.AppearanceHeader.Options.UseTextOptions = true;
                    grdCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    // A visible column at position n, counting from 0, maps to entry n + 3 of that
                    // list, so the third visible column uses entry 5; EndsWith here is
                    // case-sensitive, so only upper-case _AMOUNT and _QUANTITY suffixes match.
                    if (grdCol.FieldName.EndsWith("_AMOUNT"))
                    {
                        lstAmountCell.Add(sAlphaBets[totalcolumns + 3]);
                    }
                    if (grdCol.FieldName.EndsWith("_QUANTITY"))
                    {
                        lstQuanlityCell.Add(sAlphaBets[totalcolumns + 3]);
                    }
                    totalcolumns++;
                }
            }

            //In ra excel
            XlsExportOptions xls = new XlsExportOptions();
            // TextExportMode.Text writes each cell as its displayed text instead of its underlying
            // value, and the same mode is set for both formats.
            xls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;

            XlsxExportOptions xlsx = new XlsxExportOptions();
            xlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;

            if (bType)
            {
                grdReport.ExportToXls(rptData._sFilePath, xls);
            }
            else
            {
                grdReport.ExportToXlsx(rptData._sFilePath, xlsx);
            }

            // The grid control is rebound to the copy's DefaultView and every group expanded;
            // getGridRowDelete later reads this view, and the caller's grid keeps showing the copy
            // afterwards.
            rptData.gcReportData.DataSource = dtPreData.DefaultView;
            grdReport.ExpandAllGroups();

            // The thread culture is changed to en-US before Interop calls and restored once Excel
            // has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Since the try starts on the next line, any Interop exception still leads to the
            // culture being put back in finally.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Reopens the exported file with ReadOnly false on its first sheet; all later edits go
            // through _xlWorkSheet.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            // Cấu hình trang
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

            //Chèn 5 dòng
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //HEADER INPUT
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 4, true, ExcelManagement.TextAlignType.LEFTAlign);

            // Title and date use a fixed 10 as their last argument, independent of totalcolumns.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", 10);

            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", 10);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            //Lấy số max dòng
            Int32 MaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            //Set header
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, totalcolumns, MaxRow);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, "", MaxRow + 1, 6, 0, "", false, 0, false, ExcelManagement.TextAlignType.NONE);

            //INPUT SIGNATURE

            //SIGNATURE L
            if (rptData._sLSignature != null)
            {
                // The null check is on _sLSignature while the text written comes from
                // _sLSignatureRoot and _sLSignatureName; the two-space prefix persists in rptData
                // after the call.
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, MaxRow + 5, 1, 30, string.Format("A{0}", MaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                //Excel ký và ghi tên
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, MaxRow + 5, 1, "A", 1, true, true, 5);
            }

            //SIGNATURE C
            if (rptData._sCSignature != null)
            {
                // The centre block uses column 5 with argument 2 while left and right pass 1; all
                // three sit on MaxRow + 5, e.g. row 45 when MaxRow is 40, before any rows are
                // deleted.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, MaxRow + 5, 5, 30, string.Format("E{0}", MaxRow + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, MaxRow + 5, 5, "E", 2, true, true, 5);
            }

            //SIGNATURE R
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, MaxRow + 5, 10, 30, string.Format("J{0}", MaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, MaxRow + 5, 10, "J", 1, true, true, 5);
            }

            // Each marked column is formatted from row 9 to MaxRow, e.g. entry H with MaxRow 40
            // gives H9:H40; this runs before the row deletions, so formatted cells move up with
            // the rows beneath deleted ones.
            foreach (string sCell in lstAmountCell)
            {
                string StartCell    = string.Format("{0}9", sCell);
                string EndCell      = string.Format("{0}{1}", sCell, MaxRow);
                excelManager.SetFormatExcel(StartCell, EndCell, "VND");
            }
            foreach (string sCell in lstQuanlityCell)
            {
                string StartCell    = string.Format("{0}9", sCell);
                string EndCell      = string.Format("{0}{1}", sCell, MaxRow);
                excelManager.SetQuantityFormatExcel(StartCell, EndCell, "USD");
            }

            // Columns A to C get width 1, the same three positions skipped by the n + 3 mapping of
            // amount and quantity columns; G:N is set as one range.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 1, "A1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 1, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 1, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.71, "D1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 24, "E1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 5.29, "F1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "G:N");

            excelManager._xlWorkSheet.PageSetup.Zoom = 76;

            //Set tự động tăng dòng
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 6), string.Format("{0}{1}", "K", MaxRow), 6, MaxRow);

            //Xóa các dòng Header ko hiển thị
            List<Int32> lstRowDelete = getGridRowDelete(grdReport);
            // Reversing the ascending list deletes from the bottom up; deleting top-down would
            // shift the later rows and make each remaining number hit a row that was originally
            // below its target.
            lstRowDelete.Reverse(0, lstRowDelete.Count);
            foreach (int rowdelete in lstRowDelete)
            {
                // Only cells A to Z of the row are removed; with no Shift argument Excel picks the
                // direction from the range shape, which for a one-row strip shifts cells up, so
                // any content right of Z stays where it is.
                string tmprow = string.Format("A{0}:Z{0}", rowdelete);
                Excel.Range temprange = excelManager._xlWorkSheet.get_Range(tmprow, Type.Missing);
                temprange.Delete(Type.Missing);
            }

            //Đưa giá trị merge vào
            string sMergeCell = string.Format("A7:A{0}", (MaxRow - lstRowDelete.Count).ToString());
            // After deletion the data ends at MaxRow minus the deleted count, e.g. MaxRow 40 with
            // 8 deletions gives A7:A32; rows there are first set to 15 points, column A is
            // wrapped, and AutoFit then decides the final heights.
            excelManager._xlWorkSheet.get_Range(sMergeCell, Type.Missing).EntireRow.RowHeight = 15;
            excelManager._xlWorkSheet.get_Range(sMergeCell, Type.Missing).WrapText = true;
            excelManager._xlWorkSheet.get_Range(sMergeCell, Type.Missing).EntireRow.AutoFit();

            // The row is MaxRow + 5 less the deleted count, 37 with the same numbers, and gets a
            // height of 30; it matches the signature row when every deleted row lies above the
            // signatures.
            string sSignature = string.Format("A{0}:A{0}", (MaxRow - lstRowDelete.Count + 5).ToString());
            excelManager._xlWorkSheet.get_Range(sSignature, Type.Missing).EntireRow.RowHeight = 30;

            //PROGESS BAR
            for (int i = 10; i <= 100; i++)
            {
                // A fixed 91-step, about 0.9 s delay after all work is done, blocking the calling
                // thread and reflecting no real progress.
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // Lưu tập tin
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                // Save failures are only shown; the method still returns normally once finally has
                // run.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Closes without saving again, quits and kills the Excel process and restores the
            // culture on every path once the try was entered, including when Open threw.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
