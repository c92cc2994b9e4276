/*
 * Produces an Excel sheet for department data. The sheet holds column titles, a caption row and a
 * product reference list. ProcessExport asks for a target path and logs each stage with a
 * timestamp to the status memo. It then builds five localized column titles and hands them to the
 * inherited save routine. The workbook override writes the titles into row 1 and a caption into
 * row 3 under each column. It also lists matching products down column E from row 4, then saves.
 * The form's ProcessFinished flag is cleared while the export runs and set again afterwards,
 * whether or not it failed.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class DepartmentExportClass : ExportExcelBaseClass
    {
        /// <summary>
        /// Controls and form supplied by the caller; progress and status reach the user only
        /// through these, since ProcessExport returns nothing.
        /// </summary>
        ProgressBarControl progressBarControl;
        MemoEdit memoEditWindowStatus;
        frmFileIOManagement frmExcelIE;

        public DepartmentExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus,
                                        frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }
        /// <summary>
        /// Runs the whole export on the calling thread, updating the UI controls directly as each
        /// step completes.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            progressBarReset(progressBarControl);
            // An empty or null path leaves the method without any log line and without touching
            // ProcessFinished.
            string exportFileDir = getFileNameFromDialog(generatedFileName);

            if (!string.IsNullOrEmpty(exportFileDir))
            {
                List<string> columnNames;
                try
                {
                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_4", true),
                        ": ", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true),
                        " [", DateTime.Now.ToShortDateString(), " ", DateTime.Now.ToLongTimeString(), "]\r\n");

                    // Cleared before the work starts and restored in the finally block, so the
                    // form can tell a run is in progress even if the export throws.
                    frmExcelIE.ProcessFinished = false;
                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                                            Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36", true),
                                                            " [", DateTime.Now.ToShortDateString(), " ",
                                                            DateTime.Now.ToLongTimeString(), "]\r\n");

                    //initialize column names
                    Common.ShowWaitForm(null);
                    // The order of this list fixes the column order in the sheet: the first title
                    // lands in column A, the fifth in column E.
                    columnNames = initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();

                    //save to excel file
                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                                            Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37", true),
                                                            " [", DateTime.Now.ToShortDateString(), " ",
                                                            DateTime.Now.ToLongTimeString(), "]\r\n");
                    // Goes through the override below, which only forwards to the base
                    // implementation.
                    SaveToExcelBaseFile(columnNames, exportFileDir);

                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                                            Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_39", true), " ", exportFileDir,
                                                            " [", DateTime.Now.ToShortDateString(), " ",
                                                            DateTime.Now.ToLongTimeString(), "]\r\n");
                }
                catch (Exception ex)
                {
                    // Failures are not rethrown: the message is appended to the status memo and
                    // sent to the trace output, and the finally block still runs.
                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                                                ex.Message,
                                                                " [", DateTime.Now.ToShortDateString(), " ",
                                                                DateTime.Now.ToLongTimeString(), "]\r\n");
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL,
                                                        ex.Message, new object[] { });
                }
                finally
                {
                    // Runs on success and on failure alike, so the completion line is always the
                    // last entry the memo gets from this run.
                    frmExcelIE.ProcessFinished = true;

                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                              Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true),
                                              " [", DateTime.Now.ToShortDateString(), " ",
                                              DateTime.Now.ToLongTimeString(), "]\r\n");
                }
            }
        }

        /// <summary>
        /// Adds no behaviour of its own; all work is done by the base implementation.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// Fills the sheet that is active when the workbook is handed over, then saves with
        /// exclusive access: an .xlsx name as an Open XML workbook, any other in the classic .xls
        /// format.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            object missingValue = System.Reflection.Missing.Value;
            Worksheet worksheet = (Worksheet) wb.ActiveSheet;

            // Only active, non-deleted products whose DIVISION value starts with the given prefix
            // are listed; the trailing semicolon is part of the SQL text sent to executeTable.
            string sql = @"SELECT PRODUCT_CD,PRODUCT_NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL != '1') AND ISUSE = '1' AND DIVISION LIKE '155%';";
            System.Data.DataTable dataTable = BaseSingleton<Net_Procedur>.Instance
                                    .executeTable(sql, Net_DB.Net_DB_Company);
            int maxRows = 0;
            maxRows = 0;
            // Data row i goes to sheet row i + 4 in column 5 (E); for example, three products fill
            // E4, E5 and E6, each as "CODE (NAME)". An empty result leaves column E blank below
            // the caption.
            for (; maxRows < dataTable.Rows.Count; ++maxRows)
            {
                worksheet.Cells[maxRows + 4, 5] = dataTable.Rows[maxRows]["PRODUCT_CD"].ToString() + " (" +
                    dataTable.Rows[maxRows]["PRODUCT_NM"].ToString()+ ")";
            }

            // Text format "@" on columns A to E keeps Excel from turning code-like values into
            // numbers, which would drop leading zeros.
            Range rangeAll = worksheet.get_Range("A:E", Missing.Value);
            rangeAll.NumberFormat = "@";

            int rowIndex = 0;
            string columnEach;
            foreach (string name in columnNames)
            {
                columnEach = name;
                // Column titles go across row 1, with name k written to column k + 1 (for example,
                // the fifth name goes to E1).
                worksheet.Cells[1, rowIndex + 1] = columnEach;
                ++rowIndex;
            }

            rowIndex = 0;

            // The bar gets one step per column name, and the caption loop below performs exactly
            // one step per name, so it ends full.
            progressBarInit(progressBarControl, columnNames.Count);

            foreach (string item in columnNames)
            {
                columnEach = item;
                // Row 3 repeats each column title followed by a localized suffix; row 2 is left
                // empty.
                worksheet.Cells[3, rowIndex + 1] = columnEach + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30", true);

                progressBarPerform(progressBarControl);

                ++rowIndex;
            }
            
            autoFitColumns(worksheet);

            ((Worksheet)wb.Sheets[1]).Select(Missing.Value);

            // The extension test ignores case, so "report.XLSX" is saved in Open XML format, while
            // ".xls" or any other ending uses the classic format.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, missingValue,
                        missingValue, missingValue, missingValue, XlSaveAsAccessMode.xlExclusive,
                        missingValue, missingValue, missingValue, missingValue, missingValue);
        }

        /// <summary>
        /// The fifth entry pairs with the product list written to column E, so its position must
        /// stay last if columns are added before it.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            return new List<string>()
            {
                 BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_USER_CD", true),
                                        BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true),
                                        BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true),
                                        BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true),
                                        BaseSingleton<LanguageManager>.Instance.getLanguage("Product_department", true),
            };
        }
    }
}
