/*
 * Exports a profit-and-loss grid as formatted text to Excel and builds its printable sheet. The
 * grid is reopened through Excel interop, given left and right headers, a title, a date, custom
 * info and a currency note in rows 1 to 4, and then a registration-date line and signature blocks
 * below the data. Column letters come from FindExcelCharacter, which maps one-based column numbers
 * to letters. After number formatting, widths, orientation and row heights are applied, the file
 * is saved. The finally block closes the workbook, quits Excel and restores the thread culture.
 */
namespace ValvaVio.ReportExportClass
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ValvaVio.ExcelClass;
    using Utils;
    using Excel = Microsoft.Office.Interop.Excel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraGrid;
    class PeriodPLExportClass
    {
        /// <summary>
        /// Carries the Excel application, workbook and worksheet across all steps of
        /// SetExportExcel.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();
        public PeriodPLExportClass()
        { }

        #region SetExportExcel(Excel 실적손익계산서 Export)
        /// <summary>
        /// bType true writes .xls and false writes .xlsx. The flag is also passed to GetMaxRow so
        /// the last-row search matches the written format. rptData.Orientation true selects
        /// landscape.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView grView = (GridView)rptData.gcReportData.MainView;
            int iColumnVisibleCount = 0;
            // The visible count positions the right header, the title span, the currency cell and
            // the signature columns. Header alignment is set before export so the file picks it
            // up.
            foreach (GridColumn gCol in grView.Columns)
            {
                if (gCol.Visible)
                {
                    iColumnVisibleCount++;
                    gCol.AppearanceHeader.Options.UseTextOptions = true;
                    gCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }

            // TextExportMode.Text writes cells as their displayed grid text rather than raw
            // values, for both the .xls and the .xlsx options.
            XlsExportOptions xlsExpOption = new XlsExportOptions();
            xlsExpOption.TextExportMode = TextExportMode.Text;
            XlsxExportOptions xlsxExpOption = new XlsxExportOptions();
            xlsxExpOption.TextExportMode = TextExportMode.Text;

            if (bType)
            {
                grView.ExportToXls(rptData._sFilePath, xlsExpOption);
            }
            else
            {
                grView.ExportToXlsx(rptData._sFilePath, xlsxExpOption);
            }

            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

            try
            {
            // The file is opened read-write with link updating off, editable, and not added to the
            // recent-file list.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing,
                Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);

            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            // Only four top rows are used here. Header, title, date and custom or currency info
            // fill rows 1 to 4, and the grid data is taken from row 5 down.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 4);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 49, "A1", true, 0, true, ExcelManagement.TextAlignType.LEFTAlign);
            // Font size 10 is applied after ExcelDataInfoInput, so it overrides whatever size that
            // helper set on A1.
            excelManager._xlWorkSheet.get_Range("A1", System.Reflection.Missing.Value).Font.Size = 10;
            // With 15 visible columns the right header goes to column 13, which FindExcelCharacter
            // turns into "M1". The count must be at least 3 so that the index stays at or above 1.
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRHeader, 1, iColumnVisibleCount - 2, 49, FindExcelCharacter(iColumnVisibleCount - 2) + "1", true, 2, true, ExcelManagement.TextAlignType.CENTER);
            excelManager._xlWorkSheet.get_Range(FindExcelCharacter(iColumnVisibleCount - 2) + "1", System.Reflection.Missing.Value).Font.Size = 10;

            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 14, 44, "A2", iColumnVisibleCount - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1, 12.57, "A3", iColumnVisibleCount - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 4, 1, 30, "A4", false, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
            // With 15 visible columns this gives "N4", the rightmost column but one.
            string ssColRow = string.Format("{0}{1}", FindExcelCharacter(iColumnVisibleCount - 1), 4);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 4, iColumnVisibleCount - 1,
                30, ssColRow, true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
            // Sets RowsCount. The registration line goes at RowsCount + 2 and the signatures at
            // RowsCount + 3.
            int RowsCount = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");   // 2018.05.30 : "\t"(Tab 1회) -> 공백 10자리

            // The column argument is count - 2, but the address always uses letter "C".
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, RowsCount + 2, iColumnVisibleCount - 2, 0, "C" + (RowsCount + 2), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);

            if (rptData._sLSignature != null)
            {
                // FindExcelCharacter(1) is "A", so the root text starts at A, RowsCount + 3.
                string sColRow = string.Format("{0}{1}", FindExcelCharacter(1), RowsCount + 3);
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, RowsCount + 3, 1, 30, sColRow, false, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, RowsCount + 3, 1, "A", 0, true, true, 5);
            }

            if (rptData._sCSignature != null)
            {
                // The format string swaps its arguments so the letter comes first. For example, 15
                // columns and 40 rows give column 7, address "G43".
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, RowsCount + 3, iColumnVisibleCount / 2,
                    30, string.Format("{1}{0}", RowsCount + 3, FindExcelCharacter((iColumnVisibleCount / 2))), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, RowsCount + 3, iColumnVisibleCount / 2, FindExcelCharacter((iColumnVisibleCount / 2)), 1, true, true, 5);
            }


            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, RowsCount + 3, iColumnVisibleCount - 1, 30,
                    string.Format("{1}{0}", RowsCount + 3, FindExcelCharacter((iColumnVisibleCount - 1))), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, RowsCount + 3, iColumnVisibleCount - 1, FindExcelCharacter((iColumnVisibleCount - 1)), 1, true, true, 5);
            }
            // Covers columns D to Z from row 6, one row below the first grid row at row 5, down to
            // the last data row.
            excelManager.SetFortmartExcel("D6", "Z" + RowsCount);

            // Column A gets 55 and the narrow B and C get 6 and 10. A single range then sets D
            // through O.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 55, "A1");  // 컬럼 사이즈 조정.
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 6, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "C1");

            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11.57, "D:O");

            // Orientation follows the report data, not the file type.
            if (rptData.Orientation) excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            else excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlPortrait;

            // Row heights are adjusted for columns A to O over rows 5 to RowsCount, which is the
            // grid area below the four header rows.
            excelManager._xlWorkSheet = excelManager.ResizeHeightOfGridData(excelManager._xlWorkSheet, string.Format("{0}{1}", "A", 5), string.Format("{0}{1}", "O", RowsCount), 5, RowsCount);

            // Sweeps the bar from 10 to 100 in 10 ms steps, so its Maximum must be at least 100.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // A save error is shown to the user and swallowed, and cleanup still follows.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex) { Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK); }

            }
            finally
            {
                // The workbook is closed without saving again and nulled only when it was opened.
                // Excel is then quit, KillExcelApplicationProcess is called and the culture is
                // restored on every path.
                if (excelManager._xlWorkBook != null)
                {
                    excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
                    excelManager._xlWorkBook = null;
                }
                excelManager._ExcelApp.Quit();
                excelManager.KillExcelApplicationProcess();
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion

        
        #region FindExcelCharacter
        /// <summary>
        /// Maps a one-based column number to a letter: 1 gives "A" and 26 gives "Z". An index of 0
        /// or below, or above 26, throws IndexOutOfRangeException.
        /// </summary>
        public string FindExcelCharacter(int iIndex)  // Index -> String 
        {
            string[] SheetName = new string[26]
            {
                "A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z"
            };
            return SheetName[iIndex - 1];
        }
        #endregion

    }
}
