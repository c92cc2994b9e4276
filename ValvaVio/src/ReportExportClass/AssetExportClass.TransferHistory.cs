/*
 * Exports three kinds of report to Excel files and then reworks each file through Excel interop.
 * Each method first writes the file with DevExpress (.xls when bType is true, .xlsx otherwise). It
 * then reopens that file through the shared excelManager fields _ExcelApp, _xlWorkBook and
 * _xlWorkSheet, and lays out header text, column widths, page setup and number formats. Each
 * method runs the interop work under en-US culture and saves the workbook. A finally block closes
 * the workbook, quits Excel, calls KillExcelApplicationProcess and restores the culture. Because
 * all three methods share the same excelManager fields, two of them cannot run at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Globalization;
using ValvaVio.ExcelClass;
using Microsoft.Office.Interop.Excel;
using static ValvaVio.ReportManager;
using Utils;
using AccountManager;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Utils;

namespace ValvaVio.ReportExportClass
{
    partial class AssetExportClass
    {

        /// <summary>
        /// Sets grid column widths by field name, exports the grid, then adds the report header, an
        /// optional signature, sheet column widths, single-page A4 landscape printing and a date
        /// format. The widths are assigned to the grid columns themselves, so the on-screen grid
        /// keeps them after the export.
        /// </summary>
        public void SetExportExcel_TransferMoneyHistory(ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            // MainView must be a GridView; any other view type makes this cast throw
            // InvalidCastException.
            GridView gv = (GridView)rptData.gcReportData.MainView;
            int iTotalColumm = 0;
            List<int> liWidth = new List<int>();

            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gv.Columns)
            {
                // Only visible columns are counted, so iTotalColumm and liWidth hold one entry per
                // visible column in gv.Columns order. Later code pairs liWidth[i] with alphbet[i].
                if (gc.Visible)
                {
                    #region
                    // Field names are matched by substring and the first hit wins, so the order of
                    // the checks matters. For example, a field named "AMOUNT_DATE" matches the
                    // case-insensitive "date" test first and gets 110, not 75. Only the "date"
                    // test ignores case. A column that matches nothing keeps its current width.
                    if (gc.FieldName.IndexOf("CHIT_NO") >= 0)
                        gc.Width = 90;
                    else if (gc.FieldName.IndexOf("PASSBOOK_NM") >= 0)
                        gc.Width = 200;
                    else if (gc.FieldName.ToLower().IndexOf("date") >= 0)
                        gc.Width = 110;
                    else if (gc.FieldName.IndexOf("AMOUNT") >= 0)
                        gc.Width = 75;
                    else if (gc.FieldName.IndexOf("CURRENCY_TYPE") >= 0)
                        gc.Width = 70;
                    else if (gc.FieldName.IndexOf("REMARK") >= 0)
                        gc.Width = 85;
                    else if (gc.FieldName.IndexOf("DEBIT") >= 0 || gc.FieldName.IndexOf("CREDIT") >= 0)
                        gc.Width = 50;
                    else if (gc.FieldName.IndexOf("ACCOUNT_FROM") >= 0 || gc.FieldName.IndexOf("ACCOUNT_TO") >= 0)
                        gc.Width = 90;
                    else if (gc.FieldName.IndexOf("MSG_STATUS") >= 0)
                        gc.Width = 80;
                    #endregion
                    // The width is recorded after any override, so the sheet sizing below uses the
                    // chosen value.
                    liWidth.Add(gc.Width);
                    // Header alignment is set before the export so that the exported header cells
                    // pick it up.
                    gc.AppearanceHeader.Options.UseTextOptions = true;
                    gc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    iTotalColumm++;
                }
            }
            //progressBar1 ui 동작용
            Thread.Sleep(10);
            progressBar1.Value = 5;

            if (bType)
            {
                // The exporter writes to _sFilePath, and Workbooks.Open below reads the file back
                // from that same path.
                gv.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gv.ExportToXlsx(rptData._sFilePath);
            }
            //progressBar1 ui 동작용
            Thread.Sleep(10);
            progressBar1.Value = 10;

            // Interop calls from here on run under en-US culture. The previous culture is put
            // back once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The old culture is captured before the switch so the finally block can restore it
            // even when the interop steps throw.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // ReadOnly is false, so the later Save writes back to the exported file. Editable is
            // true, and AddToMru is false, so the file is not added to Excel's recent list.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            // Sheets is 1-based; index 1 is the first sheet, which holds the exported grid.
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, false, true);
            // After this call the code treats rows 1 to 5 as the report header area. Grid sizing
            // uses row 8, and date formatting starts at row 7.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            // The left header goes to A1 and the right header to column 7 (G1), whatever the
            // number of visible columns.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 49, "A1", true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
            
            //progressBar1 ui 동작용
            Thread.Sleep(10);
            progressBar1.Value = 20;

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 7, 49, "G1", true, 2, true, ExcelManagement.TextAlignType.CENTER);
            // The title (row 3) and the date info (row 4) take iTotalColumm - 1 as their last
            // argument. With 9 visible columns, 8 is passed.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 31.0, "A3", iTotalColumm - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 12, "A4", iTotalColumm - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 18, "A5", false, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
            List<string> alphbet = excelManager.GetAlphaBet();
            // Currency info is written only when there are at least 4 visible columns. It goes in
            // row 5 at column iTotalColumm - 1, with the address built from alphbet[iTotalColumm -
            // 2]. With 9 columns that is column 8, addressed by alphbet[7] followed by "5".
            if (iTotalColumm >= 4)
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, iTotalColumm - 1, 18, alphbet[iTotalColumm - 2] + "5", true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);

            // The last used row is read after the header rows are filled in. It marks the lower
            // edge of every range below and the position of the signature.
            int iMaxRowsNum = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            
            //progressBar1 ui 동작용
            Thread.Sleep(10);
            progressBar1.Value = 30;

            // The signature block goes three rows under the last row, in the last visible column.
            // For example, with iMaxRowsNum 40 and 9 columns it goes to row 43, addressed by
            // alphbet[8].
            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxRowsNum + 3, iTotalColumm - 1, 30, "" + alphbet[iTotalColumm - 1] + string.Format("{0}", iMaxRowsNum + 3), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxRowsNum + 3, iTotalColumm - 1, alphbet[iTotalColumm - 1], 1, true, true, 5);
            }

            // Grid widths are turned into sheet widths by integer division by 8, and the remainder
            // is dropped: 200 becomes 25 and 75 becomes 9. Each width is applied through the row-8
            // cell of its column.
            for (int i = 0; i < liWidth.Count; i++)
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 
                                                                                        (liWidth[i] / 8)
                                                                                        , alphbet[i] + "8");
            }

            //progressBar1 ui 동작용
            Thread.Sleep(10);
            progressBar1.Value = 40;

            // Zoom is set to false so that FitToPagesTall and FitToPagesWide take effect. The
            // whole used area then shrinks onto one A4 landscape page, however many rows there
            // are.
            excelManager._xlWorkSheet.PageSetup.Zoom = false;
            excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            excelManager._xlWorkSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
            excelManager._xlWorkSheet.PageSetup.FitToPagesTall = 1;
            excelManager._xlWorkSheet.PageSetup.FitToPagesWide = 1;
            excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
            excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;

            // Rows 6 to the last row are auto-fitted so that wrapped text is not clipped.
            excelManager._xlWorkSheet.get_Range("A6:A" + iMaxRowsNum, Missing.Value).Rows.AutoFit();

            string cellAtt;
            Microsoft.Office.Interop.Excel.Range CalRange;
            // This loop blocks the calling thread for about 0.6 s, moving the bar from 40 to 100
            // in steps of 10 ms. The bar reaches 100 before the save.
            for (int i = 40; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }
            // With exactly 9 visible columns the date format goes on columns A and B from row 7
            // on, otherwise on B and C. For example, 9 columns and iMaxRowsNum 40 give "A7:B40".
            if (liWidth.Count == 9)
            {//계좌번호 거래일자
                cellAtt = string.Format("{0}{1}:{2}{3}", "A", 7, "B", iMaxRowsNum);

                CalRange = excelManager._xlWorkSheet.get_Range(cellAtt, Missing.Value);
                // VIET and ENG print settings get a day-first format; every other setting gets
                // year-first. Neither format contains AM/PM, so Excel shows a 24-hour clock in
                // both cases.
                if (AccountManager.Common.languages_print == "VIET" || AccountManager.Common.languages_print == "ENG")
                    CalRange.NumberFormat = "dd/MM/yyyy HH:mm";
                else
                    CalRange.NumberFormat = "yyyy-MM-dd hh:mm";
            }
            else
            {
                cellAtt = string.Format("{0}{1}:{2}{3}", "B", 7, "C", iMaxRowsNum);

                CalRange = excelManager._xlWorkSheet.get_Range(cellAtt, Missing.Value);
                if (AccountManager.Common.languages_print == "VIET" || AccountManager.Common.languages_print == "ENG")
                    CalRange.NumberFormat = "dd/MM/yyyy HH:mm";
                else
                    CalRange.NumberFormat = "yyyy-MM-dd hh:mm";
            }

            // A failed save is shown in a message box and swallowed. The finally block still runs
            // and closes without saving.
            try { excelManager._xlWorkBook.Save(); }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // The null check covers the case where Open threw before a workbook was assigned.
            // Close passes SaveChanges false, so nothing beyond the explicit Save is written.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Missing.Value, Missing.Value);
            excelManager._xlWorkBook = null;
            // Quit and the process kill both run even after an exception, and the thread culture
            // is restored last.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }

        /// <summary>
        /// Exports an XtraReport instead of a grid. It then deletes the report's first sheet column
        /// and sets up a single A5 landscape page. There is no header, width or date-format work
        /// here.
        /// </summary>
        public void SetExportExcel_TransferMoneyHistoryDetail(DevExpress.XtraReports.UI.XtraReport DGPreviewReport, ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            // The configured language is kept so that it can be restored once the export and page
            // setup are done. In between, the country is set from the print language.
            string country = BaseSingleton<Config>.Instance.configData.languages;
            AccountManager.Common.SetCountry(AccountManager.Common.languages_print);
            PrintingSystemBase ps = DGPreviewReport.PrintingSystem;
            ExportOptions po = ps.ExportOptions;

            if (bType)
            {

                // The options are set on the report before the export so that this export uses
                // them. Grid lines are hidden, and TextExportMode.Text writes cell values as text.
                XlsExportOptions xlsoption = DGPreviewReport.ExportOptions.Xls;
                xlsoption.ShowGridLines = false;
                xlsoption.TextExportMode = TextExportMode.Text;
                DGPreviewReport.ExportToXls(rptData._sFilePath);
            }
            else
            {
                XlsxExportOptions xlsoption = DGPreviewReport.ExportOptions.Xlsx;
                xlsoption.ShowGridLines = false;
                xlsoption.TextExportMode = TextExportMode.Text;
                DGPreviewReport.ExportToXlsx(rptData._sFilePath);
            }
            // Excel interop below runs under en-US. The thread culture is put back at the end.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            #region

            // File validation is skipped before Open, so Excel does not run its validation pass on
            // the freshly exported file.
            excelManager._ExcelApp.FileValidation = Microsoft.Office.Core.MsoFileValidationMode.msoFileValidationSkip;
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];
            // Deleting the whole of column A shifts every remaining column one place to the left.
            excelManager._xlWorkSheet.get_Range(string.Format("A{0}", 1), Missing.Value).EntireColumn.Delete(Missing.Value);

            excelManager._xlWorkSheet.PageSetup.Zoom = false; //기본 설정 100%
            excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape; //기본 설정 세로
            excelManager._xlWorkSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA5; //용지 크기 A5
            excelManager._xlWorkSheet.PageSetup.FitToPagesTall = 1;  //페이지에 세로로 축소하여 맞춤 
            excelManager._xlWorkSheet.PageSetup.FitToPagesWide = 1;  //페이지에 가로로 축소하여 맞춤 
            excelManager._xlWorkSheet.PageSetup.TopMargin = 30;     //위쪽 여백
            excelManager._xlWorkSheet.PageSetup.LeftMargin = 20;    //왼쪽 여백
            excelManager._xlWorkSheet.PageSetup.RightMargin = 0;    //오른쪽 여백
            excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;   //아래쪽 여백

            #endregion
            // Puts back the language read from the config at the start of the method.
            AccountManager.Common.SetCountry(country);
            //후 처리

            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }
            try { excelManager._xlWorkBook.Save(); }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Missing.Value, Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Works like the transfer history export, with three differences. The width overrides go
        /// only into liWidth, so the on-screen grid columns keep their widths. Auto-fit covers a
        /// fixed A to O range. Only column B gets the date format.
        /// </summary>
        public void SetExportExcel_InquiryHistory(ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            GridView gv = (GridView)rptData.gcReportData.MainView;
            int iTotalColumm = 0;
            List<int> liWidth = new List<int>();

            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gv.Columns)
            {
                if (gc.Visible)
                {
                    #region
                    // Field names are matched exactly and with case, unlike the substring tests in
                    // the transfer history method. For example, "REMARK" gives 181, which becomes
                    // 22 after the division by 8 below.
                    if (gc.FieldName == "ACCOUNT_NUM")
                        liWidth.Add(90);
                    else if (gc.FieldName == "CHIT_YMD")
                        liWidth.Add(110);
                    else if (gc.FieldName == "TransactionType")
                        liWidth.Add(87);
                    else if (gc.FieldName == "REMARK" || gc.FieldName == "lblPayer" || gc.FieldName == "lblReceiver")
                        liWidth.Add(181);
                    else if (gc.FieldName == "CURRENCY")
                        liWidth.Add(65);
                    else
                        liWidth.Add(gc.Width);
                    #endregion
                    gc.AppearanceHeader.Options.UseTextOptions = true;
                    gc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    iTotalColumm++;
                }
            }
            //progressBar1 ui 동작용
            Thread.Sleep(10);
            progressBar1.Value = 10;

            if (bType)
            {
                gv.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gv.ExportToXlsx(rptData._sFilePath);
            }
            // This update has no sleep before it, unlike the others.
            progressBar1.Value = 20;

            // Interop calls from here on run under en-US culture, which is put back once Excel has
            // been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Same open arguments as in the transfer history export: the file is writable and is
            // not added to the recent list.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            // The same page setup and header insertion as the transfer history export, so the same
            // row layout follows.
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, false, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //progressBar1 ui 동작용
            Thread.Sleep(10);
            progressBar1.Value = 30;

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 49, "A1", true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, 7, 49, "G1", true, 2, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 31.0, "A3", iTotalColumm - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 12, "A4", iTotalColumm - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 18, "A5", false, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
            List<string> alphbet = excelManager.GetAlphaBet();
            // Same guard and position as in the transfer history export: with 9 columns the
            // currency info goes to column 8, addressed by alphbet[7].
            if (iTotalColumm >= 4)
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, iTotalColumm - 1, 18, alphbet[iTotalColumm - 2] + "5", true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);

            //progressBar1 ui 동작용
            Thread.Sleep(10);
            progressBar1.Value = 40;

            // The last row is read after all header cells are written. It sets the signature row
            // and the lower edge of the auto-fit and date ranges.
            int iMaxRowsNum = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxRowsNum + 3, iTotalColumm - 1, 30, "" + alphbet[iTotalColumm - 1] + string.Format("{0}", iMaxRowsNum + 3), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxRowsNum + 3, iTotalColumm - 1, alphbet[iTotalColumm - 1], 1, true, true, 5);
            }

            for (int i = 0; i < liWidth.Count; i++)
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet,
                                                                                        (liWidth[i] / 8)
                                                                                        , alphbet[i] + "8");
            }

            //progressBar1 ui 동작용
            Thread.Sleep(10);
            progressBar1.Value = 50;

            // Fits the sheet onto one A4 landscape page. The left and right margins are also set
            // here, which the transfer history export does not do.
            excelManager._xlWorkSheet.PageSetup.Zoom = false;
            excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            excelManager._xlWorkSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
            excelManager._xlWorkSheet.PageSetup.FitToPagesTall = 1;
            excelManager._xlWorkSheet.PageSetup.FitToPagesWide = 1;
            excelManager._xlWorkSheet.PageSetup.TopMargin = 20;
            excelManager._xlWorkSheet.PageSetup.LeftMargin = 20;
            excelManager._xlWorkSheet.PageSetup.RightMargin = 0;
            excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;

            for (int i = 50; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }

            string cellAtt;
            Microsoft.Office.Interop.Excel.Range CalRange;

            // The auto-fit range always ends at column O, whatever the number of visible columns.
            // For example, iMaxRowsNum 40 gives "A6:O40".
            cellAtt = string.Format("{0}{1}:{2}{3}", "A", 6, "O", iMaxRowsNum);
            excelManager._xlWorkSheet.get_Range(cellAtt, Missing.Value).Rows.AutoFit();

            // Only column B, from row 7 to the last row, gets the language-dependent date format.
            cellAtt = string.Format("{0}{1}:{2}{3}", "B", 7, "B", iMaxRowsNum);
            CalRange = excelManager._xlWorkSheet.get_Range(cellAtt, Missing.Value);
            if (AccountManager.Common.languages_print == "VIET" || AccountManager.Common.languages_print == "ENG")
                CalRange.NumberFormat = "dd/MM/yyyy HH:mm";
            else
                CalRange.NumberFormat = "yyyy-MM-dd hh:mm";

            // As in the other methods, a failed save is reported and swallowed, and the workbook
            // is then closed without saving.
            try { excelManager._xlWorkBook.Save(); }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Cleanup always runs: the workbook is closed if it was opened, Excel is quit and its
            // process killed, and the caller's culture is restored.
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
