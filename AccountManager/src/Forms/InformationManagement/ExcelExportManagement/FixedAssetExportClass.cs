/*
 * Produces a blank Excel import template for fixed assets, with localized column headers in row 1,
 * a note per column in row 3 and, from row 4 down, the allowed codes or a date format for some
 * columns. ProcessExport asks for a target path, logs each stage to the status memo and builds the
 * header list. It then hands that list to SaveToExcelBaseFile, which passes it on to the base
 * class unchanged. saveToExcelBaseFileFromWorkBook fills the active sheet of a given workbook and
 * saves it. The progress bar is reset in ProcessExport, then sized and stepped per column while
 * the sheet is written. The form's ProcessFinished flag is false for the whole export.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Microsoft.CSharp;
using Utils;
using Microsoft.Office.Interop.Excel;
using AccountManager.Forms.InformationManagement.CommonUtils;
namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class FixedAssetExportClass : ExportExcelBaseClass
    {
        #region Variable
        /// <summary>
        /// These three references come from the constructor and are shared by both export methods,
        /// so they must stay valid for the whole export.
        /// </summary>
        DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;
        frmFileIOManagement frmExcelIE;
        DateTime beginDate = DateTime.Now;
        DateTime endDate = DateTime.Now;
        #endregion

        #region Contructor
        public FixedAssetExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }
        #endregion

        /// <summary>
        /// Flow is reset progress, choose path, log, build headers, save, with log and flag updates
        /// around it.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            //initiate progress bar
            progressBarReset(this.progressBarControl);

            //specify the path to the file
            string exportFileDir = getFileNameFromDialog(generatedFileName);
            // An empty path, such as a cancelled dialog, skips everything, so nothing is logged
            // and ProcessFinished is not touched.
            if (!String.IsNullOrEmpty(exportFileDir))
            {
                List<string> columnNames;
                try
                {
                    // Each status line appends a localized message plus the current date and time,
                    // so the memo keeps a running log across exports.
                    memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_28", true) + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    //process...
                    this.frmExcelIE.ProcessFinished = false;
                    memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    // The wait form is shown only while the localized header names are built.
                    Common.ShowWaitForm(null);
                    //column name for excel
                    columnNames = this.initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();
                    memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    // This line does the real work; a failure here lands in the catch below.
                    SaveToExcelBaseFile(columnNames, exportFileDir);
                    memoEditWindowStatus.Text += "Export data successfully at " + exportFileDir + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }
                catch (Exception ex)
                {
                    // Errors are written to the memo and the trace and are not rethrown, so the
                    // caller cannot tell a failed export from a successful one.
                    memoEditWindowStatus.Text += ex.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                }
                finally
                {
                    // Runs on success and on failure, so the form always sees the process as
                    // finished once this method returns.
                    this.frmExcelIE.ProcessFinished = true;
                    memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }
            }
        }

        /// <summary>
        /// Passes the arguments through unchanged; custom per-sheet layout lives in
        /// saveToExcelBaseFileFromWorkBook.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// Formats text columns, writes headers and per-column notes, advances the progress bar
        /// once per column, autofits and saves to exportFileDir.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            Object missing = System.Reflection.Missing.Value;
            Worksheet ws = (Worksheet)wb.ActiveSheet;

            // "@" sets the cells to text format so Excel keeps codes and dates exactly as typed.
            // The letters match header indexes: A:H is 0 to 7, O is 14 (store code), Q:R is 16 to
            // 17 (country, place zone) and T is 19 (VAT chit number).
            Range rangeName = ws.get_Range("A:H", System.Reflection.Missing.Value);
            // change to string
            rangeName.NumberFormat = "@";
            rangeName = ws.get_Range("O:O", System.Reflection.Missing.Value);
            // change to string
            rangeName.NumberFormat = "@";
            rangeName = ws.get_Range("Q:R", System.Reflection.Missing.Value);
            // change to string
            rangeName.NumberFormat = "@";
            rangeName = ws.get_Range("T:T", System.Reflection.Missing.Value);
            // change to string
            rangeName.NumberFormat = "@";

            // export excel information
            for (int i = 0; i < columnNames.Count; i++)
            {
                // Excel cells are 1-based, so header index i goes to column i + 1, with index 0 in
                // column A.
                string excelHeader = columnNames[i];
                ws.Cells[1, i + 1] = excelHeader;
            }
            //(PB) init progress bar
            progressBarInit(this.progressBarControl, columnNames.Count);
            for (int i = 0; i < columnNames.Count; i++)
            {
                string excelHeader = columnNames[i];
                // Row 3 holds a note for every column and row 2 is left empty. Code lists start at
                // row 4, one "Key (Value)" entry per row. For example, a third pair lands in row
                // 6.
                ws.Cells[3, i + 1] = excelHeader + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30", true);
                // Expense_fixed
                if (i == 0)
                {
                    List<KeyValuePair<string, string>> expenseUses = ExplainInfoUtils.getExpenseFixed();
                    for (int j = 0; j < expenseUses.Count; j++)
                    {
                        KeyValuePair<string, string> keyValue = expenseUses[j];
                        ws.Cells[4 + j, i + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                    }
                }
                // Dep_fixed
                else if (i == 1)
                {
                    List<KeyValuePair<string, string>> depUses = ExplainInfoUtils.getDepFixed();
                    for (int j = 0; j < depUses.Count; j++)
                    {
                        KeyValuePair<string, string> keyValue = depUses[j];
                        ws.Cells[4 + j, i + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                    }
                }
                // TYPE_CD
                else if (i == 2)
                {
                    List<KeyValuePair<string, string>> types = ExplainInfoUtils.getFixed();
                    for (int j = 0; j < types.Count; j++)
                    {
                        KeyValuePair<string, string> keyValue = types[j];
                        ws.Cells[4 + j, i + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                    }
                }
                else if (i == 6 || i == 7)
                {
                    // Indexes 6 and 7 are the acquisition and use date columns, which get only a
                    // format sample in row 4.
                    ws.Cells[4, i + 1] = "dd/MM/yyyy, Ex: 30/04/2014";
                }
                else if (i == 8)
                {
                    // Index 8 is the long/short prepaid expense column, explained with a yes/no
                    // code list.
                    List<KeyValuePair<string, string>> sosaltypes = ExplainInfoUtils.getYesOrNo();
                    for (int j = 0; j < sosaltypes.Count; j++)
                    {
                        KeyValuePair<string, string> keyValue = sosaltypes[j];
                        ws.Cells[4 + j, i + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                    }
                }
                else if (i == 14)
                {
                    // Index 14 is the store column, so it lists store codes.
                    List<KeyValuePair<string, string>> storeCodes = ExplainInfoUtils.getStores();
                    for (int j = 0; j < storeCodes.Count; j++)
                    {
                        KeyValuePair<string, string> keyValue = storeCodes[j];
                        ws.Cells[4 + j, i + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                    }
                }
                else if (i == 16)
                {
                    List<KeyValuePair<string, string>> country = ExplainInfoUtils.getCountryCombo();
                    for (int j = 0; j < country.Count; j++)
                    {
                        KeyValuePair<string, string> keyValue = country[j];
                        ws.Cells[4 + j, i + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                    }
                }
                else if (i == 17)
                {
                    // Index 17 is the place zone column; its codes come from the department list.
                    List<KeyValuePair<string, string>> dept_cd = ExplainInfoUtils.getDepartmentSelect();
                    for (int j = 0; j < dept_cd.Count; j++)
                    {
                        KeyValuePair<string, string> keyValue = dept_cd[j];
                        ws.Cells[4 + j, i + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                    }
                }
                else if (i == 20)
                {
                    
                    // Index 20 is the VAT date column, the last header in the list.
                    ws.Cells[4, i + 1] = "dd/MM/yyyy, Ex: 30/04/2014";
                }
                //(PB) perform progress bar            
                progressBarPerform(this.progressBarControl);
            }
            //autofit columns
            autoFitColumns(ws);
            // save file
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlExcel8, missing, missing, missing, missing, XlSaveAsAccessMode.xlShared, missing, missing, missing, missing, missing);
        }

        /// <summary>
        /// The order of this list is a contract, because the index checks and column letter ranges
        /// above assume it. Inserting or removing an entry shifts every later column. Index 4
        /// reuses the asset name label with "(ENG)" added.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
			return new List<string> {
				    BaseSingleton<LanguageManager>.Instance.getLanguage("Depreciation", true),
					BaseSingleton<LanguageManager>.Instance.getLanguage("AccumulatedDepreciation", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("lblFA_TYPE", true),
					BaseSingleton<LanguageManager>.Instance.getLanguage("lblFA_NM", true),
	                BaseSingleton<LanguageManager>.Instance.getLanguage("lblFA_NM", true) + "(ENG)",
					BaseSingleton<LanguageManager>.Instance.getLanguage("FA_PRODUCT_CD", true),
					BaseSingleton<LanguageManager>.Instance.getLanguage("ACQ_YMD", true),	
					BaseSingleton<LanguageManager>.Instance.getLanguage("lblUse_YMD", true),
					BaseSingleton<LanguageManager>.Instance.getLanguage("LongShortPrepaidExpenses", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("DEPMONTH", true) + " - " + BaseSingleton<LanguageManager>.Instance.getLanguage("lblMONTH", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("DEPMONTH", true) + " - " + BaseSingleton<LanguageManager>.Instance.getLanguage("lblDAY", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", true) + "(VND)",
                    BaseSingleton<LanguageManager>.Instance.getLanguage("lblACQMONEY", true) + "(USD)",
                    BaseSingleton<LanguageManager>.Instance.getLanguage("lblAccumulated", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("lblstore_cd", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("CountryOfOrigin", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("lblPLACEZONE", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("TOTAL_DEP_MONTH", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_CHIT_NO", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_YMD", true)
            };
        }
    }
}
