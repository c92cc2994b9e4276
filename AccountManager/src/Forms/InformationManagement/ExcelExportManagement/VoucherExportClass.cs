/*
 * Builds a blank Excel template for voucher data. ProcessExport asks the user for a file name and
 * then writes timestamped progress lines into the status memo. It builds the localized column
 * names and passes them with the path to SaveToExcelBaseFile, which forwards to the base class.
 * saveToExcelBaseFileFromWorkBook fills a given workbook: the column names go in row 1, a note in
 * row 3, and from row 4 down either the allowed codes or a date-format hint for selected columns.
 * The owning form's ProcessFinished flag is false while the work runs and true once it ends,
 * whether it succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using AccountManager.Forms.InformationManagement.CommonUtils;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class VoucherExportClass : ExportExcelBaseClass
    {
        /// <summary>
        /// The caller's progress bar, status memo and form are held only as references;
        /// ProcessExport and the worksheet fill update them directly.
        /// </summary>
        ProgressBarControl progressBarControl;
        MemoEdit memoEditWindowStatus;
        frmFileIOManagement frmExcelIE;
        private DateTime beginDate = DateTime.Now;
        private DateTime endDate = DateTime.Now;


        /// <summary>
        /// Stores the three references without checking them, so a null argument only fails when
        /// ProcessExport or the worksheet fill first uses it.
        /// </summary>
        public VoucherExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// The progress bar is reset before the dialog, so a cancelled dialog still clears it. An
        /// empty or null name skips all the work, leaving ProcessFinished and the memo untouched.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            progressBarReset(progressBarControl);
            var filename = getFileNameFromDialog(generatedFileName);

            if (!string.IsNullOrEmpty(filename))
            {
                try
                {
                    // Each memo line follows the pattern message, then " [date time]", then CRLF,
                    // and is appended to the existing text so the log builds up over runs.
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text +
                        LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_11") + ": " +
                        LanguageManager.Instance.getLanguage("FILE_MANAGER_31") + " [" +
                        DateTime.Now.ToShortDateString() + " " +
                        DateTime.Now.ToLongTimeString() + "]\r\n";

                    // ProcessFinished is set false only after a file name is chosen; the finally
                    // block sets it back to true on both success and failure.
                    frmExcelIE.ProcessFinished = false;

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text +
                                    LanguageManager.Instance.getLanguage("FILE_MANAGER_36") + " [" +
                                            DateTime.Now.ToShortDateString() + " " +
                                            DateTime.Now.ToLongTimeString() + "]\r\n";
                    
                    // The wait form covers only the building of the column-name list.
                    Common.ShowWaitForm();
                    List<string> columnNames = initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text +
                                            LanguageManager.Instance.getLanguage("FILE_MANAGER_37") + " [" +
                                            DateTime.Now.ToShortDateString() + " " +
                                            DateTime.Now.ToLongTimeString() + "]\r\n";

                    // Any exception from here or from the earlier steps is caught below. Its
                    // message is written to the memo and to the trace, so the user sees the error
                    // text instead of a success line.
                    SaveToExcelBaseFile(columnNames, filename);

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + "Export data successfully at " +
                            filename + " [" + 
                            DateTime.Now.ToShortDateString() + " "
                            + DateTime.Now.ToLongTimeString() + "]\r\n";

                }
                catch (Exception ex)
                {
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text +
                            ex.Message + " [" +
                            DateTime.Now.ToShortDateString() + " " +
                            DateTime.Now.ToLongTimeString() + "]\r\n";

                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                }
                finally
                {
                    // Runs after both success and failure, so the closing memo line always follows
                    // either the success line or the error message.
                    frmExcelIE.ProcessFinished = true;

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text +
                                    LanguageManager.Instance.getLanguage("FILE_MANAGER_40") + " [" +
                                    DateTime.Now.ToShortDateString() + " " +
                                    DateTime.Now.ToLongTimeString() + "]\r\n";
                }
            }
        }

        /// <summary>
        /// Forwards unchanged to the base implementation with the names and path chosen in
        /// ProcessExport.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// Writes into the active sheet of the workbook passed in. Column i + 1 in Excel matches
        /// index i in columnNames, because Excel cells are 1-based.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            object missingType = Missing.Value;
            Worksheet ws = (Worksheet)wb.ActiveSheet;
            
            // Sets text format "@" on columns B to N and Q to AA, so Excel keeps entries there as
            // typed text instead of converting them to numbers or dates. With the 27 names this
            // list holds, columns A, O and P (indices 0, 14 and 15) keep the general format.
            Range range = ws.get_Range("B:N", Missing.Value);
            range.NumberFormat = "@";
            
            range = ws.get_Range("Q:AA", Missing.Value);
            range.NumberFormat = "@";

            // Row 1 gets the header names. Row 2 is left empty, and the explanations start at row
            // 3.
            for (int i = 0; i < columnNames.Count; i++)
            {
                string columnName = columnNames[i];
                ws.Cells[1, i + 1] = columnName;
            }
            // The bar's maximum is the column count and it advances once per column in the loop
            // below, so it is full when the last column is done.
            progressBarInit(progressBarControl,columnNames.Count);

            for (int i = 0; i < columnNames.Count; i++)
            {

                string columnName = columnNames[i];
                // Every column gets a row-3 note made of its own name, ": " and the
                // FILE_MANAGER_30 text, whether or not any values follow below it.
                ws.Cells[3, i + 1] = columnName +
                    ": " +
                    LanguageManager.Instance.getLanguage("FILE_MANAGER_30");

                // The branches select columns by index, so they depend on the order built in
                // initExcelBaseFileColumnNames. Inserting or moving a name there shifts which
                // header each list or hint appears under.
                if (i == 0)
                {
                    List<KeyValuePair<string, string>> chitTypes = ExplainInfoUtils.getChitTypes();

                    for (int j = 0; j < chitTypes.Count; j++)
                    {
                        KeyValuePair<string, string> chitType = chitTypes[j];
                        // Each entry is written as "Key (Value)", one per row from row 4. For
                        // example, a pair with key "A" and value "B" becomes "A (B)" in row 4 and
                        // the next pair goes to row 5. An empty list leaves the column blank below
                        // row 3.
                        ws.Cells[4 + j, i + 1] = chitType.Key + " (" + chitType.Value + ")";
                    }
                }
                else if (i == 1)
                {
                    List<KeyValuePair<string, string>> vouchers = ExplainInfoUtils.getTypeOfVoucher();

                    for (int j = 0; j < vouchers.Count; j++)
                    {
                        KeyValuePair<string, string> voucher = vouchers[j];
                        ws.Cells[4 + j, i + 1] = voucher.Key + " (" + voucher.Value + ")";
                    }
                }
                else if (i == 2)
                {
                    
                    // Index 2 and index 5 get only a one-line format hint in row 4, not a list.
                    ws.Cells[4,i + 1] = "dd/MM/yyyy, Ex: 30/04/2014";
                }
                else if (i == 5)
                {
                    ws.Cells[4, i + 1] = "dd/MM/yyyy, Ex: 30/04/2014";
                }
                else if (i == 6)
                {
                    
                    // Index 6 lists the pairs returned by getVATRemark.
                    List<KeyValuePair<string, string>> vats = ExplainInfoUtils.getVATRemark();

                    for (int j = 0; j < vats.Count; j++)
                    {
                        KeyValuePair<string, string> vat = vats[j];
                        ws.Cells[4 + j, i + 1] = vat.Key + " (" + vat.Value + ")";
                    }
                }
                else if (i == 11)
                {
                    List<KeyValuePair<string, string>> departments = ExplainInfoUtils.getDepartments();

                    for (int j = 0; j < departments.Count; j++)
                    {
                        KeyValuePair<string, string> department = departments[j];
                        ws.Cells[4 + j, i + 1] = department.Key + " (" + department.Value + ")";
                    }
                }
                else if (i == 12)
                {
                    // Indices 12 and 13 each receive the full getAccountCode list, so the same
                    // codes appear under both headers.
                    List<KeyValuePair<string, string>> accoutns = ExplainInfoUtils.getAccountCode();

                    for (int j = 0; j < accoutns.Count; j++)
                    {
                        KeyValuePair<string, string> accoutn = accoutns[j];
                        ws.Cells[4 + j, i + 1] = accoutn.Key + " (" + accoutn.Value + ")";
                    }
                }
                else if (i == 13)
                {
                    List<KeyValuePair<string, string>> accoutns = ExplainInfoUtils.getAccountCode();

                    for (int j = 0; j < accoutns.Count; j++)
                    {
                        KeyValuePair<string, string> accoutn = accoutns[j];
                        ws.Cells[4 + j, i + 1] = accoutn.Key + " (" + accoutn.Value + ")";
                    }

                }
                else if (i == 17)
                {
                    // Index 17 takes its values from getCountry.
                    List<KeyValuePair<string, string>> countries = ExplainInfoUtils.getCountry();

                    for (int j = 0; j < countries.Count; j++)
                    {
                        KeyValuePair<string, string> country = countries[j];
                        ws.Cells[4 + j, i + 1] = country.Key + " (" + country.Value + ")";
                    }
                }
                else if (i == 18)
                {
                    List<KeyValuePair<string, string>> banks = ExplainInfoUtils.getBanks();

                    for (int j = 0; j < banks.Count; j++)
                    {
                        KeyValuePair<string, string> bank = banks[j];
                        ws.Cells[4 + j, i + 1] = bank.Key + " (" + bank.Value + ")";
                    }
                }
                else if (i == 19)
                {
                    List<KeyValuePair<string, string>> customers = ExplainInfoUtils.getCustomers();

                    for (int j = 0; j < customers.Count; j++)
                    {
                        KeyValuePair<string, string> customer = customers[j];
                        ws.Cells[4 + j, i + 1] = customer.Key + " (" + customer.Value + ")";
                    }
                }
                else if (i == 22)
                {
                    // Index 22 lists the entries returned by getManagements.
                    List<KeyValuePair<string, string>> managements = ExplainInfoUtils.getManagements();

                    for (int j = 0; j < managements.Count; j++)
                    {
                        KeyValuePair<string, string> management = managements[j];
                        ws.Cells[4 + j, i + 1] = management.Key + " (" + management.Value + ")";
                    }
                }
                else if (i == 26)
                {
                    // Index 26, the last of the 27 names, gets a month/year hint instead of a full
                    // date hint.
                    ws.Cells[4, i + 1] = "MM/yyyy, Ex: 08/2018";
                }
            // Advances the progress bar once per column, including columns that receive no list.
            progressBarPerform(progressBarControl);
            }

            // Column widths are fitted after all rows are written, so the longest entries below
            // row 3 are taken into account.
            autoFitColumns(ws);
            // An .xlsx name is saved as an Open XML workbook; any other in xlExcel8, the Excel
            // 97-2003 format, which is limited to 65,536 rows. Because the values start at row 4,
            // a list longer than 65,533 entries cannot fit there.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlExcel8, missingType, missingType, missingType, missingType, XlSaveAsAccessMode.xlExclusive, missingType, missingType, missingType, missingType, missingType);
        }

        /// <summary>
        /// The order here fixes each column's position in the sheet: indices 0 to 7 come first,
        /// then three DESCRIPTION variants (8 to 10), the department to customer-name block (11 to
        /// 20), tax and management codes (21 and 22), three DESCRIPTION2 variants (23 to 25) and
        /// IS_NEXTVAT (26).
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            List<string> columnNames = new List<string>();
            
            columnNames.Add(LanguageManager.Instance.getLanguage("CHIT_TYPE"));
            columnNames.Add(LanguageManager.Instance.getLanguage("lblkind_nm"));
            columnNames.Add(LanguageManager.Instance.getLanguage("CHIT_YMD"));
            columnNames.Add(LanguageManager.Instance.getLanguage("CHIT_NO"));
            columnNames.Add(LanguageManager.Instance.getLanguage("VAT_CHIT_NO"));
            columnNames.Add(LanguageManager.Instance.getLanguage("VAT_YMD"));
            columnNames.Add(LanguageManager.Instance.getLanguage("REMARK"));
            columnNames.Add(LanguageManager.Instance.getLanguage("CHIT_REPORT_MIX"));
            // The DESCRIPTION text is looked up once and combined with the Vietnamese, English and
            // Korean label texts to give three separate column names.
            string des = LanguageManager.Instance.getLanguage("DESCRIPTION");
            columnNames.Add(des + "(" + LanguageManager.Instance.getLanguage("lblVIET") + ")");
            columnNames.Add(des + "(" + LanguageManager.Instance.getLanguage("lblENG") + ")");
            columnNames.Add(des + "(" + LanguageManager.Instance.getLanguage("lblKOR") + ")");

            columnNames.Add(LanguageManager.Instance.getLanguage("DepartmentNM"));
            columnNames.Add(LanguageManager.Instance.getLanguage("DEBIT"));
            columnNames.Add(LanguageManager.Instance.getLanguage("CREDIT"));
            columnNames.Add(LanguageManager.Instance.getLanguage("AMOUNT"));
            columnNames.Add(LanguageManager.Instance.getLanguage("FC_RATE"));
            columnNames.Add(LanguageManager.Instance.getLanguage("AMOUNT_FC"));
            columnNames.Add(LanguageManager.Instance.getLanguage("FC_TYPE"));
            columnNames.Add(LanguageManager.Instance.getLanguage("lblBank_CD"));
            columnNames.Add(LanguageManager.Instance.getLanguage("lblCUSTOMER_CD"));
            columnNames.Add(LanguageManager.Instance.getLanguage("lblCUSTOMER_NM"));
            
            columnNames.Add(LanguageManager.Instance.getLanguage("lbl_TaxCode"));
            columnNames.Add(LanguageManager.Instance.getLanguage("lblManagement_Code"));

            // The same pattern is used with DESCRIPTION2, again adding three columns in
            // Vietnamese, English, Korean order.
            string des2 = LanguageManager.Instance.getLanguage("DESCRIPTION2");
            columnNames.Add(des2 + "(" + LanguageManager.Instance.getLanguage("lblVIET") + ")");
            columnNames.Add(des2 + "(" + LanguageManager.Instance.getLanguage("lblENG") + ")");
            columnNames.Add(des2 + "(" + LanguageManager.Instance.getLanguage("lblKOR") + ")");

            columnNames.Add(LanguageManager.Instance.getLanguage("IS_NEXTVAT"));
            return columnNames;
        }        
    }
}
