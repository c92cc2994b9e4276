/*
 * Exports an account registration report grid to Excel and reopens the file through interop to add
 * a left header, title, date line and up to three signature blocks, then sets column widths and
 * zoom and saves. AccountManager.Common.VarCOMPANY_TYPE decides the layout: VIET_ENG and VIET use
 * different signature columns, flags and widths than other company types. The visible column
 * count, taken while the headers are left-aligned, sets the span passed to the title and date
 * steps. excelManager holds the open workbook and sheet across all steps, and the finally block
 * closes Excel and restores the thread culture.
 */
namespace ValvaVio.ReportExportClass
{
    using ValvaVio.ExcelClass;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Grid;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Utils;

    internal class ReGistrationOfAccountExportClass
    {
        /// <summary>
        /// Holds the Excel application, workbook and sheet that each step below reads and replaces.
        /// </summary>
        private ExcelManagement excelManager = new ExcelManagement();

        /// <summary>
        /// bType true writes .xls and false writes .xlsx; it also picks the zoom and is passed to
        /// GetMaxRow. progressBar1 must accept values 10 to 100.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView xtraGrid = (GridView)rptData.gcReportData.MainView;
            // Counts only visible columns; the count is used later as the title and date span.
            int visibleColumncnt = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn dgColumn in xtraGrid.Columns)
            {
                if (dgColumn.Visible != false)
                {
                    dgColumn.AppearanceHeader.Options.UseTextOptions = true;
                    dgColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                    visibleColumncnt++;
                }
            }
            // The grid file must exist at rptData._sFilePath before Workbooks.Open reads it below.
            if (bType)
                xtraGrid.ExportToXls(rptData._sFilePath);
            else
                xtraGrid.ExportToXlsx(rptData._sFilePath);
            // Switches the thread culture to en-US before the interop calls, and the setting is
            // put back once Excel has been closed.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Missing.Value, Missing.Value, false, Missing.Value, Missing.Value, true, false, Missing.Value, false, false, false);
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets.get_Item(1);
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            // With 6 visible columns, visibleColumncnt - 1 passes 5 to both the title and the date
            // step, so their span follows the grid and not a fixed count.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", visibleColumncnt - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", visibleColumncnt - 1);
            // Here rows is used only to place the signature blocks on row rows + 5, since this
            // export formats no data ranges.
            int rows = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            if (rptData._sLSignature != null)
            {
                // The prefix is stored back on the caller's rptData, so repeated calls on the same
                // object keep adding spaces.
                rptData._sLSignature = "  " + rptData._sLSignature;
                // For VIET_ENG and VIET, the left block passes false for the flag where other
                // types pass true, and passes 0 to SetSignature where other types pass 1; the cell
                // is A{rows + 5} either way.
                if (AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.VIET_ENG || AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.VIET)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, rows + 5, 1, 30, string.Format("A{0}", rows + 5), false, 1, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, rows + 5, 1, "A", 0, true, true, 5);
                }
                else
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, rows + 5, 1, 30, string.Format("A{0}", rows + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, rows + 5, 1, "A", 1, true, true, 5);
                }
            }
            if (rptData._sCSignature != null)
            {
                // The centre block goes to column 2 (B) for VIET_ENG and VIET and to column 3 (C)
                // otherwise; with rows = 30 that is B35 or C35.
                if (AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.VIET_ENG || AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.VIET)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, rows + 5, 2, 30, string.Format("B{0}", rows + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, rows + 5, 2, "B", 0, true, true, 5);
                }
                else
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, rows + 5, 3, 30, string.Format("C{0}", rows + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, rows + 5, 3, "C", 0, true, true, 5);
                }
            }
            if (rptData._sRSignature != null)
            {
                // The right block goes to column 3 (C) for VIET_ENG and VIET and to column 4 (D)
                // otherwise, so it always sits one column right of the centre block.
                if (AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.VIET_ENG || AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.VIET)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, rows + 5, 3, 30, string.Format("C{0}", rows + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, rows + 5, 3, "C", 0, true, true, 5);
                }
                else
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, rows + 5, 4, 30, string.Format("D{0}", rows + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, rows + 5, 4, "D", 0, true, true, 5);
                }
            }
            // VIET_ENG and VIET set A:C to width 47; other types set A to 15 and B:F to 42. In
            // both cases the zoom is 100 for .xls and 98 for .xlsx.
            if (AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.VIET_ENG || AccountManager.Common.VarCOMPANY_TYPE == (int)AccountManager.COMPANY_TYPE.VIET)
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 47, "A:C");
                if (bType == true)
                    excelManager._xlWorkSheet.PageSetup.Zoom = 100;
                else
                    excelManager._xlWorkSheet.PageSetup.Zoom = 98;
            }
            else
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 42, "B:F");
                if (bType == true)
                    excelManager._xlWorkSheet.PageSetup.Zoom = 100;
                else
                    excelManager._xlWorkSheet.PageSetup.Zoom = 98;
            }
            // Blocks the calling thread for about 0.9 seconds (91 steps of 10 ms) before saving.
            for (int i = 10; i <= 100; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }
            // A save error is shown in a message box and not rethrown, so the caller sees a normal
            // return.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            }
            finally
            {
            // Runs even when Open or Save failed; Close is passed false for SaveChanges, so
            // nothing after Save is written.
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
