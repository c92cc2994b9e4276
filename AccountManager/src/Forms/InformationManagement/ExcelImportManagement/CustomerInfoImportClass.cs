/*
 * Imports customer records from the first worksheet of an Excel file into the customer table.
 * processImportData drives the import on the UI thread: it loads the current customers, which also
 * fills the shared dataTable field that validation needs, then reads the sheet into Customer_Info
 * objects and validates every record. If any record fails, the errors are listed and nothing is
 * written. When every record passes, a background STA thread inserts the records one at a time,
 * advances the progress bar and posts log lines to the memo control through BeginInvoke.
 * Hand-built SQL literals pass their values through escapeSqlValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using AccountManager;
using System.Threading;
using System.Data;
using System.Globalization;
using DevExpress.XtraEditors;
using Utils;


namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class CustomerInfoImportClass : ImportExcelBaseClass
    {

        /// <summary>
        /// Number of sheet columns read per row, A through P. The inner loop in getDataFromExcel
        /// maps indexes 0..15 to letters with 65 + j, so index 15 gives 'P'.
        /// </summary>
        private const int CUSTOMER_FINAL_USED_COLUMN = 16;
        DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;
        DevExpress.XtraEditors.GroupControl gcProgressBar;
        frmFileIOManagement frmExcelIE;

        /// <summary>
        /// Builds maxValue identical sample customers. KindBusiness is i.ToString() followed by the
        /// digit 1, so i = 0 gives "01" and i = 12 gives "121".
        /// </summary>
        List<Customer_Info> dummyData(int maxValue)
        {
            List<Customer_Info> result = new List<Customer_Info>();
            for(int i = 0; i < maxValue; ++i)
            {
                Customer_Info item = new Customer_Info();
                item.CategoryCD = "1";
                item.CustomerType = "2";
                item.CustomerNM = "Sample test import 01";
                item.TaxCD = "123456789";
                item.BankCD = "";
                item.BRN = "";
                item.SSN = string.Empty;
                item.OwnerNM = "";
                item.BusinessType = "";
                item.KindBusiness = i.ToString()+1;
                item.Tel = "";
                item.Fax = "";
                item.ZipCD = string.Empty;
                item.AddressDO = "29";
                item.Address = "1 Sample Street, Example Park, Ward 1, District 1";

                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// First table returned by getListCustomer. checkData rejects every record while this is
        /// null, so getListCustomer must run before checkListImport.
        /// </summary>
        System.Data.DataTable dataTable = null;
        /// <summary>
        /// Keeps the status controls and the owning form so that later steps, including the worker
        /// thread, can report progress and the finished state.
        /// </summary>
        public CustomerInfoImportClass(DevExpress.XtraEditors.ProgressBarControl progressBarControl, DevExpress.XtraEditors.MemoEdit memoEditWindowStatus, DevExpress.XtraEditors.GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }
        /// <summary>
        /// The sequence is load DB data, read Excel, validate, then insert on a worker thread. Each
        /// step logs a timestamped line to the memo. Validation errors end the method before any
        /// insert.
        /// </summary>
        public void processImportData(string fileName)
        {
            // Saved because getDataFromExcel switches this thread to en-US. The outer finally puts
            // it back.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);

                List<Customer_Info> listDB = new List<Customer_Info>();                 //DB에 저장 되어 있는 데이터
                List<Customer_Info> listImport = new List<Customer_Info>();             //엑셀 데이터 것을 바탕으로 읽어와서 선별적으로 DB에 저장해야할 데이터
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_5", true) + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_10", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                Common.ShowWaitForm();
                // Besides returning the list, this call sets dataTable, which checkData depends
                // on.
                listDB = getListCustomer();
                Common.CloseWaitForm();

                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm();
                // The inner finally closes the wait form even when reading the workbook throws.
                // The exception then reaches the outer catch and is written to the memo.
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
                
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm();
                // Each entry pairs a record's index in listImport with its error text. Reading
                // stops at the first empty row, so index k is sheet row k + 2.
                List<KeyValuePair<int, string>> errorList = checkListImport(listImport);
                Common.CloseWaitForm();

                // One invalid record blocks the whole file, so nothing is partly imported when
                // validation fails.
                if (errorList.Any())
                {
                    showMessageCheckImportValue(memoEditWindowStatus, errorList);
                    memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    return;
                }

                // The closure captures listImport. The outer method returns right after Start, so
                // this lambda outlives the try block. It touches controls only through
                // BeginInvoke, because they belong to the UI thread.
                Thread thread = new Thread(() =>
                {
                    // Posted to the UI thread, so it runs after the outer finally has already set
                    // ProcessFinished to true. The flag then reads false until the post at the end
                    // of this lambda.
                    frmExcelIE.BeginInvoke((System.Action)(() => frmExcelIE.ProcessFinished = false));
                    DateTime dateTimeNow = DateTime.Now;
                    memoEditWindowStatus.BeginInvoke(() => { memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"; } );
                    gcProgressBar.BeginInvoke((System.Action)(() => gcProgressBar.Text = LanguageManager.Instance.getLanguage("FILE_MANAGER_03", true)));
                    // The bar's maximum is the record count, and each loop pass below advances it
                    // by one step.
                    progressBarInit(this.progressBarControl, listImport.Count);
                    // The validation step already returned when errors were found, so an empty
                    // list can only come from a sheet with no data rows. That case logs the finish
                    // line without inserting.
                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; ++i)
                        {
                            var info = listImport[i];
                            // The bool result is ignored. A failed insert logs its exception text
                            // and the loop moves on to the next record, so the remaining rows are
                            // still written.
                            insertData(info);
                            progressBarPerform(this.progressBarControl);
                            // The finish message is posted once, after the last record's insert
                            // and progress step.
                            if(i == listImport.Count - 1)
                            {
                                dateTimeNow = System.DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(() => { memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"; });
                            }
                        }
                    }
                    else
                    {
                        memoEditWindowStatus.BeginInvoke(() => { memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"; });
                    }

                    // Marks the import as complete on the form only after every insert attempt has
                    // run.
                    frmExcelIE.BeginInvoke((System.Action)(() => frmExcelIE.ProcessFinished = true));
                });
                // STA apartment state is set before Start, because it cannot be changed once the
                // thread is running.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();


            }
            catch (Exception ex)
            {
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
			finally
			{
                // Runs on every exit: after an error, after validation errors, or immediately
                // after the worker starts. It does not wait for the inserts to finish.
                frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
		}

        /// <summary>
        /// Reads sheet 1 from row 2 downward into Customer_Info objects, one per row, and stops at
        /// the first row that checkEmptyRowInSheet reports for the 16 columns. The Excel instance
        /// is closed and quit even when reading throws.
        /// </summary>
        List<Customer_Info> getDataFromExcel(string filePath)
        {
            List<Customer_Info> resultList = new List<Customer_Info>();

            // This changes the culture of the calling thread, which is the UI thread when called
            // from processImportData. The change stays in effect until processImportData ends.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

            // 엑셀 오브젝트 생성
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // Everything after the Excel object exists is inside this try, so the finally below
            // releases the workbook and the Excel process on any failure.
            try
            {

            // 엑셀 파일 오픈
            Workbook excelWB = excelApp.Workbooks.Open(filePath, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            // The workbook is opened read-only through the third argument of Open.
            excelApp.Visible = false;

            Worksheet sheet = (Worksheet)excelWB.Sheets[1];//excel에서 선택된 sheet

            Range rangeUsed = sheet.UsedRange;
            // UsedRange's row count is the loop's upper bound. Row 1 counts toward it, which is
            // why the loop runs to rowCount inclusive starting at 2.
            int rowCount = rangeUsed.Rows.Count;//sheet에서 사용한 행개수

            // Counts data rows read so far. Since an empty row breaks the loop rather than
            // skipping it, rowIndex + 1 always equals the sheet row i being read.
            int rowIndex = 0;
            for (int i = 2; i <= rowCount; i++)//1행은 타이틀, 2행부터
            {
                // break, not continue, so any rows after the first empty one are never imported.
                if (checkEmptyRowInSheet(sheet, i, CUSTOMER_FINAL_USED_COLUMN))
                {
                    break;
                }
                else
                {
                    Customer_Info info = new Customer_Info();
                    // The sheet has no SSN or zip code column, so these are set to empty strings
                    // here for the insert call.
                    info.SSN = string.Empty;
                    info.ZipCD = string.Empty;
                    // Reads cells A..P of the current row. Each index is mapped to a cell address
                    // first, and then the switch stores the cell's text in the matching field.
                    for (int j = 0; j < CUSTOMER_FINAL_USED_COLUMN; j++)
                    {
                        Range range = null;
                        // rowIndex is advanced once per row, on the first column, so every column
                        // of that row uses the same row number.
                        if (j == 0)
                        {
                            rowIndex++;
                            range = rangeUsed.get_Range("A" + (rowIndex + 1));//A2, A3, A4,....
                        }
                        else
                        {
                            // For j = 1..15 this yields 'B'..'P'. With rowIndex 1, for example, j
                            // = 6 addresses G2.
                            char ch = (char)(65 + j);

                            range = rangeUsed.get_Range(ch.ToString() + (rowIndex+1));//B2, B3, B4
                        }

                        switch (j)
                        {
                            case 0:
                                info.CustomerType = (range.Text).ToString();
                                break;
                            case 1:
                                info.CategoryCD = (range.Text).ToString();
                                break;
                            case 2:
                                info.CustomerUserCD = (range.Text).ToString();
                                break;
                            case 3:
                                info.CustomerNM = (range.Text).ToString();
                                break;
                            case 4:
                                info.CustomerNM_EN = (range.Text).ToString();
                                break;
                            case 5:
                                info.CustomerNM_KOR = (range.Text).ToString();
                                break;
                            case 6:
                                info.TaxCD = (range.Text).ToString();
                                break;
                            case 7:
                                info.AddressDO = (range.Text).ToString();
                                break;
                            case 8:
                                info.Address = (range.Text).ToString();
                                break;
                            case 9:
                                info.BankCD = (range.Text).ToString();
                                break;
                            case 10:
                                info.Tel = (range.Text).ToString();
                                break;
                            case 11:
                                info.Fax = (range.Text).ToString();
                                break;
                            case 12:
                                info.OwnerNM = (range.Text).ToString();
                                break;
                            case 13:
                                info.BRN = (range.Text).ToString();
                                break;
                            case 14:
                                info.BusinessType = (range.Text).ToString();
                                break;
                            case 15:
                                info.KindBusiness = (range.Text).ToString();
                                break;
                        }
                    }

                    // Every non-empty row is added regardless of content; checkListImport decides
                    // validity afterwards.
                    resultList.Add(info);
                }
            }

            }
            finally
            {
                // 엑셀 파일 닫기
                excelApp.Workbooks.Close();
                // 엑셀 프로세스 종료
                excelApp.Quit();
            }

            return resultList;
        }

        /// <summary>
        /// Runs checkData on every record with a fresh Message, collecting failures instead of
        /// stopping at the first one. A null or empty list yields an empty result.
        /// </summary>
        List<KeyValuePair<int, string>> checkListImport(List<Customer_Info> list)
        {
            List<KeyValuePair<int, string>> vResult = new List<KeyValuePair<int, string>>();

            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    var info = list[i];
                    Message message = new AccountManager.Message();
                    if (!checkData(info, message, list))
                    {
                        // A failure that checkData reports without setting Content records
                        // whatever Content the new Message holds by default.
                        vResult.Add(new KeyValuePair<int, string>(i, message.Content));
                    }
                }
            }

            return vResult;
        }

        /// <summary>
        /// Writes one record through the Net_SetCustomer_Info procedure. The first argument "1" is
        /// followed by the current user's ID and serial number, then the customer fields. This runs
        /// on the worker thread.
        /// </summary>
        private bool insertData(Customer_Info info)
        {
            try
            {
                string query = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetCustomer_Info, new object[] { "1", Config.Instance.configData.userID,
                    AccountManager.Common.VarUSERSN.ToInt32(),info.CustomerCD, info.CategoryCD, info.CustomerType, info.CustomerNM, info.CustomerNM_EN, info.CustomerNM_KOR,
                info.CustomerUserCD, info.TaxCD, info.BankCD,info.BRN, info.SSN, info.OwnerNM,
                info.BusinessType, info.KindBusiness, info.Tel,  info.Fax, info.ZipCD, info.AddressDO, info.Address, info.Email });
                // getSQLQuery returning an empty string means nothing is executed, yet the method
                // still returns true.
                if (string.Empty != query) Net_Procedur.Instance.execute(query);

                return true;
            }
            catch (Exception ex)
            {
                // Marshalled through BeginInvoke because this method runs on the worker thread,
                // not the UI thread.
                memoEditWindowStatus.BeginInvoke(() => { memoEditWindowStatus.Text += ex.Message + "\r\n"; });
                
            }
            finally
            {
            }

            // Reached only when building or executing the query threw.
            return false;
        }

        /// <summary>
        /// 데이터 유효성 검증 함수
        /// </summary>
        /// <param name="info"></param>
        /// <param name="message"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool checkData(Customer_Info info, Message message, List<Customer_Info> list)
        {
            // The checks run in a fixed order, and the first failure decides the message. Required
            // fields come first, then the bank code lookup, then the duplicate checks against the
            // database, and finally the length limits. Comparisons are against string.Empty, so a
            // null field does not count as blank here.
            if (string.Empty == info.CustomerCD)
            {//CUSTOMER_CDは入力必須ですが空白です。\n
                message.Content = LanguageManager.Instance.getLanguage("CUSTOMER_CD", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else
            {
                // A bank code is optional, but when one is given it must match an undeleted row in
                // bank_info.
                if (string.Empty != info.BankCD)
                {
                    var bank_cd = Net_Procedur.Instance.execute("select BANK_CD from bank_info where (ISDEL IS NULL OR ISDEL != '1') and BANK_CD = '" + escapeSqlValue(info.BankCD) + "'");
                    // The code is rejected only when the query returns a table with zero rows. A
                    // null result or one with no tables lets the record pass this check.
                    if (bank_cd != null && bank_cd.Tables.Count > 0 && bank_cd.Tables[0].Rows.Count == 0)
                    {
                        message.Content = LanguageManager.Instance.getLanguage("MsgNoBankCode", true);
                        return false;
                    }
                }

                // Category "3" is exempt from the tax code requirement. This failure, like the one
                // for blank name, category or type below, sets no message.
                if (info.CategoryCD != "3" && string.Empty == info.TaxCD)
                {//CATEGORY가 지급처 이외일 경우 TAX_CD는 입력 필수 입니다.\n
                    return false;
                }
                else if (string.Empty == info.AddressDO)
                {
                    message.Content = LanguageManager.Instance.getLanguage("MsgSelectAddress", true);
                    return false;
                }
                else if (string.Empty == info.Address)
                {//ご指定のアドレスに誤りがあるかどうかが認められます。確認してください。.
                    message.Content = string.Format(LanguageManager.Instance.getLanguage("lblADDR1", true) + " : " + LanguageManager.Instance.getLanguage("msgTextvalid", true));
                    return false;
                }
                else if (string.Empty == info.CustomerNM || string.Empty == info.CategoryCD || string.Empty == info.CustomerType)
                {
                    return false;
                }

                // A non-blank user code that already exists on an undeleted customer rejects the
                // record.
                if (!checkDuplicateCustomerUserCD(info.CustomerUserCD, info.CustomerNM, message))
                {//사용자고객 CD 체크
                    return false;
                }

                // The duplicate tax code check follows the same category "3" exemption as the
                // required check above.
                if (info.CategoryCD != "3")
                {
                    if (!checkDuplicateTaxCD(info.TaxCD, info.CustomerNM, message))
                    {
                        return false;
                    }
                }

                // dataTable is filled only by getListCustomer; without it every record fails here.
                if (null == dataTable) return false;
                DataRow[] rows = dataTable.Select("TAX_CD='" + info.TaxCD + "'");

                #region [columnLength check - 임포트 양식 원본과 데이터베이스 데이터타입 비교 후 확인시 체크]
                string columnName = "";
                string result = "";
                columnName = LanguageManager.Instance.getLanguage("lblCUSTOMER_NM", true);
                // checkValueColumnLength returns an empty string when the value fits and a ready
                // message otherwise. The limits here are: name 100, tax code 14, tel 18, fax 20,
                // owner 30, BRN 15, kind of business 100, business type 50, address 200.
                result = checkValueColumnLength(columnName, info.CustomerNM, 100);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("lbl_TaxCode", true);
                result = checkValueColumnLength(columnName, info.TaxCD, 14);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("lblTEL", true);
                result = checkValueColumnLength(columnName, info.Tel, 18);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("lblFax", true);
                result = checkValueColumnLength(columnName, info.Fax, 20);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("lblOWNER", true);
                result = checkValueColumnLength(columnName, info.OwnerNM, 30);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("lblSAUPNO", true);
                result = checkValueColumnLength(columnName, info.BRN, 15);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("lblSAUPNO", true);
                result = checkValueColumnLength(columnName, info.KindBusiness, 100);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("lblJONGMOK", true);
                result = checkValueColumnLength(columnName, info.BusinessType, 50);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("lblADDR1", true);
                result = checkValueColumnLength(columnName, info.Address, 200);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                #endregion

            }

            // Reached only when every check above has passed.
            return true;
        }

        /// <summary>
        /// Asks the isUseCustomer procedure whether the customer code is in use. The answer is read
        /// from the first cell of the first row.
        /// </summary>
        public bool IsUsedCustomer(string customerCD)
        {
            // The value is escaped and placed inside double quotes, which escapeSqlValue also
            // escapes.
            string query = "CALL isUseCustomer(\"" + escapeSqlValue(customerCD) + "\");";
            try
            {
                DataSet ds = Net_Procedur.Instance.execute(query);
                if (ds != null && ds.Tables.Count > 0)
                {
                    // Any value other than "0" counts as in use. An empty result, missing rows or
                    // an exception all give false.
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        //PROC_GUBUN가 '2'일 때, 1 / 0 반환
                        if (!ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.WARNING, ex.Message);
            }
            finally
            {
                
            }

            return false;
        }

        /// <summary>
        /// DB에 현재 저장되어 있는 데이터 로드
        /// </summary>
        /// <returns></returns>
        private List<Customer_Info> getListCustomer()
        {
            // Any exception is written to the memo, and the list read up to that point is
            // returned.
            List<Customer_Info> returnList = new List<Customer_Info>();
            try
            {
                // Arguments are "1", the configured language and an empty string. The first
                // returned table becomes the shared dataTable used by checkData.
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetCustomer_Info, Net_DB.Net_DB_Company, new object[] { "1", Config.Instance.configData.languages, string.Empty });
                if (ds != null && ds.Tables.Count > 0)
                {
                    // Set before the rows are mapped, so dataTable is available even if mapping a
                    // later row throws.
                    dataTable = ds.Tables[0];
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Customer_Info info = new AccountManager.Customer_Info();
                        // Only code, type, name, tax code and bank code are copied; the other
                        // fields stay at their defaults.
                        info.CustomerCD = row["CUSTOMER_CD"].ToString();
                        info.CustomerType = row["CUSTOMER_TYPE"].ToString();
                        info.CustomerNM = row["CUSTOMER_NM"].ToString();
                        info.TaxCD = row["TAX_CD"].ToString();
                        info.BankCD = row["BANK_CD"].ToString();
                        returnList.Add(info);
                    }
                }                
            }
            catch (Exception ex)
            {
                memoEditWindowStatus.Text += ex.Message + "\r\n";
            }
            finally
            {
                
            }
            return returnList;
        }

        /// <summary>
        /// 사용자코드에 대해 중복을 허용하지 않음. 
        /// </summary>
        /// <returns></returns>
        private bool checkDuplicateCustomerUserCD(string userCD, string userNM, Message message)
        {
            // A blank or whitespace-only user code skips the lookup and passes, so several
            // imported rows may leave it empty.
            if (userCD.Trim() != string.Empty)
            {
                // Soft-deleted rows (ISDEL = '1') are excluded, so a deleted customer's code can
                // be reused.
                string query = "SELECT CUSTOMER_CD FROM customer_info WHERE (ISDEL IS NULL OR ISDEL != '1') and CUSTOMER_USER_CD = '" + escapeSqlValue(userCD) + "'";

                try
                {
                    DataSet ds = Net_Procedur.Instance.execute(query);
                    //중복된 값이 있으면 true, message 반환
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        message.Content = string.Format("\"{0}\" {1} / {2}: {3}", LanguageManager.Instance.getLanguage("CUSTOMER_USER_CD" , true), LanguageManager.Instance.getLanguage("MsgEqualCode", true), LanguageManager.Instance.getLanguage("CUSTOMER_NM", true), userNM);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup is logged and the code is treated as unique, because
                    // execution falls through to return true.
                    memoEditWindowStatus.Text += ex.Message + "\r\n";
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.WARNING, ex.Message);
                }
                finally
                {
                    
                }

            }
            // true means no duplicate was found or the check was skipped; false comes with
            // message.Content set.
            return true;
        }

        /// <summary>
        /// 세금코드 고객에대한 중복 허용하지 않음.
        /// </summary>
        /// <param name="taxCD"></param>
        /// <param name="userNM"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool checkDuplicateTaxCD(string taxCD, string userNM, Message message)
        {
            // Unlike the user code check, there is no blank test here; callers reach this only
            // when the tax code is required and non-empty.
            string query = "SELECT TAX_CD FROM customer_info WHERE (ISDEL IS NULL OR ISDEL != '1') and TAX_CD = '" + escapeSqlValue(taxCD) + "'";
            try
            {
                DataSet ds = Net_Procedur.Instance.execute(query);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    message.Content = string.Format("\"{0}\" {1} / {2}: {3}", LanguageManager.Instance.getLanguage("lbl_TaxCode", true), LanguageManager.Instance.getLanguage("MsgEqualCode", true), LanguageManager.Instance.getLanguage("CUSTOMER_NM", true), userNM);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // As with the user code lookup, an error is logged and the value passes as unique.
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.WARNING, ex.Message);
            }
            finally
            {
                
            }

            // Only records that already exist in the database are compared; two identical tax
            // codes within the same sheet are not compared with each other here.
            return true;
        }

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 특수문자 이스케이프
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string escapeSqlValue(string value)
        {
            // Null is passed through unchanged, so concatenating it into a query adds nothing.
            if (value == null) return value;
            // Backslashes are doubled first so that the backslashes added for quotes are not
            // doubled again. For example O'Brien becomes O\'Brien, and a\b' becomes a\\b\'.
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }
    }
}
