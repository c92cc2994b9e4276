/*
 * Imports an Excel sheet of fixed-asset codes with new total depreciation month counts and writes
 * them to the company database. processImportData reads rows from the first sheet through
 * getDataFromExcel and validates them with checkListImport and checkData. Only when no row fails
 * does it start a worker thread that runs one UPDATE per row through updateData. Status lines go
 * to the memo, progress bar and group caption given to the constructor, and the worker reaches the
 * memo, caption and form through BeginInvoke. The form's ProcessFinished flag is set false while
 * the worker runs and true when it ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Globalization;


namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class FixedAssetImport_ModifyDEP_MONTH_Class : ImportExcelBaseClass
    {
        /// <summary>
        /// This count is passed to checkEmptyRowInSheet and bounds the per-row column loop, so
        /// cells A to Q are visited for each row.
        /// </summary>
        private const int FIXEDASSET_FINAL_USED_COLUMN = 17;

        private ProgressBarControl progressBarControl = null;
        private MemoEdit memoEditWindowStatus = null;
        private GroupControl gcProgressBar = null;
        private System.Data.DataTable dataTable = null;
        private AccountManager.frmFileIOManagement frmExcelIE = null;

        public FixedAssetImport_ModifyDEP_MONTH_Class(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, AccountManager.frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        public void processImportData(String fileName)
        {
            // The culture is saved here because getDataFromExcel switches this thread to en-US,
            // and the outer finally puts it back.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(this.progressBarControl);

                List<ImportFixedAssetModifyDEPMONTHInfo> listImport = new List<ImportFixedAssetModifyDEPMONTHInfo>();

                this.memoEditWindowStatus.Text += AccountManager.LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_28", true) + ": " + AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                this.memoEditWindowStatus.Text += AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                AccountManager.Common.ShowWaitForm();
                // The inner finally closes the wait form even when reading the workbook throws,
                // and the exception then reaches the outer catch.
                try
                {
                    listImport = this.getDataFromExcel(fileName);
                }
                finally
                {
                    AccountManager.Common.CloseWaitForm();
                }
                
                this.memoEditWindowStatus.Text += AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                AccountManager.Common.ShowWaitForm();
                var listError = checkListImport(listImport);
                AccountManager.Common.CloseWaitForm();

                // Validation is all-or-nothing: if any row has an error, the errors are listed and
                // no row is updated.
                if (listError.Any())
                {
                    showMessageCheckImportValue(this.memoEditWindowStatus, listError);
                    this.memoEditWindowStatus.Text += AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }
                else
                {
                    DateTime dateTimeNow;
                    // Updates run on a separate thread. That thread touches the memo, caption and
                    // form only through BeginInvoke, because those controls belong to the UI
                    // thread.
                    Thread _thread = new Thread(delegate()
                    {
                        this.frmExcelIE.BeginInvoke(new Action(() => this.frmExcelIE.ProcessFinished = false));

                        dateTimeNow = DateTime.Now;
                        this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                        this.gcProgressBar.BeginInvoke(new Action(() => this.gcProgressBar.Text = AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_03", true)));

                        try
                        {
                        progressBarInit(this.progressBarControl, listImport.Count);
                        if (listImport != null && listImport.Any())
                        {
                            // Rows are updated in sheet order. An exception in any update ends the
                            // loop at that row, and rows updated before it are not undone by this
                            // code.
                            for (int index = 0; index < listImport.Count; index++)
                            {
                                ImportFixedAssetModifyDEPMONTHInfo importFixedAssetModifyDEPMONTHInfo = listImport[index];

                                this.updateData(importFixedAssetModifyDEPMONTHInfo);
                                progressBarPerform(this.progressBarControl);

                                // The finish line is written only after the last row, so with
                                // three rows it appears once, after the third update.
                                if (index == listImport.Count - 1)
                                {	
                                    dateTimeNow = DateTime.Now;
                                    this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                                }
                            }
                        }
                        else
                        {
                            // An empty list still gets the finish line, so the memo shows that the
                            // run ended.
                            this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                        }
                        }
                        catch (Exception ex)
                        {
                            this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += ex.Message + "\r\n"));
                            Utils.Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
                        }

                        // This is posted after the loop ends or fails, so the form sees
                        // ProcessFinished true once the worker is done.
                        this.frmExcelIE.BeginInvoke(new Action(() => this.frmExcelIE.ProcessFinished = true));
                    });

                    // The apartment state is set before Start, because a thread's apartment state
                    // can only be set before it starts.
                    _thread.SetApartmentState(ApartmentState.STA);
                    _thread.Start();
                }
            }
            catch (Exception err)
            {
                this.memoEditWindowStatus.Text += err.Message + "\r\n";
                Utils.Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, err.Message);
            }
            finally
            {
                // This finally runs right after the worker is started, not when the worker ends,
                // and also on the error paths. The worker posts its own false and true afterwards.
                this.frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        private void updateData(ImportFixedAssetModifyDEPMONTHInfo fixasset)
        {
            // The month count is stored as a quoted text value on every fixedassets_info row whose
            // FA_PRODUCT_CD matches the imported code.
            string cmd = "UPDATE fixedassets_info SET TOTAL_DEP_MONTH ='" + escapeSqlValue(fixasset.TOTAL_DEP_MONTH) + "' WHERE FA_PRODUCT_CD ='" + escapeSqlValue(fixasset.FA_PRODUCT_CD) + "'";
            AccountManager.Net_Procedur.Instance.execute(cmd, AccountManager.Net_DB.Net_DB_Company);
        }

        private static string escapeSqlValue(string value)
        {
            // Single quotes are doubled so they stay inside the quoted SQL literal, so A'B becomes
            // A''B. A null stays null and adds nothing when concatenated, which gives ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads from row 2 of the first sheet downward, since row 1 is the header. Reading stops
        /// at the used range's row count or at the first empty row. Only columns A, B and C are
        /// kept, as code, name and month count.
        /// </summary>
        private List<ImportFixedAssetModifyDEPMONTHInfo> getDataFromExcel(String filePath)
        {
            List<ImportFixedAssetModifyDEPMONTHInfo> list = new List<ImportFixedAssetModifyDEPMONTHInfo>();

            // The import thread is switched to en-US culture before Excel is opened; it is
            // restored when processImportData ends.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Microsoft.Office.Interop.Excel.Application excelApplication = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook = excelApplication.Workbooks.Open(filePath,
              Type.Missing, true, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            excelApplication.Visible = false;
            Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.Sheets[1];

            // The row count of the used range is the loop's last row.
            Range excelRange = excelWorksheet.UsedRange;
            int countRow = excelRange.Rows.Count;
            int column;
            int stt = 0;

            for (int row = 2; row <= countRow; row++)
            {
                if (checkEmptyRowInSheet(excelWorksheet, row, FIXEDASSET_FINAL_USED_COLUMN))
                    break;

                ImportFixedAssetModifyDEPMONTHInfo importFixedAssetModifyDEPMONTHInfo = new ImportFixedAssetModifyDEPMONTHInfo();

                for (column = 0; column < FIXEDASSET_FINAL_USED_COLUMN; column++)
                {
                    Microsoft.Office.Interop.Excel.Range rangeCellValue;

                    if (column == 0)
                    {
                        // stt grows once per row, so stt + 1 equals the current sheet row: row 2
                        // reads A2, row 3 reads A3.
                        stt++;
                        rangeCellValue = excelRange.get_Range("A" + (stt + 1), Missing.Value);
                    }
                    else
                    {
                        // Adding the column index to 65 ('A') gives the column letter, so column 2
                        // gives 'C'. This yields single letters only, and the 17-column span A to
                        // Q stays within them.
                        char colChar = (char)(65 + column); // value for A is 65

                        rangeCellValue = excelRange.get_Range(colChar.ToString() + (stt + 1), Missing.Value);
                    }

                    switch (column)
                    {
                        case 0:
                            // Text is the cell's displayed text, so every value is read as a
                            // string as formatted in the sheet.
                            importFixedAssetModifyDEPMONTHInfo.FA_PRODUCT_CD = rangeCellValue.Text.ToString();
                            break;
                        case 1:
                            importFixedAssetModifyDEPMONTHInfo.FA_NM = rangeCellValue.Text.ToString();
                            break;
                        case 2:
                            importFixedAssetModifyDEPMONTHInfo.TOTAL_DEP_MONTH = rangeCellValue.Text.ToString();
                            break;
                    }
                }

                list.Add(importFixedAssetModifyDEPMONTHInfo);
            }

            }
            finally
            {
                // Excel is closed also when reading throws, so the Excel process does not stay
                // open.
                excelApplication.Workbooks.Close();
                excelApplication.Quit();
            }

            return list;
        }

        /// <summary>
        /// Returns one entry per failing row, keyed by its 0-based list index with the error text.
        /// Because reading stops at the first empty row, index 0 matches sheet row 2. A null or
        /// empty list gives no errors.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<ImportFixedAssetModifyDEPMONTHInfo> list)
        {
            List<KeyValuePair<int, string>> listError = new List<KeyValuePair<int, string>>();

            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ImportFixedAssetModifyDEPMONTHInfo infoImport = list[i];

                    Message message = new Message();

                    if (!checkData(infoImport, message, list))
                    {
                        listError.Add(new KeyValuePair<int, string>(i, message.Content));
                    }
                }
            }

            return listError;
        }

        /// <summary>
        /// Checks run in order and the first failure sets message.Content and returns false. The
        /// order is: an empty code, a code not found among non-deleted assets, a code repeated in
        /// the file, then the month count checked by checkValueColumnLength with limit 10. A
        /// non-empty result from that last check is used as the error text.
        /// </summary>
        private bool checkData(ImportFixedAssetModifyDEPMONTHInfo info, Message message, List<ImportFixedAssetModifyDEPMONTHInfo> list)
        {
            if (string.Empty == info.FA_PRODUCT_CD)
            {
                message.Content = AccountManager.LanguageManager.Instance.getLanguage("FA_PRODUCT_CD", true)
                    + " " + AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (!IsUsedFixedAsset(info.FA_PRODUCT_CD))
            {
                message.Content = "Fixed Asset CD do not exist";
                return false;
            }
            else if (!checkFA_PRODUCT_CD(info.FA_PRODUCT_CD, list))
            {
                message.Content = String.Format("\"{0}\" {1} / {2}: {3}",
                    AccountManager.LanguageManager.Instance.getLanguage("FA_PRODUCT_CD", true),
                    AccountManager.LanguageManager.Instance.getLanguage("MsgEqualCode", true),
                    AccountManager.LanguageManager.Instance.getLanguage("FA_NM", true),
                    info.FA_NM);
                return false;
            }else
            {
                string name = "";
                string VALj = "";

                name = AccountManager.LanguageManager.Instance.getLanguage("TOTAL_DEP_MONTH", true);
                VALj = checkValueColumnLength(name, info.TOTAL_DEP_MONTH, 10);
                if (VALj != string.Empty)
                {
                    message.Content = VALj;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// An asset counts as present only if a row matches the code and ISDEL is null or not '1'.
        /// A query error is appended to the memo and traced, and the method then returns false, so
        /// that row is reported as not existing.
        /// </summary>
        public bool IsUsedFixedAsset(string FA_PRODUCT_CD)
        {
            #region SQL
            string _Sql = "SELECT * FROM fixedassets_info WHERE (ISDEL IS NULL OR ISDEL != '1') and FA_PRODUCT_CD = '" + escapeSqlValue(FA_PRODUCT_CD) + "'";
            #endregion
            try
            {
                DataSet _Data = AccountManager.Net_Procedur.Instance.execute(_Sql, AccountManager.Net_DB.Net_DB_Company);
                if (_Data != null && _Data.Tables.Count > 0 && _Data.Tables[0].Rows.Count > 0)
                {
                    return true;
                }


            }
            catch (Exception err)
            {
                this.memoEditWindowStatus.Text += err.Message + "\r\n";
                Utils.Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, err.Message);
            }

            return false;
        }

        /// <summary>
        /// The list includes the row being checked, so one match is the row itself, and a second
        /// case-insensitive match marks a duplicate. With codes "fa1" and "FA1", both rows get
        /// false. Empty codes are not counted.
        /// </summary>
        private bool checkFA_PRODUCT_CD(String FA_PRODUCT_CD, List<ImportFixedAssetModifyDEPMONTHInfo> list)
        {
            if (list != null && list.Any())
            {
                int same = 0;
                foreach (ImportFixedAssetModifyDEPMONTHInfo info in list)
                {
                    if (!string.IsNullOrEmpty(info.FA_PRODUCT_CD))
                    {
                        if (String.Compare(FA_PRODUCT_CD, info.FA_PRODUCT_CD, true) == 0)
                        {
                            same++;
                        }
                    }
                    if (same >= 2)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Holds one imported row: FA_PRODUCT_CD from column A, FA_NM from column B (used only in
        /// the duplicate message) and TOTAL_DEP_MONTH from column C, all as text.
        /// </summary>
        public class ImportFixedAssetModifyDEPMONTHInfo
        {
            public String FA_PRODUCT_CD;

            public String FA_NM;

            public String TOTAL_DEP_MONTH;
        }
    }
}
