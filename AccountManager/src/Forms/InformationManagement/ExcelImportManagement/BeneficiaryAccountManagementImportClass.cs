/*
 * Imports beneficiary accounts from the first worksheet of an Excel file into the database.
 * processImportData drives the flow. getDataFromExcel reads columns A to G through Excel
 * automation into a table shaped like the existing account table. checkListImport then validates
 * every row with checkData and bank code lookups. Only when no row fails does a worker thread turn
 * each row into a stored procedure call with insertDataQuery and run them all as one batch. The
 * existing accounts are loaded once in the constructor, and that table supplies both the schema
 * for imported rows and the reference for the duplicate check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using DataTable = System.Data.DataTable;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// Reports to the controls it is given and keeps a snapshot of existing accounts taken at
    /// construction, so accounts added after that are not seen by the duplicate check.
    /// </summary>
    public class BeneficiaryAccountManagementImportClass : ImportExcelBaseClass
    {
        ProgressBarControl progressBarControl;
        MemoEdit memoEditWindowStatus;
        GroupControl gcProgressBar;
        frmFileIOManagement frmExcelIE;
        /// <summary>
        /// Number of sheet columns read, A through G; indexes 0 to 6 map to TrxType,
        /// Beneficiary_Account, Currency, BankCode_BIC, Beneficiary_Account_Name, ReceivingBank and
        /// Country.
        /// </summary>
        readonly int FINAL_USED_COLUMN = 7;

        /// <summary>
        /// Existing accounts returned by Beneficiary_Account_Management_Select; its schema is
        /// cloned for imported rows and its rows are the duplicate reference. It is null if loading
        /// failed.
        /// </summary>
        System.Data.DataTable tbBeneficiary_Account_Management = null;

        public BeneficiaryAccountManagementImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;

            tbBeneficiary_Account_Management = getBeneficiary_Account_Management();
        }


        public void processImportData(string fileName)
        {
            // getDataFromExcel switches this thread to en-US, so the caller's culture is saved
            // here and restored in the finally block.
            CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                this.progressBarReset(this.progressBarControl);
                this.memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_116") + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                this.memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";


                DataTable tbImportExcel;

                Common.ShowWaitForm();
                // The read runs under a wait form; the finally closes it even when opening the
                // workbook or reading a cell throws, and the exception then reaches the outer
                // catch.
                try
                {
                    tbImportExcel = this.getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                this.memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                Common.ShowWaitForm();
                List<KeyValuePair<int, string>> listImport = this.checkListImport(tbImportExcel);
                Common.CloseWaitForm();

                // Any failed row stops the whole import: every message is listed with its
                // zero-based table row, and nothing is inserted.
                if (listImport.Any())
                {
                    this.showMessageCheckImportValue(this.memoEditWindowStatus, listImport);
                    this.memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    
                    return;
                }

                // Inserts run on a separate STA thread, and every control change goes through
                // BeginInvoke so it runs on the thread that owns the control. ProcessFinished is
                // false while the worker runs and is set true at its end.
                Thread t = new Thread(() =>
                {
                    this.frmExcelIE.BeginInvoke(new Action(() =>
                    {
                        this.frmExcelIE.ProcessFinished = false;
                    }));

                    this.memoEditWindowStatus.BeginInvoke(new Action(() =>
                    {
                        this.memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    }));

                    this.gcProgressBar.BeginInvoke(
                       new Action(() => { this.gcProgressBar.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03"); }));


                    this.progressBarInit(this.progressBarControl, tbImportExcel.Rows.Count);
                    if (tbImportExcel != null)
                    {
                        // All rows are concatenated into one string of CALL statements and sent in
                        // a single execute, so three rows make one round trip carrying three
                        // calls.
                        string strQuery = "";
                        for (int i = 0; i < tbImportExcel.Rows.Count; i++)
                        {
                            DataRow drExcel = tbImportExcel.Rows[i];
                            strQuery += this.insertDataQuery(drExcel);
                            this.progressBarPerform(this.progressBarControl);
                            // The completion message is queued once the last row has been added to
                            // the batch, before the batch is executed.
                            if (i == tbImportExcel.Rows.Count - 1)
                                this.memoEditWindowStatus.BeginInvoke(new Action(() =>
                                {
                                    this.memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                                }));
                        }

                        // Empty only when the sheet gave no data rows; in that case the completion
                        // message is written without touching the database.
                        if (strQuery.Trim() != "") 
                        {
                            try
                            {
                                BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
                            }
                            catch (Exception dbEx)
                            {
                                // A database error is shown in the memo and traced; because it is
                                // caught here, the worker still reaches the line that sets
                                // ProcessFinished.
                                this.memoEditWindowStatus.BeginInvoke(new Action(() =>
                                {
                                    this.memoEditWindowStatus.Text += dbEx.Message + "\r\n";
                                }));
                                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, dbEx.Message);
                            }
                        }
                        else
                            this.memoEditWindowStatus.BeginInvoke(new Action(() =>
                            {
                                this.memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                            }));
                    }
                    else
                    {
                          this.memoEditWindowStatus.BeginInvoke(new Action(() =>
                            {
                                this.memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                            }));
                    }

                    this.frmExcelIE.BeginInvoke(new Action(() =>
                    {
                        this.frmExcelIE.ProcessFinished = true;
                    }));
                });
                t.SetApartmentState(ApartmentState.STA);
                t.Start();
            }
            catch (Exception ex)
            {
                this.memoEditWindowStatus.Text += ex.Message + "\r\n";

                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // Runs when this method returns, which on the import path is right after
                // t.Start(). The culture is therefore restored and ProcessFinished set before the
                // worker finishes, and the worker sets the flag again when it ends.
                frmExcelIE.ProcessFinished = true;
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        private DataTable getDataFromExcel(string filePath)
        {
            // Clone copies only the column schema of the existing-account table, so imported rows
            // carry the column names that the insert and checks read. If the constructor's load
            // failed, the table is null and this throws before Excel is started.
            DataTable dataTable = tbBeneficiary_Account_Management.Clone();
            
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
            // The third argument opens the workbook read-only; only the used range of the first
            // sheet is read.
            Microsoft.Office.Interop.Excel.Workbook wb = xlApp.Workbooks.Open(filePath, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            xlApp.Visible = false;
            Microsoft.Office.Interop.Excel.Worksheet ws = (Worksheet)wb.Sheets[1];
            Microsoft.Office.Interop.Excel.Range range = ws.UsedRange;

            int nUsedRows = range.Rows.Count;
            
            int iExcelRow = 0;
            // Row 1 is a header, so data starts at row 2. The first row flagged by
            // checkEmptyRowInSheet over FINAL_USED_COLUMN columns ends the read, and rows below it
            // are ignored.
            for (int nRowIndex = 2; nRowIndex <= nUsedRows; nRowIndex++)
            {
                if (this.checkEmptyRowInSheet(ws, nRowIndex, FINAL_USED_COLUMN))
                    break;

                // Because the loop breaks rather than skipping rows, iExcelRow + 1 always equals
                // nRowIndex; for example, the third data row has iExcelRow 3 and is read from row
                // 4.
                iExcelRow++;

                Microsoft.Office.Interop.Excel.Range colRange;
                DataRow drExcel = dataTable.NewRow();

                for (int nColIndex = 0; nColIndex < FINAL_USED_COLUMN; nColIndex++)
                {
                    // Column letters are 'A' plus the index, so index 3 gives D; both branches
                    // produce the same address for index 0.
                    if (nColIndex == 0)
                        colRange = range.get_Range("A" + (iExcelRow + 1), Type.Missing);
                    else
                        colRange = range.get_Range(((char)('A' + nColIndex)).ToString() + (iExcelRow + 1), Type.Missing);
                    
                    switch (nColIndex)
                    {
                        case 0:     //TrxType
                            // Text is the cell's displayed text, so values are taken as formatted
                            // in the sheet and then trimmed.
                            drExcel["TrxType"] = colRange.Text.ToString().Trim();
                            break;

                        case 1:     //Beneficiary_Account
                            drExcel["Beneficiary_Account"] = colRange.Text.ToString().Trim();
                            break;

                        case 2:     //Currency
                            drExcel["Currency"] = colRange.Text.ToString().Trim();
                            // A blank currency becomes VND, so Currency is never empty and
                            // checkData does not test it.
                            if (drExcel["Currency"] + "" == "") drExcel["Currency"] = "VND";
                            break;

                        case 3:     //BankCode_BIC
                            drExcel["BankCode_BIC"] = colRange.Text.ToString().Trim();
                            break;

                        case 4:     //Beneficiary_Account_Name
                            drExcel["Beneficiary_Account_Name"] = colRange.Text.ToString().Trim();
                            break;

                        case 5:     //ReceivingBank
                            drExcel["ReceivingBank"] = colRange.Text.ToString().Trim();
                            break;

                        case 6:     //Country
                            drExcel["Country"] = colRange.Text.ToString().Trim();
                            // A blank country becomes VN, which sends the row to the domestic bank
                            // code lookup in checkListImport.
                            if (drExcel["Country"] + "" == "") drExcel["Country"] = "VN";
                            break;

                        default:
                            break;
                    }
                }

                dataTable.Rows.Add(drExcel);
            }

            }
            finally
            {
                // Runs on success or failure, so the hidden Excel instance's workbooks are closed
                // and the instance is told to quit.
                xlApp.Workbooks.Close();
                xlApp.Quit();
            }

            return dataTable;
        }

        /// <summary>
        /// Returns one entry per failed row, pairing its zero-based table index (sheet row is index
        /// + 2) with a message; an empty list means every row passed. Only the first problem found
        /// in a row is reported.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(DataTable _tbExcel)
        {
            // Both bank code lists are loaded once per validation, not once per row, and are then
            // filtered in memory.
            String sSQL = "SELECT CITAD_CODE FROM bank_branch_info WHERE ISDEL = '0'; ";
            DataTable dt_branch_info = BaseSingleton<Net_Procedur>.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);

            sSQL = "SELECT BIC_C FROM bank_abbroad_info WHERE ISDEL = '0'; ";
            DataTable dt_abbroad_info = BaseSingleton<Net_Procedur>.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);

            List<KeyValuePair<int, string>> listResult = new List<KeyValuePair<int, string>>();
            if (_tbExcel != null)
            {
                for (int i = 0; i < _tbExcel.Rows.Count; i++)
                {
                    DataRow drExcel = _tbExcel.Rows[i];
                    Message msg = new Message();
                    if (!this.checkData(drExcel, msg))
                        listResult.Add(new KeyValuePair<int, string>(i, msg.Content));
                    else
                    {
                        // A row whose country is exactly VN must have a BankCode_BIC matching an
                        // active CITAD_CODE; any other country must match an active BIC_C. Rows
                        // that already failed checkData skip this lookup.
                        if (drExcel["Country"] + "" == "VN")
                        {
                            if (dt_branch_info.Select("CITAD_CODE = '" + escapeFilterValue(drExcel["BANKCODE_BIC"]) + "'").Length == 0)
                                listResult.Add(new KeyValuePair<int, string>(i, BaseSingleton<LanguageManager>.Instance.getLanguage("MGS_NO_EXIST") + "   (" + drExcel["BANKCODE_BIC"] + ") "));
                        }
                        else
                        {
                            if (dt_abbroad_info.Select("BIC_C = '" + escapeFilterValue(drExcel["BANKCODE_BIC"]) + "'").Length == 0)
                                listResult.Add(new KeyValuePair<int, string>(i, BaseSingleton<LanguageManager>.Instance.getLanguage("MGS_NO_EXIST") + "   (" + drExcel["BANKCODE_BIC"] + ") "));
                        }
                        
                    }
                        
                }
            }

            dt_branch_info = null;
            dt_abbroad_info = null;

            return listResult;
        }

        /// <summary>
        /// Builds one CALL statement. The parameter order differs from the sheet's column order,
        /// with ReceivingBank before Beneficiary_Account_Name. TrxType is written without quotes,
        /// and checkData has already limited it to 1, 2 or 3.
        /// </summary>
        private string insertDataQuery(DataRow _drExcel)
        {
            string strQuery = string.Format("CALL Beneficiary_Account_Management_Insert({0},'{1}','{2}','{3}','{4}','{5}', '{6}'); ", 
                _drExcel["TrxType"], escapeSqlValue(_drExcel["Beneficiary_Account"]), escapeSqlValue(_drExcel["Currency"]), escapeSqlValue(_drExcel["BankCode_BIC"]), escapeSqlValue(_drExcel["ReceivingBank"]), escapeSqlValue(_drExcel["Beneficiary_Account_Name"]), escapeSqlValue(_drExcel["Country"]));

            return strQuery;
        }

        /// <summary>
        /// Doubles backslashes and single quotes for a quoted SQL string literal; for example,
        /// O'Neil\A becomes O''Neil\\A. Null or DBNull becomes an empty string through the + "".
        /// </summary>
        private string escapeSqlValue(object value)
        {
            return (value + "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Only single quotes are doubled, which is how a quote is written inside a quoted
        /// DataTable.Select filter value; null gives an empty string.
        /// </summary>
        private string escapeFilterValue(object value)
        {
            return (value + "").Replace("'", "''");
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure fills message.Content and returns
        /// false. The order is: duplicate account against the snapshot, TrxType outside 1 to 3,
        /// then empty account, bank code, name and receiving bank. Currency and Country are not
        /// checked because blanks were already defaulted.
        /// </summary>
        private bool checkData(DataRow drExcel, Message message)
        {
            if (tbBeneficiary_Account_Management.Select("Beneficiary_Account = '" + escapeFilterValue(drExcel["Beneficiary_Account"]) + "'").Length > 0)
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("BeneficiaryAccount") + " [" + drExcel["Beneficiary_Account"] + "] " +
                                  BaseSingleton<LanguageManager>.Instance.getLanguage("ExcelSameAccountCode");
                return false;
            }

            if (drExcel["TrxType"] + "" != "1" && drExcel["TrxType"] + "" != "2" && drExcel["TrxType"] + "" != "3")
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("TrxType") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21");
                return false;
            }

            if (drExcel["Beneficiary_Account"] + "" == "")
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("BeneficiaryAccount") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21");
                return false;
            }
            
            if (drExcel["BankCode_BIC"] + "" == "")
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("BankIdentifierCode") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21");
                return false;
            }

            if (drExcel["Beneficiary_Account_Name"] + "" == "")
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("BeneficiaryName") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21");
                return false;
            }

            if (drExcel["ReceivingBank"] + "" == "")
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("ReceivingBank") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21");
                return false;
            }    

            return true;
        }

        private System.Data.DataTable getBeneficiary_Account_Management()
        {
            try
            {
                string strQuery = string.Format("CALL Beneficiary_Account_Management_Select(0,'')");

                return BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery);
            }
            catch (Exception ex)
            {
                // On failure, the error is shown in a message box and null is returned;
                // getDataFromExcel then throws at Clone, and processImportData catches that and
                // writes it to the status memo.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }

            return null;
        }
    }
}
