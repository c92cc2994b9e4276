/*
 * Builds and saves an Excel template for bank information. ProcessExport asks for a target path,
 * logs each stage to the status memo with a timestamp, builds four localized column headings and
 * passes them to SaveToExcelBaseFile. saveToExcelBaseFileFromWorkBook is the override that fills
 * the workbook: headings in row 1, a localized hint per column in row 3, and the progress bar
 * advanced once per column. frmExcelIE.ProcessFinished is false while the export runs and is set
 * back to true when it ends, whether or not it fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using Utils;
using Excel = Microsoft.Office.Interop.Excel;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class BankInfoExportClass : ExportExcelBaseClass
    {
        ProgressBarControl progressBarControl;
        MemoEdit memoEditWindowStatus;
        frmFileIOManagement frmExcelIE;

        public BankInfoExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// Runs the whole export from the UI; the path comes from getFileNameFromDialog, seeded
        /// with generatedFileName.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            progressBarReset(progressBarControl);

            string exportFileDir = getFileNameFromDialog(generatedFileName);

            // An empty or null path ends the method with nothing logged and ProcessFinished left
            // unchanged.
            if (!String.IsNullOrEmpty(exportFileDir))
            {
                try
                {
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_6", true) + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    // The form's flag stays false until the finally block below, so it marks an
                    // export in progress.
                    frmExcelIE.ProcessFinished = false;

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                    Common.ShowWaitForm();
                    List<String> columnNames = initExcelBaseFileColumnNames(); //EXCEL 기본 세로항목 이름 초기화
                    Common.CloseWaitForm();

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    // The column list built above is handed on here, so the headings written to
                    // the sheet follow the order set in initExcelBaseFileColumnNames.
                    SaveToExcelBaseFile(columnNames, exportFileDir); //취합양식 파일 기본 내용 넣고 저장.

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_39", true) + " " + exportFileDir + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                }
                catch (Exception ee)
                {
                    // Any exception from building or saving is shown in the memo and traced, not
                    // rethrown.
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + ee.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
                }
                finally
                {
                    frmExcelIE.ProcessFinished = true;
                    // This closing line is logged even after an error, right after the message in
                    // the catch block.
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                }
            }
        }

        /// <summary>
        /// Forwards to the base class unchanged.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// Fills the active sheet of wb and saves it to exportFileDir; columnNames gives both the
        /// row-1 headings and the row-3 hints, one column each, starting at column A.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Microsoft.Office.Interop.Excel.Workbook wb, string exportFileDir)
        {
            object otherParams = System.Reflection.Missing.Value;
            Excel.Worksheet worksheet = (Excel.Worksheet)wb.ActiveSheet;

            Excel.Range range = worksheet.get_Range("A:D");
            // Columns A to D take the "@" text format so that entered values such as account
            // numbers stay as typed; these four columns match the four headings.
            range.NumberFormat = "@";

            int i = 0;
            string column = "";
            foreach (string columnName in columnNames)
            {
                column = columnName;
                // Cells are 1-based, so the heading at list index 0 lands in A1, index 1 in B1,
                // and so on.
                worksheet.Cells[1, i + 1] = column;
                i++;
            }

            i = 0;
            // The bar gets one step per column, for example four steps for the four default
            // headings.
            progressBarInit(progressBarControl, columnNames.Count);
            foreach (string columnName in columnNames)
            {
                column = columnName;
                // Row 2 is not written here; row 3 gets the heading plus a localized hint, for
                // example the first heading followed by ": " and the FILE_MANAGER_30 text.
                worksheet.Cells[3, i + 1] = column + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30", true);
                progressBarPerform(progressBarControl);
                i++;
            }
            //auto fit columns
            autoFitColumns(worksheet);

            // A path ending in ".xlsx", in any letter case, is saved as an Open XML workbook; any
            // other extension is saved in the older xlWorkbookNormal format, opened for exclusive
            // access.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook : Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, otherParams, otherParams, otherParams, otherParams, Excel.XlSaveAsAccessMode.xlExclusive, otherParams, otherParams, otherParams, otherParams, otherParams);
        }

        /// <summary>
        /// Returns four localized headings in sheet order: bank, account number, passbook name,
        /// remark.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            List<string> columnNames = new List<string>();

            string department = BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM", true);

            columnNames.Add(BaseSingleton<LanguageManager>.Instance.getLanguage("lblBank", true));
            columnNames.Add(BaseSingleton<LanguageManager>.Instance.getLanguage("lblAccountNumber", true));
            columnNames.Add(BaseSingleton<LanguageManager>.Instance.getLanguage("PASSBOOK_NM", true));
            columnNames.Add(BaseSingleton<LanguageManager>.Instance.getLanguage("REMARK", true));
            return columnNames;
        }
    }
}
