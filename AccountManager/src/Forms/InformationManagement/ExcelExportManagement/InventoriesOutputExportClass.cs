/*
 * Produces an Excel sheet of column headers for inventory output data, with reference lists under
 * some columns. ProcessExport follows the same flow as the other exporters. It asks for a path,
 * logs timestamped stages to the status memo and builds eight localized column titles. It then
 * saves through the inherited routine, clearing the form's ProcessFinished flag for the run. The
 * workbook override writes the titles into row 1 and a caption into row 3. From row 4 it adds a
 * date-format hint and lists of account codes, product codes, stores and currencies under their
 * columns, then saves.
 */
using System;
using System.Collections.Generic;

using System.Reflection;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using Utils;
using AccountManager.Forms.InformationManagement.CommonUtils;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class InventoriesOutputExportClass : ExportExcelBaseClass
    {
        ProgressBarControl progressBarControl;
        MemoEdit memoEditWindowStatus;
        frmFileIOManagement frmExcelIE;
        DateTime beginDate = DateTime.Now;
        DateTime endDate = DateTime.Now;


        /// <summary>
        /// Only keeps references to the caller's controls; nothing is created or shown here.
        /// </summary>
        public InventoriesOutputExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus,
                                        frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }
        /// <summary>
        /// Runs synchronously and reports only through the memo and the form flag; exceptions are
        /// caught and logged rather than rethrown.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            progressBarReset(progressBarControl);
            // No path means nothing is logged and ProcessFinished is left unchanged.
            string exportFileDir = getFileNameFromDialog(generatedFileName);

            if (!string.IsNullOrEmpty(exportFileDir))
            {
                List<string> columnNames;
                try
                {
                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                        Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_88", true),
                        ": ", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true),
                        " [", DateTime.Now.ToShortDateString(), " ", DateTime.Now.ToLongTimeString(), "]\r\n");

                    // Set to false only after a path was chosen; the finally block sets it back
                    // even if building or saving the workbook throws.
                    frmExcelIE.ProcessFinished = false;
                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                                            Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36", true),
                                                            " [", DateTime.Now.ToShortDateString(), " ",
                                                            DateTime.Now.ToLongTimeString(), "]\r\n");

                    //initialize column names
                    Common.ShowWaitForm(null);
                    // The list order decides which column each reference list lands in (index 0 is
                    // column A, index 2 is column C, and so on).
                    columnNames = initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();

                    //save to excel file
                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                                            Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37", true),
                                                            " [", DateTime.Now.ToShortDateString(), " ",
                                                            DateTime.Now.ToLongTimeString(), "]\r\n");
                    // The override of SaveToExcelBaseFile simply forwards to the base class.
                    SaveToExcelBaseFile(columnNames, exportFileDir);

                    // Unlike the other stages, this success line is a fixed English string rather
                    // than a language lookup.
                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                                            "Export data successfully at ", exportFileDir,
                                                            " [", DateTime.Now.ToShortDateString(), " ",
                                                            DateTime.Now.ToLongTimeString(), "]\r\n");
                }
                catch (Exception ex)
                {
                    // The exception message is appended with a timestamp and also sent to the
                    // trace output; the user sees no dialog.
                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                                                ex.Message,
                                                                " [", DateTime.Now.ToShortDateString(), " ",
                                                                DateTime.Now.ToLongTimeString(), "]\r\n");
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL,
                                                        ex.Message, new object[] { });
                }
                finally
                {
                    // Always runs, so the completion line is the final memo entry for this export.
                    frmExcelIE.ProcessFinished = true;

                    memoEditWindowStatus.Text = string.Concat(memoEditWindowStatus.Text,
                                              Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true),
                                              " [", DateTime.Now.ToShortDateString(), " ",
                                              DateTime.Now.ToLongTimeString(), "]\r\n");
                }
            }
        }

        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// Writes header row 1, caption row 3 and reference values from row 4 into the active
        /// sheet, then saves it with exclusive access. The format is chosen by extension.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            object missingValue = System.Reflection.Missing.Value;
            Worksheet worksheet = (Worksheet) wb.ActiveSheet;

            // Marks columns A to E as text so pasted codes and dates in those columns stay as
            // typed.
            Range rangeAll = worksheet.get_Range("A:E", Missing.Value);
            rangeAll.NumberFormat = "@";

            string columnEach;
            int rowIndex = 0;
            // Column titles go across row 1: columnNames[k] lands in column k + 1.
            for (; rowIndex < columnNames.Count; ++rowIndex)
            {
                columnEach = columnNames[rowIndex];
                worksheet.Cells[1, rowIndex + 1] = columnEach;
            }

            rowIndex = 0;
            // A single pass writes each column's caption in row 3 and, for selected indexes, a
            // reference list starting at row 4. Indexes 1, 5 and 7 get no list.
            for (; rowIndex < columnNames.Count; ++rowIndex)
            {
                columnEach = columnNames[rowIndex];
                worksheet.Cells[3, rowIndex + 1] = columnEach + ": " +
                        BaseSingleton<LanguageManager>.Instance
                            .getLanguage("FILE_MANAGER_30", true);

                // Column A (index 0) gets one sample showing the expected day/month/year date
                // layout.
                if (rowIndex == 0) worksheet.Cells[4, rowIndex + 1] = "dd/MM/yyyy, Ex: 30/04/2014";
                if (rowIndex == 2)
                {
                    // Six LIKE prefixes joined by OR; the six account constants fill placeholders
                    // {0} to {5} in order.
                    string sqlAccCode = @"ACC_CD like '{0}%' OR ACC_CD like '{1}%' OR ACC_CD like '{2}%' OR ACC_CD like '{3}%'  OR ACC_CD like '{4}%' OR ACC_CD like '{5}%'";
                    List<KeyValuePair<string, string>> accCodeLst = ExplainInfoUtils.getAccCode(string.Format(sqlAccCode,
                                                                                               Account_C200._s152,
                                                                                               Account_C200._s153,
                                                                                               Account_C200._s156,
                                                                                               Account_C200._s155,
                                                                                               Account_C200._s511,
                                                                                               Account_C200._s3387));
                    // Entry i of the account list goes to row 4 + i of column C, shown as "KEY
                    // (VALUE)".
                    for (int i = 0; i < accCodeLst.Count; ++i)
                    {
                        KeyValuePair<string, string> keyValue = accCodeLst[i];

                        worksheet.Cells[4 + i, rowIndex + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                    }
                }
                if (rowIndex == 3)
                {
                    // An empty filter string is passed to the product lookup; the results go down
                    // column D.
                    List<KeyValuePair<string, string>> product_CDLst = ExplainInfoUtils.getProduc_CD("");
                    for (int i = 0; i < product_CDLst.Count; ++i)
                    {
                        KeyValuePair<string, string> keyValue = product_CDLst[i];
                        // For this one company code the product cell holds only the key; every
                        // other company gets "KEY (VALUE)".
                        if (BaseSingleton<Config>.Instance.configData.companyCD == "2082")
                        
                            worksheet.Cells[4 + i, rowIndex + 1] = keyValue.Key;
                        else
                            worksheet.Cells[4 + i, rowIndex + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                           
                    }
                }
                if (rowIndex == 4)
                {
                    // Store entries fill column E from row 4 in "KEY (VALUE)" form.
                    List<KeyValuePair<string, string>> stores = ExplainInfoUtils.getStores();
                    for (int i = 0; i < stores.Count; ++i)
                    {
                        KeyValuePair<string, string> keyValue = stores[i];

                        worksheet.Cells[4 + i, rowIndex + 1] = keyValue.Key + " (" + keyValue.Value + ")";
                    }
                }
                // Index 6 is column G; each currency is shown with a 1-based number, e.g. G4 "1
                // (USD)" through G9 "6 (SGD)".
                if (rowIndex == 6)
                {
                    List<string> unitTypes = new List<string>()
                    {
                        "USD", "KRW", "EUR", "HKD", "JPY", "SGD"   
                    };
                    for (int i = 0; i < unitTypes.Count; ++i)
                    {
                        worksheet.Cells[4 + i, rowIndex + 1] = (i + 1) + " (" + unitTypes[i] + ")";
                    }
                }
            }
            
            // Runs after every cell is written, so column widths fit the longest list entries as
            // well as the titles.
            autoFitColumns(worksheet);

            // The extension check ignores case: an ".xlsx" name is saved as Open XML, and anything
            // else in the classic workbook format.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, missingValue,
                        missingValue, missingValue, missingValue, XlSaveAsAccessMode.xlExclusive,
                        missingValue, missingValue, missingValue, missingValue, missingValue);
        }

        /// <summary>
        /// Eight titles, so columns A to H are filled in row 1; the reference lists above depend on
        /// this order.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            return new List<string>()
            {
                 BaseSingleton<LanguageManager>.Instance.getLanguage("DATE", true),
                 BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO", true),
                 BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true),
                 BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true),
                 BaseSingleton<LanguageManager>.Instance.getLanguage("lblstore_cd", true),
                 BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true),
                 BaseSingleton<LanguageManager>.Instance.getLanguage("FC_TYPE", true),
                 BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE", true)
            };
        }
    }
}
