/*
 * Builds an Excel template for product-kind data, with two localized headers, and logs each stage
 * to a status memo on the hosting form. ProcessExport gets a target path from the base class
 * dialog, writes timestamped status lines, builds the header names and passes them to
 * SaveToExcelBaseFile. The saveToExcelBaseFileFromWorkBook override fills a workbook it is given:
 * headers in row 1, a hint per column in row 3, then autofit and save. The form's ProcessFinished
 * flag is false while the export runs and is set back to true in a finally block, whatever the
 * outcome.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AccountManager.Forms.InformationManagement;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using Utils;

#endregion

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class ProductKindInfoExportClass : ExportExcelBaseClass
    {

        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        /// <summary>
        /// The export clears and sets this form's ProcessFinished flag, and reads nothing else from
        /// it.
        /// </summary>
        private AccountManager.frmFileIOManagement frmExcelIE;
        
        public ProductKindInfoExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, AccountManager.frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        public void ProcessExport(String generatedFileName)
        {
            // The bar is reset before the dialog opens, so it is cleared even when no file is
            // chosen.
            progressBarReset(progressBarControl);
            String fileDir = getFileNameFromDialog(generatedFileName);
            // A null or empty path skips the export completely, and no status lines are written.
            if (!String.IsNullOrEmpty(fileDir))
            {
                try
                {
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_40", true) + ": " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    frmExcelIE.ProcessFinished = false;
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    
                    // The wait form covers only the header-name lookup, not the workbook save that
                    // follows.
                    Common.ShowWaitForm(null);
                    List<String> columnNames = initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    SaveToExcelBaseFile(columnNames, fileDir);
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_39", true) + " " + fileDir + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }
                catch (Exception ex)
                {
                    // The error is logged to the memo with a timestamp and traced, and it is not
                    // rethrown, so the caller does not see it.
                    memoEditWindowStatus.Text += ex.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                }
                finally
                {
                    // This runs on success and on failure, so the form always ends up flagged as
                    // finished and the memo gets a closing line.
                    frmExcelIE.ProcessFinished = true;
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }
            }
        }

        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        public override void SaveToExcelBaseFile(List<String> columnNames, String exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        public override void saveToExcelBaseFileFromWorkBook(List<String> columnNames, Workbook wb, String exportFileDir)
        {
            object misValue = System.Reflection.Missing.Value;

            Worksheet sheet = (Worksheet)wb.ActiveSheet;
            // Columns A to D are set to text format, so Excel keeps a value such as "007" as typed
            // and does not turn it into 7.
            sheet.get_Range("A:D", Type.Missing).NumberFormat = "@";
            for (int i = 0; i < columnNames.Count; i++)
            {
                String columnValue = columnNames[i];
                sheet.Cells[1, i + 1] = columnValue;
            }

            // The bar maximum is the column count, and the loop below steps it once per hint cell,
            // so two columns give two steps.
            progressBarInit(progressBarControl, columnNames.Count);
            for (int i = 0; i < columnNames.Count; i++)
            {
                String columnValue = columnNames[i];
                // Row 2 is left blank. For column B, row 3 gets the REMARK label, then ": ", then
                // the FILE_MANAGER_30 text.
                sheet.Cells[3, i + 1] = columnValue + ": " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30", true);
                progressBarPerform(progressBarControl);
            }

            // Autofit runs after every cell is filled, so the widths match the final content.
            autoFitColumns(sheet);

            // Saved with exclusive access: an .xlsx name as an Open XML workbook, any other in the
            // legacy workbook format.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, misValue,
                 misValue, misValue, misValue, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive,
                 misValue, misValue, misValue, misValue, misValue);
        }

       
        /// <summary>
        /// List order sets the column order, so item 0 goes to A and item 1 to B. Only A to D get
        /// text format, so a fifth entry would get general format.
        /// </summary>
        private List<String> initExcelBaseFileColumnNames()
        {
            return new List<string>()
            {
                //A
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblProductKind", true),

                //B
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMARK", true),
            };
        }
    }
}
