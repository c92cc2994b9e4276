/*
 * Exports a three-column Excel sheet of fixed-asset entries, built from two key/value lists from
 * ExplainInfoUtils, under localized headers. ProcessExport asks the user for a target file and
 * logs each stage with a timestamp into the status memo. It then builds the header names and
 * passes them to the inherited SaveToExcelBaseFile. saveToExcelBaseFileFromWorkBook fills the
 * active sheet of the workbook it is given, advances the shared progress bar once per column and
 * saves the file. The parent form's ProcessFinished flag is cleared while the export runs and set
 * again when it ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraEditors;
using AccountManager;

#region .NET Library REFERRENCES
using AccountManager.Forms.InformationManagement.CommonUtils;
using Microsoft.Office.Interop.Excel;
using Utils;
using Excel = Microsoft.Office.Interop.Excel;
#endregion

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class FixedAssetExport_ModifyDEP_MONTH_Class : ExportExcelBaseClass
    {
        DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;
        /// <summary>
        /// Parent form whose ProcessFinished flag shows whether an export is in progress.
        /// </summary>
        frmFileIOManagement frmExcelIE;
        
        DateTime beginDate = DateTime.Now;
        DateTime endDate = DateTime.Now;

        public FixedAssetExport_ModifyDEP_MONTH_Class
            (DevExpress.XtraEditors.ProgressBarControl progressBarControl, DevExpress.XtraEditors.MemoEdit memoEditWindowStatus,
                frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        #region process export
        /// <summary>
        /// The progress bar is reset before the dialog, so a cancelled dialog still leaves it at
        /// its start.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            progressBarReset(progressBarControl);
            
            string fileName = getFileNameFromDialog(generatedFileName);
            // A null or empty name (dialog cancelled) ends the method with no log entry and no
            // change to ProcessFinished.
            if (!string.IsNullOrEmpty(fileName))
            {
                try
                {
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_28", true) + ": " +LanguageManager.Instance.getLanguage("FILE_MANAGER_31", true) +
                        " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                    // Cleared before any work; the finally block always sets it back, even after
                    // an exception.
                    frmExcelIE.ProcessFinished = false;

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_36", true) +
                        " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                    // The wait form stays open only while the header names are looked up.
                    Common.ShowWaitForm(null);
                    List<string> columnNames = initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_37", true) +
                        " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    SaveToExcelBaseFile(columnNames, fileName);
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + "Export data successfully at " + fileName +
                        " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                }
                catch (Exception exp)
                {
                    // Errors are written to the memo and the trace log and not rethrown, so the
                    // caller cannot tell a failed export from a successful one.
                    memoEditWindowStatus.Text += exp.Message +
                        " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, exp.Message);
                }
                finally
                {
                    frmExcelIE.ProcessFinished = true;
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_40", true) +
                        " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }
            }
        }
        #endregion

        public override void SaveToExcelBaseFile(System.Collections.Generic.List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// Fills the active sheet: headers in row 1, data from row 2, then saves to exportFileDir.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(System.Collections.Generic.List<string> columnNames,Workbook wb, string exportFileDir)
        {
            object missing = Type.Missing;
            Worksheet firstWorkSheet = (Worksheet)wb.ActiveSheet;

            // The text format "@" is applied before any cell is written, so Excel stores the
            // values as typed text and does not convert them to numbers or dates.
            Range range = firstWorkSheet.get_Range("A:H", Type.Missing);
            range.NumberFormat = "@";

            range = firstWorkSheet.get_Range("N:N", Type.Missing);
            range.NumberFormat = "@";

            range = firstWorkSheet.get_Range("P:P", Type.Missing);
            range.NumberFormat = "@";

            for (int i = 0; i < columnNames.Count; i++)
            {
                string columnName = columnNames[i];
                // Cells are 1-based, so i = 0 writes the first header to A1.
                firstWorkSheet.Cells[1, i + 1] = columnName;
            }

            // One progress step per column, so the bar fills after the last column.
            progressBarInit(progressBarControl, columnNames.Count);

            for (int i = 0; i < columnNames.Count; i++)
            {
                string columnName = columnNames[i];

                if (i == 0)
                {
                    // Column A holds the keys, starting at row 2; for j = 0 the key goes to A2.
                    List<KeyValuePair<string, string>> list = ExplainInfoUtils.getfixasset_modify_TOTAL_DEP_MONTH();
                    for (int j = 0; j < list.Count; j++)
                    {
                        KeyValuePair<string, string> keyValuePair = list[j];
                        firstWorkSheet.Cells[j + 2, i + 1] = keyValuePair.Key;
                    }
                }
                if (i == 1)
                {
                    // Column B takes the values from the same list, so each row's key and value
                    // stay paired by index.
                    List<KeyValuePair<string, string>> list = ExplainInfoUtils.getfixasset_modify_TOTAL_DEP_MONTH();
                    for (int j = 0; j < list.Count; j++)
                    {
                        KeyValuePair<string, string> keyValuePair = list[j];
                        firstWorkSheet.Cells[j + 2, i + 1] = keyValuePair.Value;
                    }
                }
                if (i == 2)
                {
                    // Column C comes from a different list and is matched to columns A and B only
                    // by position, so row j + 2 pairs entry j of both lists. Columns with index 3
                    // or above would get a header but no data.
                    List<KeyValuePair<string, string>> list = ExplainInfoUtils.getfixasset_TOTAL_DEP_MONTH_modify();
                    for (int j = 0; j < list.Count; j++)
                    {
                        KeyValuePair<string, string> keyValuePair = list[j];
                        firstWorkSheet.Cells[j + 2, i + 1] = keyValuePair.Value;
                    }
                }

                progressBarPerform(progressBarControl);
            }
            // The sheet is saved as .xlsx (Open XML) when the path ends with that extension in any
            // letter case, and otherwise in the older binary workbook format, with exclusive
            // access.
            autoFitColumns(firstWorkSheet);
            // Ext Save
            wb.SaveAs(
                exportFileDir,
                exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? Excel.XlFileFormat.xlOpenXMLWorkbook : Excel.XlFileFormat.xlWorkbookNormal,
                missing,
                missing,
                missing,
                missing,
                Excel.XlSaveAsAccessMode.xlExclusive,
                missing,
                missing,
                missing,
                missing,
                missing);
        }

        /// <summary>
        /// The order of these names sets the column order, and it must match the i == 0, 1 and 2
        /// branches that fill the data.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            return new List<string>() {
                            LanguageManager.Instance.getLanguage("FA_PRODUCT_CD", true),
                            LanguageManager.Instance.getLanguage("lblFA_NM", true),
                            LanguageManager.Instance.getLanguage("TOTAL_DEP_MONTH", true)
                            };
        }
    }
}
