/*
 * Builds the Excel template used to import inventory inputs: row 1 holds localized column headers,
 * row 3 a remark for each column, and from row 4 down some columns list the codes they accept.
 * ProcessExport asks for a target path, writes timestamped status lines to the memo, gets the
 * column names and hands them to SaveToExcelBaseFile, which passes them to the base class.
 * saveToExcelBaseFileFromWorkBook fills the active sheet of a given workbook and saves it. While
 * an export runs, frmExcelIE.ProcessFinished is false, and it is set back to true however the
 * export ends.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.Office.Interop.Excel;
using AccountManager.Forms.InformationManagement.CommonUtils;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    /// <summary>
    /// class that may implement to to export excel for 
    /// Inventories input (import) excel file.
    /// </summary>
    public class InventoriesInputExportClass : ExportExcelBaseClass
    {
        /// <summary>
        /// Reset at the start of every ProcessExport call, before the file dialog opens.
        /// </summary>
        private ProgressBarControl progressBarControl;
        /// <summary>
        /// Status log that each export step appends a timestamped line to.
        /// </summary>
        private MemoEdit memoEditWindowStatus;
        /// <summary>
        /// Form whose ProcessFinished flag this class clears while exporting and sets again
        /// afterwards.
        /// </summary>
        private frmFileIOManagement frmExcelIE;
        private DateTime beginDate = DateTime.Now;
        private DateTime endDate = DateTime.Now;

        public InventoriesInputExportClass(ProgressBarControl progressBarControl, 
               MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// excel generate process
        /// </summary>
        /// <param name="generatedFileName"></param>
        public void ProcessExport(string generatedFileName)
        {
            progressBarReset(this.progressBarControl);
            // A null or empty path ends the call here with no status lines written, and
            // ProcessFinished is left unchanged.
            string exportFileDir = getFileNameFromDialog(generatedFileName);
            if (!string.IsNullOrEmpty(exportFileDir))
            {
                try
                {

                    this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_87", true) + ": " +
                                LanguageManager.Instance.getLanguage("FILE_MANAGER_31", true) + " [" +
                                DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    // Cleared before any work starts; the finally block is the only place that
                    // sets it back.
                    frmExcelIE.ProcessFinished = false;
                    
                    //for inventories inputs file, we will get one excel file for this case.
                    this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_36", true) + " [" +
                                DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                    Common.ShowWaitForm();
                    List<string> columnNames = initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();

                    this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_37", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    // The column order returned by initExcelBaseFileColumnNames must be kept,
                    // because the workbook code picks its code lists by column index.
                    SaveToExcelBaseFile(columnNames, exportFileDir);
                    this.memoEditWindowStatus.Text += "Export data successfully at " + exportFileDir + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }
                catch (Exception ee)
                {
                    // Errors are written to the memo and the trace and are not rethrown, so the
                    // caller gets no sign that the export failed.
                    this.memoEditWindowStatus.Text += ee.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
                }
                finally
                {
                    // Runs on success and on failure, so the flag and the closing status line
                    // always follow an export that got a path.
                    this.frmExcelIE.ProcessFinished = true;
                    this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_40", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base behaviour; it only passes the arguments on.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames,
               Workbook wb, string exportFileDir)
        {
            //native process
            Object oMissing = System.Reflection.Missing.Value;

            // Only the active sheet is written; any other sheets in the workbook are left as they
            // are.
            Worksheet ws = (Worksheet)wb.ActiveSheet;

            Range xlRng = ws.get_Range("A:E", Type.Missing);
            // "@" is Excel's Text format, so values typed into columns A to E stay as text and are
            // not turned into dates or numbers. Columns F onward keep their default format.
            xlRng.NumberFormat = "@";

            //write hearders
            for (int i = 0; i < columnNames.Count; i++)
            {
                string sName = columnNames[i];

                // Excel cells are 1-based, so list index i goes to column i + 1. Row 2 is left
                // empty.
                ws.Cells[1, i + 1] = sName;                
            }

            //write remarks
            for (int i = 0; i < columnNames.Count; i++)
            {
                string sName = columnNames[i];
                ws.Cells[3, i + 1] = sName + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_30", true);

                if (i == 0)
                {
                    // Only the date column (index 0, column A) gets this format example, placed
                    // under its remark.
                    ws.Cells[4, i + 1] = "dd/MM/yyyy, Ex: 30/04/2014";
                }

                //to explain external equal code
                if (i == 2)//ACC_CD
                {
                    // Lists in column C every account code that starts with one of the four
                    // Account_C200 prefixes, one per row from row 4, each as "key (value)".
                    var acc_codes = ExplainInfoUtils.getAccCode("ACC_CD like '" + Account_C200._s152 + "%' OR " +
                                                                "ACC_CD like '" + Account_C200._s153 + "%' OR " +
                                                                "ACC_CD like '" + Account_C200._s156 + "%' OR " +
                                                                "ACC_CD like '" + Account_C200._s155 + "%'");
                    for (int xx = 0; xx < acc_codes.Count; xx++)
                    {
                        var acc_cd = acc_codes[xx];
                        ws.Cells[4 + xx, i + 1] = acc_cd.Key + " (" + acc_cd.Value + ")";
                    }
                }

                // Column D lists product codes. For the company code compared here only the key is
                // written; for every other company the value follows in parentheses.
                if (i == 3)//PRODUCT_CD
                {
                    var acc_codes = ExplainInfoUtils.getProduc_CD();
                    for (int xx = 0; xx < acc_codes.Count; xx++)
                    {
                        var acc_cd = acc_codes[xx];
                        if (Config.Instance.configData.companyCD=="2082")
                        {
                            ws.Cells[4 + xx, i + 1] = acc_cd.Key;
                        }
                        else
                        {
                            ws.Cells[4 + xx, i + 1] = acc_cd.Key + " (" + acc_cd.Value + ")";
                        }
                        
                    }
                }

                if (i == 4)//STORE_CD
                {
                    // Column E lists the stores in the same "key (value)" form.
                    var acc_codes = ExplainInfoUtils.getStores();
                    for (int xx = 0; xx < acc_codes.Count; xx++)
                    {
                        var acc_cd = acc_codes[xx];
                        ws.Cells[4 + xx, i + 1] = acc_cd.Key + " (" + acc_cd.Value + ")";
                    }
                }

                if (i == 7)//currencies (fc_type)
                {
                    var acc_codes = new List<string>() {"USD", "KRW", "EUR", "HKD", "JPY", "SGD"}; 
                    for (int xx = 0; xx < acc_codes.Count; xx++)
                    {
                        // Column H numbers the currencies from 1. For example, xx = 0 writes "1
                        // (USD)" and xx = 5 writes "6 (SGD)", so the number a user types in this
                        // column stands for the code beside it.
                        ws.Cells[4 + xx, i + 1] = (xx + 1) + " (" + acc_codes[xx] + ")";
                    }
                }
            }

            //auto fit columns
            autoFitColumns(ws);

            // An .xlsx name is saved as an Open XML workbook, any other in xlExcel8 format, the
            // .xls format of Excel 97–2003.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlExcel8, oMissing, oMissing, oMissing, oMissing, 
                        XlSaveAsAccessMode.xlExclusive, oMissing, oMissing, oMissing, oMissing, oMissing);
        }

        /// <summary>
        /// Returns the 13 localized headers in a fixed order: index 0 is the date, 2 the account, 3
        /// the product, 4 the store and 7 the currency type. Moving any of them moves its code list
        /// to another column. The AMOUNT_CC caption appears twice; the second copy gets a " FC"
        /// suffix.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            return new List<string>() {LanguageManager.Instance.getLanguage("DATE", true),
                                              LanguageManager.Instance.getLanguage("CHIT_NO", true),
                                              LanguageManager.Instance.getLanguage("ACC_CD", true),
                                              LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true),
                                              LanguageManager.Instance.getLanguage("lblstore_cd", true),
                                              LanguageManager.Instance.getLanguage("lblQUANTITY", true),
                                              LanguageManager.Instance.getLanguage("AMOUNT_CC", true),
                                              LanguageManager.Instance.getLanguage("FC_TYPE", true),
                                              LanguageManager.Instance.getLanguage("EXCHANGE_RATES", true),
                                              LanguageManager.Instance.getLanguage("AMOUNT_CC", true) + " FC",
                                              LanguageManager.Instance.getLanguage("IMPORT_AMOUNT", true),
                                              LanguageManager.Instance.getLanguage("VAT_ETC", true),
                                              LanguageManager.Instance.getLanguage("Caption_ShareAmount", true)
                                              };
        }
    }
}
