/*
 * Imports staff records from an Excel sheet into the company database. It first loads the existing
 * employees, which caches their table in dataTable, then reads rows from the first worksheet, then
 * checks every row. The checks cover required fields, date formats and order, column lengths,
 * codes repeated within the file and codes already in the database. If any row fails, the errors
 * are written to the status memo and nothing is saved. Otherwise a background STA thread converts
 * the dates and saves each row through a stored procedure, logs the generated SQL, and reports
 * progress to the form through BeginInvoke. The database load must come before the checks, because
 * checkEmployeeInfo reads dataTable.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AccountManager.Forms.InformationManagement.CommonUtils;
using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using Utils;


namespace AccountManager.Forms.InformationManagement.ExcelImportManagement {
    /// <summary>
    /// 社員情報Imputクラス
    /// </summary>
    public class StaffBasicInfoImportClass : ImportExcelBaseClass {

        /// <summary>
        /// Controls owned by the calling form. The worker thread started in processImportData
        /// reaches the memo, the group control and the form only through BeginInvoke. It passes
        /// progressBarControl to the base-class progress helpers.
        /// </summary>
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        private GroupControl gcProgressBar;
        private frmFileIOManagement frmExcelIE;

        /// <summary>
        /// Only stores the references; no work is done until processImportData is called.
        /// </summary>
        public StaffBasicInfoImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE) {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// Runs the load, read and check stages on the calling thread, with a wait form around each
        /// stage. On the save path it returns as soon as the worker thread has started, not when
        /// the rows are stored.
        /// </summary>
        public void processImportData(string fileName) {
            // getDataFromExcel switches this thread to en-US and leaves it that way, so the
            // culture is saved here and put back in the finally block.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try {
                progressBarReset(progressBarControl);
                List<Employee_info> datas = new List<Employee_info>();
                List<Employee_info> listImport = new List<Employee_info>();
                // Each stage appends a localized status line stamped with the current date and
                // time, so the memo grows as a running log.
                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_44", true) + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_10", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                // getListEmployeeInfo catches its own exceptions, so this wait form is closed by
                // the next call even when the query fails.
                Common.ShowWaitForm(null);
                // Besides returning the list, this call sets the dataTable field that the
                // duplicate check against the database depends on.
                datas = getListEmployeeInfo();
                Common.CloseWaitForm();
                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm(null);
                // The try/finally closes the wait form even when opening or reading the workbook
                // throws. The exception then reaches the outer catch and is shown in the memo.
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm(null);
                // Each key is the zero-based position in listImport, and the value holds the first
                // message that row failed on. Because reading starts at sheet row 2, key 0 is
                // sheet row 2.
                List<KeyValuePair<int, string>> listError = checkListImport(listImport);
                Common.CloseWaitForm();
                // A single bad row cancels the whole import, and no rows are written.
                if (listError.Any()) {
                    showMessageCheckImportValue(memoEditWindowStatus, listError);
                    memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    return;
                }

                // The lambda captures listImport. Any UI change from this thread is queued with
                // BeginInvoke and not waited on, so it may show after the thread has moved on.
                Thread thread = new Thread(() => {
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = false));

                    DateTime dateTimeNow = DateTime.Now;
                    memoEditWindowStatus.BeginInvoke(new Action(() => {
                        memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16", true) + " ["
                                                                 + DateTime.Now.ToShortDateString() + " "
                                                                 + DateTime.Now.ToLongTimeString() + "]\r\n";
                    }));
                    gcProgressBar.BeginInvoke(new Action(() => gcProgressBar.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03", true)));

                    try {
                    // Returns a new list with normalized date strings; for a non-null input it is
                    // never null.
                    List<Employee_info> listInsert = convertListInsertValue(listImport);
                    if (listInsert != null && listInsert.Any()) {
                        // Sets the progress range to the number of rows, and each saved row
                        // advances it by one step.
                        progressBarInit(this.progressBarControl, listInsert.Count);
                        for (int i = 0; i < listInsert.Count; i++) {
                            Employee_info info = listInsert[i];
                            // This value is passed unchanged to the stored procedure.
                            // saveEmployeeInfo skips the save only when it is empty.
                            string pcsType = "1";
                            saveEmployeeInfo(pcsType, info);
                            progressBarPerform(this.progressBarControl);

                            // The completion line is written once, after the last row. With 3 rows
                            // it is queued when i is 2.
                            if (i == listInsert.Count - 1) {
                                dateTimeNow = DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(new Action(() => {
                                    memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " ["
                                                                             + DateTime.Now.ToShortDateString() + " "
                                                                             + DateTime.Now.ToLongTimeString() + "]\r\n";
                                }));
                            }
                        }
                    } else {
                        // An empty conversion result still writes the completion line, so the memo
                        // always ends the run with the same message.
                        memoEditWindowStatus.BeginInvoke(new Action(() => {
                            memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " ["
                                                                     + DateTime.Now.ToShortDateString() + " "
                                                                     + DateTime.Now.ToLongTimeString() + "]\r\n";
                        }));
                    }
                    } catch (Exception ex) {
                        memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += ex.Message + "\r\n"));
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, ex.Message);
                    }
                    // Queued after the work, or the failure, so that the form sees the end of the
                    // worker run.
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = true));
                });
                // The worker thread is given a single-threaded apartment before it starts, as
                // required for Start.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();

            } catch (Exception ex) {
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, ex.Message);
            } finally {
                // This runs when processImportData returns. On the save path that is right after
                // thread.Start, while the worker queues its own false and true updates later.
                frmExcelIE.ProcessFinished = true;
                // Undoes the en-US switch made by getDataFromExcel on this thread.
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// ファイルフォーマットの確認
        /// </summary>
        private readonly int STAFF_BASIC_FINAL_USED_COLUMN = 15;

        /// <summary>
        /// Excel読み込みクラス
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private List<Employee_info> getDataFromExcel(string filePath) {
            // Reads one Employee_info per sheet row from row 2 down. It stops at the first row
            // that checkEmptyRowInSheet reports for the first STAFF_BASIC_FINAL_USED_COLUMN
            // columns, so rows after a blank row are ignored.
            List<Employee_info> list = new List<Employee_info>();
            // The culture is set on the current thread and not restored here. The caller restores
            // it.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            // A new hidden Excel instance is started for every call and shut down in the finally
            // block.
            Excel.Application xApp = new Excel.Application();
            try
            {
            // The third argument opens the workbook read-only; all other options keep their
            // defaults.
            Excel.Workbook xWorkbook = xApp.Workbooks.Open(filePath,
              Type.Missing, true, Type.Missing, Type.Missing, Type.Missing,
              Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
              Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            xApp.Visible = false;
            // Sheets is 1-based in Excel interop, so index 1 is the first worksheet.
            Excel.Worksheet xWorksheet = (Excel.Worksheet)xWorkbook.Sheets[1];
            Excel.Range oRng = xWorksheet.UsedRange;
            // The loop bound comes from the used range, and row 1 is treated as the header.
            int rowCount = oRng.Rows.Count;

            // j goes up once per data row, so j + 1 matches i. The first pass reads row 2, the
            // second row 3.
            int j = 0;
            for (int i = 2; i <= rowCount; i++) {
                if (checkEmptyRowInSheet(xWorksheet, i, STAFF_BASIC_FINAL_USED_COLUMN)) {
                    break;
                }
                Excel.Range cell = null;
                Employee_info info = new Employee_info();
                info.joiningDate = DateTime.Today.ToString(IOCommonUtils.getDateFormat("VIET"));
                info.sex = "1";
                // isDel is never read from the sheet, so every imported row is saved with this
                // value.
                info.isDel = "0";
                info.departmentCD = "A001";
                // Reads columns A to O, mapped in order onto the fields in the switch below.
                for (int index = 0; index < STAFF_BASIC_FINAL_USED_COLUMN; index++) {
                    if (index == 0) {
                        j = j + 1;
                        cell = oRng.get_Range("A" + (j + 1), Type.Missing);
                    } else {
                        // 65 is the character code of 'A', so index 3 gives 'D'. For j = 4 the
                        // address is "D5".
                        char c = (char)(65 + index);
                        cell = oRng.get_Range((c).ToString() + (j + 1), Type.Missing);
                    }
                    switch (index) {
                        case 0:
                            // Text is the cell's displayed string, so dates arrive as formatted
                            // text and are checked and parsed later. Every value is trimmed, which
                            // makes a blank cell an empty string.
                            info.employeeCode = (cell.Text).ToString().Trim();
                            break;
                        case 1:
                            info.name = (cell.Text).ToString().Trim();
                            break;
                        case 2:
                            info.joiningDate = (cell.Text).ToString().Trim();
                            break;
                        case 3:
                            info.resignDate = (cell.Text).ToString().Trim();
                            break;
                        case 4:
                            info.sex = (cell.Text).ToString().Trim();
                            break;
                        case 5:
                            info.idNumber = (cell.Text).ToString().Trim();
                            break;
                        case 6:
                            info.departmentCD = (cell.Text).ToString().Trim();
                            break;
                        case 7:
                            info.mobilePhone = (cell.Text).ToString().Trim();
                            break;
                        case 8:
                            info.bankName = (cell.Text).ToString().Trim();
                            break;
                        case 9:
                            info.bankAccountNumber = (cell.Text).ToString().Trim();
                            break;
                        case 10:
                            info.address = (cell.Text).ToString().Trim();
                            break;
                        case 11:
                            info.permanentAddress = (cell.Text).ToString().Trim();
                            break;
                        case 12:
                            info.email = (cell.Text).ToString().Trim();
                            break;
                        case 13:
                            info.personalTaxCode = (cell.Text).ToString().Trim();
                            break;
                        case 14:
                            info.personalInsuranceCode = (cell.Text).ToString().Trim();
                            break;
                    }
                }
                list.Add(info);
            }
            }
            finally
            {
                // Runs on both normal exit and exceptions, so the hidden Excel instance is closed
                // and told to quit either way.
                xApp.Workbooks.Close();
                xApp.Quit();
            }
            return list;
        }

        /// <summary>
        /// Checks each row against the whole imported list. Valid rows add nothing, and a null or
        /// empty list gives an empty result, so processing goes on to the save.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<Employee_info> list) {
            List<KeyValuePair<int, string>> listError = new List<KeyValuePair<int, string>>();
            if (list != null && list.Any()) {
                for (int i = 0; i < list.Count; i++) {
                    Employee_info importInfo = list[i];
                    Message message = new Message();
                    // checkEmployeeInfo fills message only when it returns false.
                    bool result = checkEmployeeInfo(importInfo, message, list);
                    if (!result) {
                        listError.Add(new KeyValuePair<int, string>(i, message.Content));
                    }
                }
            }

            return listError;
        }

        /// <summary>
        /// Applies the checks in a fixed order and returns at the first failure, so a row reports
        /// only one problem even if it has several.
        /// </summary>
        private bool checkEmployeeInfo(Employee_info info, Message message, List<Employee_info> list) {
            string name = string.Empty;
            string strMessage = string.Empty;
            // The reader trims every cell, so a blank required cell arrives as an empty string and
            // fails here.
            if (string.Empty == info.employeeCode || string.Empty == info.name ||
                string.Empty == info.joiningDate || string.Empty == info.sex) {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_OK_EMPLOYEE", true);
                return false;
            }
            name = BaseSingleton<LanguageManager>.Instance.getLanguage("JOINING_DATE", true);
            if (!IOCommonUtils.IsFormatDateTime(info.joiningDate)) {
                message.Content = name + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_25", true);
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("RESIGN_DATE", true);
            // The resign date is optional and is format-checked only when present.
            if (!string.IsNullOrEmpty(info.resignDate) && !IOCommonUtils.IsFormatDateTime(info.resignDate)) {
                message.Content = name + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_25", true);
                return false;
            }
            DateTime joiningDate = IOCommonUtils.ConvertToDateTime(info.joiningDate);
            // The Today fallback avoids converting an empty string, but the next comparison runs
            // only when a resign date was given.
            DateTime resignDate = string.IsNullOrEmpty(info.resignDate) ? DateTime.Today : IOCommonUtils.ConvertToDateTime(info.resignDate);
            // Equal dates fail too: joining and resigning on the same day is rejected because of
            // the >= comparison.
            if (string.Empty != info.resignDate && joiningDate >= resignDate) {
                message.Content = "[" + info.employeeCode + " : " + info.name + "] " + BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_WRONG_JOINING_DATE_RESIGN_DATE", true);
                return false;
            }
            name = BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_CODE", true);
            // checkValueColumnLength returns an empty string when the value fits, otherwise a
            // ready-made message. The limits differ by field; for example, sex must be a single
            // character.
            strMessage = checkValueColumnLength(name, info.employeeCode, 100);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("NAME", true);
            strMessage = checkValueColumnLength(name, info.name, 100);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("SEX", true);
            strMessage = checkValueColumnLength(name, info.sex, 1);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("ID_NUMBER", true);
            strMessage = checkValueColumnLength(name, info.idNumber, 50);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_CD", true);
            strMessage = checkValueColumnLength(name, info.departmentCD, 20);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("MOBILE_PHONE", true);
            strMessage = checkValueColumnLength(name, info.mobilePhone, 50);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_NAME", true);
            strMessage = checkValueColumnLength(name, info.bankName, 100);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_ACCOUNT_NUMBER", true);
            strMessage = checkValueColumnLength(name, info.bankAccountNumber, 100);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("ADDRESS", true);
            strMessage = checkValueColumnLength(name, info.address, 100);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("PERMANENT_ADDRESS", true);
            strMessage = checkValueColumnLength(name, info.permanentAddress, 100);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("EMAIL", true);
            strMessage = checkValueColumnLength(name, info.email, 50);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("PERSONAL_TAX_CODE", true);
            strMessage = checkValueColumnLength(name, info.personalTaxCode, 50);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            name = BaseSingleton<LanguageManager>.Instance.getLanguage("PERSONAL_INSURANCE_CODE", true);
            strMessage = checkValueColumnLength(name, info.personalInsuranceCode, 50);
            if (strMessage != string.Empty) {
                message.Content = strMessage;
                return false;
            }

            // Repeats inside the file are checked first, then the code is compared with the
            // employees already in the database.
            if (!checkDuplicateEmployeeCode(info.employeeCode, list, message)) return false;
            // If the existing-employee table was never loaded, every row is rejected at this
            // point.
            if (dataTable == null) return false;
            // An exact string compare against every stored code means a row that matches an
            // existing employee is rejected, so the import can only add new codes.
            foreach (DataRow row in dataTable.Rows) {
                string employeeCode = row["EMPLOYEE_CODE"].ToString();
                if (employeeCode == info.employeeCode) {
                    message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Counts rows with the same code, the row itself included, and fails once the count
        /// reaches 2. For codes E1, E2, E1, checking E1 fails at the third entry, so both E1 rows
        /// are reported.
        /// </summary>
        private bool checkDuplicateEmployeeCode(string employeeCode, List<Employee_info> list, Message message) {
            if (list != null && list.Any()) {
                int totalCount = 0;
                foreach (Employee_info info in list) {
                    if (employeeCode == info.employeeCode) {
                        totalCount++;
                    }
                    if (totalCount >= 2) {
                        message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_HAVE_MONTH_SALARY_INFO", true);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 社員情報を登録或い更新クラス
        /// </summary>
        /// <param name="pcsType"></param>
        /// <param name="employeeInfo"></param>
        private void saveEmployeeInfo(string pcsType, Employee_info employeeInfo) {
            // An empty pcsType makes the call a no-op, with neither the save nor the log entry.
            if (string.Empty == pcsType) {
                return;
            }
            // Runs the save procedure on the company database, passing pcsType followed by every
            // field in the order the procedure expects.
            BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetEmployee_info,
                                Net_DB.Net_DB_Company,
                                pcsType,
                                employeeInfo.employeeNo,
                                employeeInfo.employeeCode,
                                employeeInfo.name,
                                employeeInfo.joiningDate,
                                employeeInfo.resignDate,
                                employeeInfo.sex,
                                employeeInfo.idNumber,
                                employeeInfo.departmentCD,
                                employeeInfo.mobilePhone,
                                employeeInfo.bankName,
                                employeeInfo.bankAccountNumber,
                                employeeInfo.address,
                                employeeInfo.permanentAddress,
                                employeeInfo.email,
                                employeeInfo.personalTaxCode,
                                employeeInfo.personalInsuranceCode,
                                employeeInfo.isDel);

            // Builds the SQL text for the same call with the same arguments, to be stored by the
            // log procedure.
            string sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_SetEmployee_info, pcsType,
                                employeeInfo.employeeNo,
                                employeeInfo.employeeCode,
                                employeeInfo.name,
                                employeeInfo.joiningDate,
                                employeeInfo.resignDate,
                                employeeInfo.sex,
                                employeeInfo.idNumber,
                                employeeInfo.departmentCD,
                                employeeInfo.mobilePhone,
                                employeeInfo.bankName,
                                employeeInfo.bankAccountNumber,
                                employeeInfo.address,
                                employeeInfo.permanentAddress,
                                employeeInfo.email,
                                employeeInfo.personalTaxCode,
                                employeeInfo.personalInsuranceCode,
                                employeeInfo.isDel);
            // Backslashes are escaped before double quotes so the SQL can sit inside a
            // double-quoted literal. Reversing the order would double the backslashes added for
            // the quotes. For example, a\"b becomes a\\\"b. A null SQL string is logged as empty.
            sql = "call setLogDataInput(\"" + (sql ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\", '0');";
            BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
        }
        /// <summary>
        /// 社員情報をクエリするクラス
        /// </summary>
        /// <returns></returns>
        private DataTable dataTable = null;
        /// <summary>
        /// Reads every employee through the get procedure and keeps the raw first table in
        /// dataTable for the code check. A null date column gives an empty ToString result, so the
        /// DateTime cast is skipped and the field is set to an empty string.
        /// </summary>
        private List<Employee_info> getListEmployeeInfo() {
            List<Employee_info> datas = new List<Employee_info>();
            DateTime dateTime = new DateTime();
            try {
                // An empty string is passed as the procedure argument.
                DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetEmployee_info, Net_DB.Net_DB_Company, string.Empty);
                if (dataSet != null && dataSet.Tables.Count > 0) {
                    // If the query throws before this point, dataTable keeps its previous value,
                    // which is null on a first run.
                    dataTable = dataSet.Tables[0];
                    foreach (DataRow row in dataSet.Tables[0].Rows) {
                        Employee_info info = new Employee_info();
                        info.employeeNo = row["EMPLOYEE_NO"].ToString().ToInt32();
                        info.employeeCode = row["EMPLOYEE_CODE"].ToString();
                        info.name = row["NAME"].ToString();
                        if (string.Empty != row["JOINING_DATE"].ToString()) {
                            dateTime = (DateTime)row["JOINING_DATE"];
                            info.joiningDate = Common.DateTimeToString(dateTime);
                        } else {
                            info.joiningDate = string.Empty;
                        }
                        if (string.Empty != row["RESIGN_DATE"].ToString()) {
                            dateTime = (DateTime)row["RESIGN_DATE"];
                            info.resignDate = Common.DateTimeToString(dateTime);
                        } else {
                            info.resignDate = string.Empty;
                        }
                        info.sex = row["SEX"].ToString();
                        info.idNumber = row["ID_NUMBER"].ToString();
                        info.departmentCD = row["DEPARTMENT_CD"].ToString();
                        info.mobilePhone = row["MOBILE_PHONE"].ToString();
                        info.bankName = row["BANK_NAME"].ToString();
                        info.bankAccountNumber = row["BANK_ACCOUNT_NUMBER"].ToString();
                        info.address = row["ADDRESS"].ToString();
                        info.permanentAddress = row["PERMANENT_ADDRESS"].ToString();
                        info.email = row["EMAIL"].ToString();
                        info.personalTaxCode = row["PERSONAL_TAX_CODE"].ToString();
                        info.personalInsuranceCode = row["PERSONAL_INSURANCE_CODE"].ToString();
                        info.isDel = row["IS_DEL"].ToString();
                        datas.Add(info);
                    }
                }
            } catch (Exception ex) {
                memoEditWindowStatus.Text += ex.Message + "\r\n";
            }
            return datas;
        }

        /// <summary>
        /// インポートの値を変換クラス
        /// </summary>
        /// <param name="listImport"></param>
        /// <returns></returns>
        private List<Employee_info> convertListInsertValue(List<Employee_info> listImport) {
            // Builds converted copies, so the objects read from the sheet are never changed. A
            // null or empty input gives an empty list.
            List<Employee_info> list = new List<Employee_info>();
            if (listImport != null && listImport.Any()) {
                foreach (Employee_info importInfo in listImport) {
                    Employee_info info = convertValue(importInfo);
                    list.Add(info);
                }
            }
            return list;
        }

        /// <summary>
        /// Copies every field into a new Employee_info, except that the dates are parsed and
        /// written back through Common.DateTimeToString. This puts them in the same form that
        /// getListEmployeeInfo produces for stored rows.
        /// </summary>
        private Employee_info convertValue(Employee_info importInfo) {
            Employee_info info = new Employee_info();
            info.employeeNo = importInfo.employeeNo;
            info.employeeCode = importInfo.employeeCode;
            info.name = importInfo.name;
            DateTime joiningDate = IOCommonUtils.ConvertToDateTime(importInfo.joiningDate);
            // Today is only a placeholder for an empty source; the next statement writes
            // resignDate only when the source was not empty.
            DateTime resignDate = string.IsNullOrEmpty(importInfo.resignDate) ? DateTime.Today : IOCommonUtils.ConvertToDateTime(importInfo.resignDate);
            info.joiningDate = Common.DateTimeToString(joiningDate);
            // When the sheet had no resign date, the field keeps the default value of a new
            // Employee_info.
            if (importInfo.resignDate != string.Empty) info.resignDate = Common.DateTimeToString(resignDate);
            info.sex = importInfo.sex;
            info.idNumber = importInfo.idNumber;
            info.departmentCD = importInfo.departmentCD;
            info.mobilePhone = importInfo.mobilePhone;
            info.bankName = importInfo.bankName;
            info.bankAccountNumber = importInfo.bankAccountNumber;
            info.address = importInfo.address;
            info.permanentAddress = importInfo.permanentAddress;
            info.email = importInfo.email;
            info.personalTaxCode = importInfo.personalTaxCode;
            info.personalInsuranceCode = importInfo.personalInsuranceCode;
            info.isDel = importInfo.isDel;
            return info;
        }
    }
}
