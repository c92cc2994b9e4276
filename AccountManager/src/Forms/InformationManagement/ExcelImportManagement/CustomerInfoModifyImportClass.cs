/*
 * Reads customer rows from the first worksheet of an Excel file and checks each one. When every
 * row passes, it rewrites the English name and user code of the matching customer in the
 * customer_info table. processImportData drives the flow on the calling thread: getDataFromExcel
 * loads rows through Excel interop under an en-US culture, checkListImport collects per-row
 * errors, and any error stops the run once the errors are written to the status memo. Otherwise a
 * background STA thread calls updateData once per row and reports progress and status back to the
 * form through BeginInvoke.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using Utils;

#endregion using

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class CustomerInfoModifyImportClass : ImportExcelBaseClass
    {
        /// <summary>
        /// Number of sheet columns read per row, A through D. It is also how many cells
        /// checkEmptyRowInSheet tests when looking for the end of the data.
        /// </summary>
        private const int CUSTOMER_FINAL_USED_COLUMN = 4;
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        private GroupControl gcProgressBar;
        private System.Data.DataTable dataTable = null;
        frmFileIOManagement frmExcelIE;
        /// <summary>
        /// Keeps the form controls that later status, progress and finish-state updates are written
        /// to; the instance reports only through these.
        /// </summary>
        public CustomerInfoModifyImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }
        /// <summary>
        /// Validation runs synchronously, but the call returns before the updates finish because
        /// the write loop runs on its own thread. Any validation error ends the call with nothing
        /// written.
        /// </summary>
        public void processImportData(string fileName)
        {
            // Saved here because getDataFromExcel switches the thread to en-US; the finally block
            // puts it back whatever happens.
            System.Globalization.CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                this.progressBarReset(progressBarControl);
                List<Customer_Info> listImport = new List<Customer_Info>();
                List<Customer_Info> list = new List<Customer_Info>();
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_5", true) + ": "
                        + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01",true)
                        + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11",true)
                        + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
       
                Common.ShowWaitForm();
                // Blocks on Excel while the wait form is shown. The list is empty when the first
                // data row is blank.
                listImport = this.getDataFromExcel(fileName);
                Common.CloseWaitForm();

                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13", true)
                        + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm();
                // Error keys are zero-based list indexes, which are turned into sheet row numbers
                // when printed. An empty list yields no errors, so the import goes on and only
                // logs completion.
                List<KeyValuePair<int, string>> listError = this.checkListImport(listImport);
                Common.CloseWaitForm();

                // All-or-nothing gate: a single bad row prevents every update, so validation never
                // leads to a partial write.
                if (listError.Any())
                {
                    this.showMessageCheckImportValue(memoEditWindowStatus, listError);

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17",true)
                                + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    return;
                }

                // The loop runs off the UI thread, so every control change inside it is queued
                // with BeginInvoke rather than set directly. listImport is captured by the lambda
                // and is read from this thread.
                Thread newThreadImport = new Thread(() =>
                {
                    // Cleared at the start and set again at the end of the thread body, so the
                    // form can tell that the write is in progress.
                    frmExcelIE.BeginInvoke(new System.Action(() => frmExcelIE.ProcessFinished = false));
                    DateTime dateTimeNow = DateTime.Now;
                    memoEditWindowStatus.BeginInvoke(new System.Action(() => this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16", true)
                                + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                    gcProgressBar.BeginInvoke(new System.Action(() => this.gcProgressBar.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03", true)));

                    // Maximum equals the row count, so each progressBarPerform call adds one row's
                    // share; for example, 40 rows make each step 2.5%.
                    base.progressBarInit(this.progressBarControl, listImport.Count);
                    try
                    {
                    if (listImport != null && listImport.Any())
                        for (Int32 i = 0; i < listImport.Count; i++)
                        {
                            Customer_Info inventoryInput = listImport[i];
                            updateData(inventoryInput);
                            base.progressBarPerform(this.progressBarControl);

                            // The completion line is written only after the last row, so it
                            // appears once. The else branch writes the same line when there is
                            // nothing to update.
                            if (i == listImport.Count - 1)
                            {
                                dateTimeNow = DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(new System.Action(() => this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17",true)
                                           + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                            }
                        }
                    else
                        memoEditWindowStatus.BeginInvoke(new System.Action(() => this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17",true)
                               + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                    }
                    catch (System.Exception ex)
                    {
                        // The message is copied into a local so the queued lambda does not hold
                        // the exception. A failure stops the loop at that row; rows before it were
                        // already sent as separate statements.
                        string errorMessage = ex.Message;
                        memoEditWindowStatus.BeginInvoke(new System.Action(() => this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + errorMessage + "\r\n"));
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, errorMessage);
                    }
                    frmExcelIE.BeginInvoke(new System.Action(() => frmExcelIE.ProcessFinished = true));
                });

                // Must be set before Start; the worker thread runs in a single-threaded apartment.
                newThreadImport.SetApartmentState(ApartmentState.STA);
                newThreadImport.Start();
            }
            catch (System.Exception ex)
            {
                // Closes the wait form in case the failure came between ShowWaitForm and
                // CloseWaitForm.
                Common.CloseWaitForm();
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + ex.Message + "\r\n";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        /// <summary>
        /// Writes only CUSTOMER_NM_EN and CUSTOMER_USER_CD, keyed by CUSTOMER_CD. Each value goes
        /// through escapeSqlValue, so a quote inside a name is doubled before it is placed in the
        /// literal.
        /// </summary>
        private void updateData(Customer_Info customer)
        {
            string sql = "UPDATE customer_info SET CUSTOMER_NM_EN = '" + escapeSqlValue(customer.CustomerNM_EN) + "',CUSTOMER_USER_CD = '" + escapeSqlValue(customer.CustomerUserCD) + "' WHERE CUSTOMER_CD ='" + escapeSqlValue(customer.CustomerCD) + "'";
            BaseSingleton<Net_Procedur>.Instance.execute(sql);
        }
        /// <summary>
        /// Reads rows until the first row whose columns A to D are all empty, or until the used
        /// range ends, whichever comes first. Each row becomes one Customer_Info built from the
        /// cells' displayed Text.
        /// </summary>
        private List<Customer_Info> getDataFromExcel(string filePath)
        {
            List<Customer_Info> list = new List<Customer_Info>();  

            //thiet lap U.S culture
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            
            // A new Excel instance is created per call; the finally block closes its workbooks and
            // quits it even if reading throws.
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
            // The third argument opens the workbook read-only; all other options are left at
            // Excel's defaults.
            Workbook excelWorkbook = excelApp.Workbooks.Open(filePath, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            excelApp.Visible = false;

            Worksheet workSheet = (Worksheet)excelWorkbook.Sheets[1];
            
            Range range = workSheet.UsedRange;
            // Row count of the used range, which is the upper bound of the loop. Blank rows inside
            // that range end the loop earlier through checkEmptyRowInSheet.
            int finalRows = range.Rows.Count;
            int ii = 0;

            // Starts at headerRowNum, so with the base value 2, row 1 is skipped as the header.
            for (Int32 i = base.headerRowNum; i <= finalRows; ++i)
            {
                if (checkEmptyRowInSheet(workSheet, i, CUSTOMER_FINAL_USED_COLUMN))
                    break;

                Range checkRange;
                // New customer
                Customer_Info customer = new Customer_Info();
                for (Int32 j = 0; j < CUSTOMER_FINAL_USED_COLUMN; ++j)
                {
                    if (j == 0)
                    {
                        // ii counts the rows read and is advanced once per row, on the first
                        // column, so all four cells of a row share one row number. For the first
                        // row, i is 2 and ii becomes 1, giving cells A2 to D2.
                        ++ii;
                        checkRange = range.get_Range("A" + (ii + 1).ToString(), Type.Missing);//A
                    }
                    else
                    {
                        // Turns the column index into a letter: 65 is 'A', so j = 1 gives 'B' and
                        // j = 3 gives 'D'. This yields single letters only, which holds while
                        // CUSTOMER_FINAL_USED_COLUMN is at most 26.
                        char columnIndex = (char)(65 + j);
                        checkRange = range.get_Range(columnIndex.ToString() + (ii + 1).ToString(), Type.Missing);
                    }

                    // Column mapping: A is the code, B the user code, C the name and D the English
                    // name. Text gives each cell's displayed string rather than its raw Value2.
                    switch (j)
                    {
                        case 0:
                            customer.CustomerCD = checkRange.Text.ToString();
                            break;
                        case 1:
                            customer.CustomerUserCD = checkRange.Text.ToString();
                            break;
                        case 2:
                            customer.CustomerNM = checkRange.Text.ToString();
                            break;
                        case 3:
                            customer.CustomerNM_EN = checkRange.Text.ToString();
                            break;
                        default:
                            break;
                    }
                }
                list.Add(customer);
            }
            }
            finally
            {
                excelApp.Workbooks.Close();
                excelApp.Quit();
            }
            return list;
        }
        /// <summary>
        /// Runs checkData on every row instead of stopping at the first failure, so all bad rows
        /// are reported together, one message per row keyed by its index.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<Customer_Info> list)
        {
            List<KeyValuePair<int, string>> validationErrors = new List<KeyValuePair<int, string>>();

            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Customer_Info inventory = list[i];
                    Message message = new Message();
                    if (!checkData(inventory, message, list))
                        validationErrors.Add(new KeyValuePair<int, string>(i, message.Content));
                }
            }
            return validationErrors;
        }
        /// <summary>
        /// Checks run in a fixed order, and the first failure sets the message and returns false:
        /// empty code, code not found in the database, user code duplicated within the file,
        /// English name over 100 characters. A row that fails an earlier check is not tested
        /// against the later ones.
        /// </summary>
        private bool checkData(Customer_Info info, Message message, List<Customer_Info> list)
        {
            // kiem tra Customer_CD
            if (String.Empty == info.CustomerCD)
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_CD", true)  + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            // kiem tra Customer_CD phai ton tai trong danh sach khach hang
            else if (!IsUsedCustomer(info.CustomerCD))
            {
                message.Content = "Customer ID do not exist";
                return false;
            }
            else if(!checkCustomerUserCD(info.CustomerUserCD, list))
            {
                // Includes the name from column C so the duplicated row can be found in the sheet.
                message.Content = String.Format("\"{0}\" {1} / {2}: {3}",BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_USER_CD",true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true),info.CustomerNM);
                return false;
            }
            else
            {
                // kiem tra format du lieu xuat nhap vao
                string columnName = "";
                string funcCheckValue = "";
                columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_NM", true);
                // The limit is 100 characters: a 101-character English name fails, and exactly 100
                // passes.
                funcCheckValue = checkValueColumnLength(columnName, info.CustomerNM_EN, 100);
                if (funcCheckValue != string.Empty)
                {
                    message.Content = funcCheckValue;
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Kiem tra khach hang ton tai trong danh sach
        /// </summary>
        /// <param name="customerCD"></param>
        /// <returns></returns>
        public bool IsUsedCustomer(string customerCD)
        {
            // Matches only rows not marked deleted, so a customer whose ISDEL is '1' is reported
            // as missing.
            string query = "SELECT * FROM customer_info WHERE (ISDEL IS NULL OR ISDEL != '1') and CUSTOMER_CD = '" + escapeSqlValue(customerCD) + "'";
            try
            {
                DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(query);
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A query failure is written to the memo and logged. The method then returns
                // false, so the row is rejected as a missing customer.
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + ex.Message + "\r\n";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Counts case-insensitive matches of userCD across the whole file, including the row being
        /// checked, and fails once two are found. For example, user codes "ab" and "AB" on two rows
        /// make both rows fail. An empty or null userCD never matches a non-empty code and always
        /// passes.
        /// </summary>
        private bool checkCustomerUserCD(string userCD, List<Customer_Info> list)
        {
            if(list!=null && list.Any())
            {
                int position = 0;
                foreach(Customer_Info info in list)
                {
                    if (!string.IsNullOrEmpty(info.CustomerUserCD))
                    {
                        if (String.Compare(userCD, info.CustomerUserCD, true) == 0)
                        {
                            position++;
                        }
                    }
                    // Returns at the second match without scanning the rest of the list.
                    if (position >= 2)
                        return false;
                }
            }
            return true;
        }
        
    }
}
