/*
 * Imports staff salary rows for one salary period from an Excel sheet into the company database.
 * processImportData first shows frmStaffSalarySearchInfo, whose callback GetStaffSalaryExportInfo
 * fills companySalaryNo and showYearMonth. Those two fields then drive the month filter in
 * getDataFromExcel and the existing-record check in checkEmployeeSalary. The rows read are
 * validated by checkListImport, and a single failing row stops the whole import, with its messages
 * shown in the status memo. Only when every row passes does a background STA thread convert the
 * rows, compute allowance totals and save each one, posting status text back to the UI through
 * BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AccountManager.Forms.InformationManagement.CommonUtils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Utils;
using Excel = Microsoft.Office.Interop.Excel;
using Global = AccountManager.Common;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class StaffSalaryInfoImportClass :ImportExcelBaseClass
    {
        #region Field

        //社員給与期間番号
        private int companySalaryNo;
        /// <summary>
        /// Display text of the period chosen in the dialog, set by GetStaffSalaryExportInfo.
        /// getDataFromExcel keeps a row only when its rebuilt "MM/yyyy" string equals this text
        /// exactly.
        /// </summary>
        private string showYearMonth;

        /// <summary>
        /// Number of columns read per row, A through W. Letters are built as single characters from
        /// 'A', so this count only works while it stays at 26 or below.
        /// </summary>
        private readonly int STAFF_SALARY_FINAL_USED_COLUMN = 23;
        /// <summary>
        /// Loaded once, when the instance is created. getValue looks up employee codes from the
        /// sheet here, both in validation and in conversion, so employees added after construction
        /// are not found by this instance.
        /// </summary>
        private List<KeyValuePair<string, string>> listEmployeeCodeNo = ExplainInfoUtils.getEmployeeCodeNo();

        //進捗バー
        private ProgressBarControl progressBarControl;
        /// <summary>
        /// Status log that every step appends to. The worker thread writes to it only through
        /// BeginInvoke.
        /// </summary>
        private MemoEdit memoEditWindowStatus;
        private GroupControl gcProgressBar;

        /// <summary>
        /// Owning form. Its ProcessFinished flag is set to false when the worker starts and back to
        /// true when it ends.
        /// </summary>
        private frmFileIOManagement frmExcelIE;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Stores the UI controls that the import reports progress and status to. No work starts
        /// until processImportData is called.
        /// </summary>
        public StaffSalaryInfoImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;

            this.frmExcelIE = frmExcelIE;
        }

        #endregion

        /// <summary>
        /// Runs the import on the UI thread up to validation, then hands saving to a new thread and
        /// returns without waiting for it. The dialog must run first, because its callback sets the
        /// period fields that both the Excel filter and the database check depend on.
        /// </summary>
        public void processImportData(String fileName)
        {
            // getDataFromExcel switches this thread to en-US, so the original culture is saved
            // here and put back in the finally block.
            System.Globalization.CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                DateTime dateTimeNow;

                frmStaffSalarySearchInfo frm = new frmStaffSalarySearchInfo();
                // The callback copies the selected period into companySalaryNo and showYearMonth
                // before the dialog closes.
                frm.delegateGetInfo += GetStaffSalaryExportInfo;
                frm.ShowDialog();
                // A cancelled or closed dialog ends the import before any file is opened.
                if (frm.IsClose) return;

                //プログレスバーの初期化
                progressBarReset(progressBarControl);
                List<Employee_Salary_Import> listImport = new List<Employee_Salary_Import>();

                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage(@"ACCESS_MENU_NAME_45") + ": " +
                  BaseSingleton<LanguageManager>.Instance.getLanguage(@"FILE_MANAGER_01") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage(@"FILE_MANAGER_11") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                //Excelデータ読込
                Global.ShowWaitForm(null);
                // The try/finally closes the wait form even when reading Excel throws. The
                // exception then reaches the outer catch and is logged to the memo.
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Global.CloseWaitForm();
                }

                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage(@"FILE_MANAGER_13") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                //読み込み完了、リストチェック
                Global.ShowWaitForm(null);
                // Each entry pairs a row's position in the filtered list (not its Excel row
                // number) with the first error found for that row.
                List<KeyValuePair<int, string>> listIndex = checkListImport(listImport);
                Global.CloseWaitForm();

                // Validation is all-or-nothing: if any row fails, the errors are shown and nothing
                // is saved.
                if (listIndex.Any())
                {
                    showMessageCheckImportValue(memoEditWindowStatus, listIndex);
                    memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage(@"FILE_MANAGER_17") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    return;
                }

                // Saving runs off the UI thread, so the window stays responsive. Every UI change
                // inside the thread is posted with BeginInvoke; it is not written directly.
                var ostThread = new Thread(() =>
                {
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = false));
                    dateTimeNow = DateTime.Now;

                    memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage(@"FILE_MANAGER_16") +
                                " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));

                    gcProgressBar.BeginInvoke(
                     new Action(
                         () => gcProgressBar.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(@"FILE_MANAGER_03")));

                    // An exception inside this try stops the loop. Rows saved before the failure
                    // stay in the database, because the shown code has no rollback.
                    try
                    {
                    //リスト[Employee_Salary_Import]⇒[Employee_Salary]変換
                    List<Employee_Salary> listEmployeeSalary = convertListInsertValue(listImport);
                    // Sizes the progress bar to the number of rows before the loop. Each saved row
                    // then advances it by one step.
                    progressBarInit(progressBarControl, listEmployeeSalary.Count);

                    if (listEmployeeSalary != null && listEmployeeSalary.Any())
                    {
                        for (int i = 0; i < listEmployeeSalary.Count; i++)
                        {
                            var employeeSalary = listEmployeeSalary[i];
                            // Process type passed to saveEmployeeSalary and on to the stored
                            // procedure. saveEmployeeSalary does nothing when this is empty.
                            const string pcsType = "1";

                            saveEmployeeSalary(pcsType, employeeSalary);

                            progressBarPerform(progressBarControl);

                            // The completion message is posted once, after the last row is saved.
                            // For example, with 3 rows it is posted when i == 2.
                            if (i == listEmployeeSalary.Count - 1)
                            {
                                dateTimeNow = DateTime.Now;

                                memoEditWindowStatus.BeginInvoke(
                                    new Action(
                                        () =>
                                        memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage(@"FILE_MANAGER_17") +
                                                                     " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                            }

                        }
                    }
                    else
                    {
                        // With no matching rows (for example, none in the chosen month), the
                        // completion message is still written, so the log always shows an end.
                        memoEditWindowStatus.BeginInvoke(
                          new Action(
                              () =>
                              memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage(@"FILE_MANAGER_17") +
                                                            " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                    }
                    }
                    catch (Exception ex)
                    {
                        // The exception is captured by the lambda and shown in the memo, and it is
                        // also written to the trace log.
                        memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += ex.Message + "\r\n"));
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                    }

                    // Posted after the loop or after the catch, so the form's flag returns to true
                    // whether the save succeeded or failed.
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = true));
                });

                // The worker is created as a single-threaded apartment thread before it is
                // started; SetApartmentState has to be called before Start.
                ostThread.SetApartmentState(ApartmentState.STA);
                ostThread.Start();
            }
            catch (Exception ex)
            {
                // Catches failures on the UI-thread part, such as the dialog, reading Excel and
                // validation. Errors inside the worker are handled by the worker's own catch.
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }

        //Excel読み込み
        private List<Employee_Salary_Import> getDataFromExcel(string filePath)
        {
            // Receives only rows whose year-month matches showYearMonth. Other rows are dropped
            // here without being validated or reported.
            List<Employee_Salary_Import> list = new List<Employee_Salary_Import>();

            // Setting en-US makes the cell Text, dates and numbers format the same way on every
            // machine. This change stays on the calling thread, which is the UI thread, until
            // processImportData ends.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

            //Creation of excel application
            Excel.Application ExcelApp = new Excel.Application();
            try
            {

            //Creation of workbook in excel application
            Excel.Workbook ExcelWB = ExcelApp.Workbooks.Open(filePath, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing);

            ExcelApp.Visible = false;

            //Creation of workSheet in workBook
            Excel.Worksheet ExcelWS = (Excel.Worksheet)ExcelWB.Sheets[1];
            // Only the first worksheet is read (Sheets is 1-based). Its used range gives the row
            // count for the loop.
            Excel.Range excelRange = ExcelWS.UsedRange;

            int rowCount = excelRange.Rows.Count;

            int j = 0;

            // Starts at row 2, so row 1 is treated as a header and never read.
            for (int i = 2; i <= rowCount; i++)
            {
                // Stops at the first row for which checkEmptyRowInSheet returns true. Rows below
                // that point are never read, even if they hold data.
                if (checkEmptyRowInSheet(ExcelWS, i, STAFF_SALARY_FINAL_USED_COLUMN)) break;

                Employee_Salary_Import import = new Employee_Salary_Import();

                for (int colIndex = 0; colIndex < STAFF_SALARY_FINAL_USED_COLUMN; colIndex++)
                {
                    Excel.Range range;

                    // j counts the rows read and is increased once per row, at column 0. j + 1
                    // therefore tracks i: on the first pass j becomes 1 and cells A2..W2 are read.
                    if (colIndex == 0)
                    {
                        j++;
                        range = excelRange.get_Range("A" + (j + 1), Type.Missing);
                    }
                    else
                    {
                        // Column letter from the index: 65 is 'A', so colIndex 1 gives 'B' and
                        // colIndex 22 gives 'W', the last of the 23 columns.
                        char colTitle = (char)(65 + colIndex);
                        range = excelRange.get_Range(colTitle + (j + 1).ToString(), Type.Missing);
                    }

                    // Each cell's displayed Text is stored trimmed, as a string. Numbers stay
                    // unparsed until checkEmployeeSalary validates them and convertValue converts
                    // them.
                    switch (colIndex)
                    {
                        case 0:
                            import.employeeCode = range.Text.ToString().Trim(); break;
                        case 1:
                            import.employeeType = range.Text.ToString().Trim(); break;
                        case 2:
                            import.probationPeriod = range.Text.ToString().Trim(); break;
                        case 3:
                            import.foreigner = range.Text.ToString().Trim(); break;
                        case 4:
                            import.currency = range.Text.ToString().Trim(); break;
                        case 5:
                            import.employeeMealAllowance = range.Text.ToString().Trim(); break;
                        case 6:
                            import.grossOrNet = range.Text.ToString().Trim(); break;
                        case 7:
                            import.numberOfDependent = range.Text.ToString().Trim(); break;
                        case 8:
                            import.mealAllowance = range.Text.ToString().Trim(); break;
                        case 9:
                            import.oilAllowance = range.Text.ToString().Trim(); break;
                        case 10:
                            import.telephoneAllowance = range.Text.ToString().Trim(); break;
                        case 11:
                            import.housingAllowance = range.Text.ToString().Trim(); break;
                        case 12:
                            import.uniformAllowance = range.Text.ToString().Trim(); break;
                        case 13:
                            import.hardAllowance = range.Text.ToString().Trim(); break;
                        case 14:
                            import.industriousAllowance = range.Text.ToString().Trim(); break;
                        case 15:
                            import.movingAllowance = range.Text.ToString().Trim(); break;
                        case 16:
                            import.harmfulAllowance = range.Text.ToString().Trim(); break;
                        case 17:
                            import.seniorityAllowance = range.Text.ToString().Trim(); break;
                        case 18:
                            import.otherAllowance = range.Text.ToString().Trim(); break;
                        case 19:
                            import.monthLeave = range.Text.ToString().Trim(); break;
                        case 20:
                            import.grossSalary = range.Text.ToString().Trim(); break;
                        case 21:
                            import.bonus = range.Text.ToString().Trim(); break;
                        case 22:
                            import.yearMonth = range.Text.ToString().Trim(); break;

                    }
                }

                // Rows whose year-month cell does not pass IsFormatYearMonth are skipped before
                // any comparison is made.
                if (IOCommonUtils.IsFormatYearMonth(import.yearMonth))
                {
                    // The cell gets "01/" in front so it can be turned into a date, which is then
                    // rebuilt as a two-digit month and a four-digit year. A date in March 2020
                    // gives "03/2020", and that string must equal showYearMonth for the row to be
                    // kept.
                    var tm = IOCommonUtils.ConvertToDateTime("01/" + import.yearMonth);
                    var yearMonth = string.Format("{0}/{1}", tm.Month.ToString().PadLeft(2, '0'), tm.Year.ToString());

                    if (yearMonth == showYearMonth)
                        list.Add(import);
                }
            }

            }
            finally
            {
                // Excel is closed also when an exception is thrown earlier, so the Excel process
                // does not stay open.
                ExcelApp.Workbooks.Close();
                // Workbooks.Close closes every workbook in this Excel instance before Quit ends
                // the application.
                ExcelApp.Quit();
            }
         
            return list;
        }

        #region 単一取り込みファイルチェック

        /// <summary>
        /// Returns an empty list when the input is null or empty, so processImportData treats that
        /// case as valid and goes on to the save thread.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<Employee_Salary_Import> list)
        {
            var listStr = new List<KeyValuePair<int, string>>();

            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var item = list[i];
                    // A new Message for each row, so an error text from one row cannot carry over
                    // to the next.
                    Message msg = new Message();
                    // The whole list is passed in, so the check can count duplicate employee codes
                    // across the import.
                    if (!checkEmployeeSalary(item, msg, list))
                    {
                        listStr.Add(new KeyValuePair<int, string>(i, msg.Content));
                    }
                }
            }
            return listStr;
        }

        /// <summary>
        /// チェックする
        /// チェックがOKの場合：true
        /// チェックがNGの場合：false
        /// </summary>
        private bool checkEmployeeSalary(Employee_Salary_Import info, Message message, List<Employee_Salary_Import> list)
        {
            // Cell text is trimmed when read, so a cell holding only spaces also counts as
            // missing.
            if (string.Empty == info.employeeCode)
            {
                //required
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage(@"MSG_NOT_OK_EMPLOYEE");
                return false;
            }

            //社員CD
            var empNo = getValue(info.employeeCode, listEmployeeCodeNo);
            // An empty result from getValue means the code was not found in listEmployeeCodeNo.
            // The same message as for a missing code is used.
            if (string.Empty == empNo)
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage(@"MSG_NOT_OK_EMPLOYEE");
                return false;
            }

            string columnName = string.Empty;
            string columnCheck = string.Empty;

            //社員区分
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_TYPE");
            // Passes 1 as the length argument. Any non-empty string that comes back is taken as
            // the ready-made error message for this column.
            columnCheck = checkValueColumnLength(columnName, info.employeeType, 1);
            if (columnCheck != string.Empty)
            {
                message.Content = columnCheck;
                return false;
            }

            //見習い期間中
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("PROBATION_PERIOD");
            columnCheck = checkValueColumnLength(columnName, info.probationPeriod, 1);
            if (columnCheck != string.Empty)
            {
                message.Content = columnCheck;
                return false;
            }
            //外国人
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("FOREIGNER");
            columnCheck = checkValueColumnLength(columnName, info.foreigner, 1);
            if (columnCheck != string.Empty)
            {
                message.Content = columnCheck;
                return false;
            }
            //通貨
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("CURRENCY");
            columnCheck = checkValueColumnLength(columnName, info.currency, 1);
            if (columnCheck != string.Empty)
            {
                message.Content = columnCheck;
                return false;
            }
            //食事手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_MEAL_ALLOWANCE");
            columnCheck = checkValueColumnLength(columnName, info.employeeMealAllowance, 1);
            if (columnCheck != string.Empty)
            {
                message.Content = columnCheck;
                return false;
            }
            //額面、手取り
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("GROSS_OR_NET");
            columnCheck = checkValueColumnLength(columnName, info.grossOrNet, 1);
            if (columnCheck != string.Empty)
            {
                message.Content = columnCheck;
                return false;
            }
            //適格者人数
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("NUMBER_OF_DEPENDENT");
            // The dependents column must parse as an integer, while the amount columns below must
            // parse as decimals; each uses its own message key.
            if (!IOCommonUtils.IsInt(info.numberOfDependent))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_23");
                return false;
            }
            //食事手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("MEAL_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.mealAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //オイル手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("OIL_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.oilAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //電話手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("TELEPHONE_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.telephoneAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //住宅手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("HOUSING_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.housingAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //制服手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("UNIFORM_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.uniformAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //ハードワーク手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("HARD_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.hardAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //皆勤手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("INDUSTRIOUS_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.industriousAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //住み替え手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("MOVING_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.movingAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //有害手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("HARMFUL_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.harmfulAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //年功手当
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("SENIORITY_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.seniorityAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //その他
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("OTHER_ALLOWANCE");
            if (!IOCommonUtils.IsDouble(info.otherAllowance))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }

            //月給
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("MONTH_LEAVE");
            // monthLeave is checked as a decimal like the amounts. It is later rounded to one
            // decimal place, not to a whole number.
            if (!IOCommonUtils.IsDouble(info.monthLeave))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //月総支給額
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_GROSS_SALARY");
            if (!IOCommonUtils.IsDouble(info.grossSalary))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }
            //同額
            columnName = BaseSingleton<LanguageManager>.Instance.getLanguage("BONUS");
            if (!IOCommonUtils.IsDouble(info.bonus))
            {
                message.Content = columnName + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_27");
                return false;
            }

            //社員CD重複
            if (!checkDuplicateProductUnitNM(info.employeeCode, list, message))
            {
                return false;
            }
            //DBを参考してチェックする

            Net_Define pcs = Net_Define.Net_GetEmployee_Salary;
            Net_DB con = Net_DB.Net_DB_Company;

            // Fetches the salary table for the selected period again for every row being
            // validated.
            DataTable dataTable = getDataToDataTable(pcs, con, companySalaryNo);

            // A null table fails the row without setting message.Content, so its entry in the
            // error list has no specific text.
            if (dataTable == null) return false;

            // The filter values are built into the Select string. empNo is an employee number from
            // the lookup and companySalaryNo is an int.
            var dr = dataTable.Select("COMPANY_SALARY_NO='" + companySalaryNo + "'" + " AND EMPLOYEE_NO='" + empNo + "'");

            // Any existing row for this employee in the selected period blocks the import, so a
            // row is never overwritten by this path.
            if (dr != null && dr.Length > 0)
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage(@"MSG_DUPLICATE_INPUT_EMPLOYEE_SALARY");
                return false;
            }
            return true;
        }

        /// <summary>
        /// DBに変換する
        /// </summary>
        private void saveEmployeeSalary(string pcsType, Employee_Salary employeeSalary)
        {
            // pcsType is also sent on as the first procedure argument after the procedure id.
            if (string.Empty == pcsType) return;

            // Builds the SQL text of the same call, with the same arguments, only so it can be
            // logged below. The actual write is the execute call that follows.
            string args = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_SetEmployee_Salary
                , pcsType
                , employeeSalary.employeeSalaryNo
                , employeeSalary.companySalaryNo
                , employeeSalary.employeeNo
                , employeeSalary.employeeType
                , employeeSalary.probationPeriod
                , employeeSalary.foreigner
                , employeeSalary.currency
                , employeeSalary.employeeMealAllowance
                , employeeSalary.grossOrNet
                , employeeSalary.numberOfDependent
                , Math.Round(employeeSalary.mealAllowance, 0)
                , Math.Round(employeeSalary.oilAllowance, 0)
                , Math.Round(employeeSalary.telephoneAllowance, 0)
                , Math.Round(employeeSalary.housingAllowance, 0)
                , Math.Round(employeeSalary.uniformAllowance, 0)
                , Math.Round(employeeSalary.hardAllowance, 0)
                , Math.Round(employeeSalary.industriousAllowance, 0)
                , Math.Round(employeeSalary.movingAllowance, 0)
                , Math.Round(employeeSalary.harmfulAllowance, 0)
                , Math.Round(employeeSalary.seniorityAllowance, 0)
                , Math.Round(employeeSalary.otherAllowance, 0)
                , Math.Round(employeeSalary.totalAllowance, 0)
                , Math.Round(employeeSalary.monthLeave, 1)
                , Math.Round(employeeSalary.grossSalary, 0)
                , Math.Round(employeeSalary.bonus, 0)
                , Math.Round(employeeSalary.totalBonusAllowances, 0)
                , employeeSalary.isDel
                );

            // Amounts are rounded to whole numbers and monthLeave to one decimal place. Math.Round
            // defaults to rounding halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetEmployee_Salary, Net_DB.Net_DB_Company
                , pcsType

            , employeeSalary.employeeSalaryNo
            , employeeSalary.companySalaryNo
            , employeeSalary.employeeNo
            , employeeSalary.employeeType
            , employeeSalary.probationPeriod
            , employeeSalary.foreigner
            , employeeSalary.currency
            , employeeSalary.employeeMealAllowance
            , employeeSalary.grossOrNet
            , employeeSalary.numberOfDependent
            , Math.Round(employeeSalary.mealAllowance, 0)
            , Math.Round(employeeSalary.oilAllowance, 0)
            , Math.Round(employeeSalary.telephoneAllowance, 0)
            , Math.Round(employeeSalary.housingAllowance, 0)
            , Math.Round(employeeSalary.uniformAllowance, 0)
            , Math.Round(employeeSalary.hardAllowance, 0)
            , Math.Round(employeeSalary.industriousAllowance, 0)
            , Math.Round(employeeSalary.movingAllowance, 0)
            , Math.Round(employeeSalary.harmfulAllowance, 0)
            , Math.Round(employeeSalary.seniorityAllowance, 0)
            , Math.Round(employeeSalary.otherAllowance, 0)
            , Math.Round(employeeSalary.totalAllowance, 0)
            , Math.Round(employeeSalary.monthLeave, 1)
            , Math.Round(employeeSalary.grossSalary, 0)
            , Math.Round(employeeSalary.bonus, 0)
            , Math.Round(employeeSalary.totalBonusAllowances, 0)
            , employeeSalary.isDel);

            // Backslashes are doubled first, then double quotes are escaped, so the text fits in
            // the double-quoted literal below. Reversing the order would double the backslashes
            // added for the quotes: a"b becomes a\"b with this order, but a\\"b with the other.
            string escapedArgs = (args ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
            // Passes the logged call text to setLogDataInput, with '0' as its second argument.
            string runSql = "call setLogDataInput(\"" + escapedArgs + "\", '0');";
            BaseSingleton<Net_Procedur>.Instance.execute(runSql, Net_DB.Net_DB_Company);
        }


        /// <summary>
        /// 取込データ内容の社員CD重複チェック
        /// 重複していない場合：true
        /// 重複している場合：false
        /// </summary>
        private bool checkDuplicateProductUnitNM(string employeeCode, List<Employee_Salary_Import> list, Message message)
        {
            if (list != null && list.Any())
            {
                int count = 0;
                foreach (var item in list)
                {
                    if (String.Compare(employeeCode, item.employeeCode, true) == 0)
                    {
                        count++;
                    }

                    // Returns as soon as the second match is seen, without scanning the rest of
                    // the list.
                    if (count < 2) continue;

                    message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage(@"MSG_DUPLICATE_INPUT_EMPLOYEE_SALARY") + "(in excel file)";
                    return false;
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Reads every row of employee_salary_info into Employee_Salary objects. Column names must
        /// match the fields read below.
        /// </summary>
        private List<Employee_Salary> getListEmployeeSalary()
        {
            List<Employee_Salary> listEmployeeSalary = new List<Employee_Salary>();

            try
            {
                String sql = "select * from employee_salary_info";

                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);

                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Employee_Salary info = new Employee_Salary();

                        info.employeeSalaryNo = StringEx.ToInt32(dr[@"EMPLOYEE_SALARY_NO"].ToString());
                        info.companySalaryNo = StringEx.ToInt32(dr[@"COMPANY_SALARY_NO"].ToString());
                        info.employeeNo = StringEx.ToInt32(dr[@"EMPLOYEE_NO"].ToString());
                        info.employeeType = dr[@"EMPLOYEE_TYPE"].ToString();
                        info.probationPeriod = dr[@"PROBATION_PERIOD"].ToString();
                        info.foreigner = dr[@"FOREIGNER"].ToString();
                        info.currency = dr[@"CURRENCY"].ToString();
                        info.employeeMealAllowance = dr[@"EMPLOYEE_MEAL_ALLOWANCE"].ToString();
                        info.grossOrNet = dr[@"GROSS_OR_NET"].ToString();
                        info.numberOfDependent = StringEx.ToInt32(dr[@"NUMBER_OF_DEPENDENT"].ToString());
                        info.mealAllowance = Global.AsDouble(dr[@"MEAL_ALLOWANCE"].ToString());
                        info.oilAllowance = Global.AsDouble(dr[@"OIL_ALLOWANCE"].ToString());
                        info.telephoneAllowance = Global.AsDouble(dr[@"TELEPHONE_ALLOWANCE"].ToString());
                        info.housingAllowance = Global.AsDouble(dr[@"HOUSING_ALLOWANCE"].ToString());
                        info.uniformAllowance = Global.AsDouble(dr[@"UNIFORM_ALLOWANCE"].ToString());
                        info.hardAllowance = Global.AsDouble(dr[@"HARD_ALLOWANCE"].ToString());
                        info.industriousAllowance = Global.AsDouble(dr[@"INDUSTRIOUS_ALLOWANCE"].ToString());
                        info.movingAllowance = Global.AsDouble(dr[@"MOVING_ALLOWANCE"].ToString());
                        info.harmfulAllowance = Global.AsDouble(dr[@"HARMFUL_ALLOWANCE"].ToString());
                        info.seniorityAllowance = Global.AsDouble(dr[@"SENIORITY_ALLOWANCE"].ToString());
                        info.otherAllowance = Global.AsDouble(dr[@"OTHER_ALLOWANCE"].ToString());
                        info.totalAllowance = Global.AsDouble(dr[@"TOTAL_ALLOWANCE"].ToString());
                        info.monthLeave = Global.AsDouble(dr[@"MONTH_LEAVE"].ToString());
                        info.grossSalary = Global.AsDouble(dr[@"GROSS_SALARY"].ToString());
                        info.bonus = Global.AsDouble(dr[@"BONUS"].ToString());
                        info.totalBonusAllowances = Global.AsDouble(dr[@"TOTAL_BONUS_ALLOWANCE"].ToString());
                        info.isDel = dr[@"IS_DEL"].ToString();

                        listEmployeeSalary.Add(info);
                    }
                }

            }
            catch (Exception ex)
            {
                // On failure the error is appended straight to the memo, so this must run on the
                // UI thread. The rows read before the error are still returned.
                memoEditWindowStatus.Text += ex.Message + "\r\n";
            }
            finally
            {
            }

            return listEmployeeSalary;
        }

        /// <summary>
        /// Converts rows in order, one to one, so list positions match those of the import list.
        /// </summary>
        private List<Employee_Salary> convertListInsertValue(List<Employee_Salary_Import> listImport)
        {
            List<Employee_Salary> list = new List<Employee_Salary>();

            if (listImport != null && listImport.Any())
            {
                foreach (var importInfo in listImport)
                {
                    var info = convertValue(importInfo);
                    list.Add(info);
                }
            }

            return list;
        }


        /// <summary>
        /// Relies on checkEmployeeSalary having passed: the numeric text has already been checked,
        /// and the employee code was found by getValue.
        /// </summary>
        private Employee_Salary convertValue(Employee_Salary_Import importInfo)
        {
            Employee_Salary info = new Employee_Salary();

            //社員給与番号
            info.employeeSalaryNo = 0;

            //社員給与期間番号
            info.companySalaryNo = companySalaryNo;

            //社員番号
            string empNo = getValue(importInfo.employeeCode, listEmployeeCodeNo);
            // Uses the same lookup as validation, so the saved employee number is the one that was
            // checked against the database.
            info.employeeNo = StringEx.ToInt32(empNo);

            //社員区分
            info.employeeType = importInfo.employeeType;

            //見習い期間中
            info.probationPeriod = importInfo.probationPeriod;

            //外国人
            info.foreigner = importInfo.foreigner;

            //通貨
            info.currency = importInfo.currency;

            //食事手当
            info.employeeMealAllowance = importInfo.employeeMealAllowance;

            //額面、手取り
            info.grossOrNet = importInfo.grossOrNet;

            //適格者人数
            info.numberOfDependent = StringEx.ToInt32(importInfo.numberOfDependent);

            //食事手当
            info.mealAllowance = Global.AsDouble(importInfo.mealAllowance);

            //オイル手当
            info.oilAllowance = Global.AsDouble(importInfo.oilAllowance);

            //電話手当
            info.telephoneAllowance = Global.AsDouble(importInfo.telephoneAllowance);

            //住宅手当
            info.housingAllowance = Global.AsDouble(importInfo.housingAllowance);

            //制服手当
            info.uniformAllowance = Global.AsDouble(importInfo.uniformAllowance);

            //ハードワーク手当
            info.hardAllowance = Global.AsDouble(importInfo.hardAllowance);

            //皆勤手当
            info.industriousAllowance = Global.AsDouble(importInfo.industriousAllowance);

            //住み替え手当
            info.movingAllowance = Global.AsDouble(importInfo.movingAllowance);

            //有害手当
            info.harmfulAllowance = Global.AsDouble(importInfo.harmfulAllowance);

            //年功手当
            info.seniorityAllowance = Global.AsDouble(importInfo.seniorityAllowance);

            //その他
            info.otherAllowance = Global.AsDouble(importInfo.otherAllowance);

            //月給
            info.monthLeave = Global.AsDouble(importInfo.monthLeave);

            //月総支給額
            info.grossSalary = Global.AsDouble(importInfo.grossSalary);

            //同額
            info.bonus = Global.AsDouble(importInfo.bonus);

            //削除フラグ
            info.isDel = "0";

            //手当計
            info.totalAllowance = calculateTotalAllowance(info);

            //ボーナス込みの手当計

            info.totalBonusAllowances = calculateTotalBonusAllowance(info);

            // The totals are computed last, because they read the converted amounts and the meal
            // flag from info.
            return info;

        }

        //手当計
        private double calculateTotalAllowance(Employee_Salary info)
        {

            // Adds the ten fixed allowances. Meal allowance counts only when employeeMealAllowance
            // is "1"; grossSalary, monthLeave and bonus are never included. With oil 100, phone 50
            // and meal 30, the total is 180 when the flag is "1" and 150 otherwise.
            double totalAllowance = 0;

            totalAllowance = info.oilAllowance + info.telephoneAllowance + info.housingAllowance
            + info.uniformAllowance + info.hardAllowance + info.industriousAllowance + info.movingAllowance
            + info.harmfulAllowance + info.seniorityAllowance + info.otherAllowance;


            if (info.employeeMealAllowance == "1")
                totalAllowance += info.mealAllowance;

            return totalAllowance;
        }

        /// <summary>
        /// Allowance total plus bonus. With the 180 total above and a bonus of 200, the result is
        /// 380.
        /// </summary>
        private double calculateTotalBonusAllowance(Employee_Salary info)
        {
            double totalAllowance = calculateTotalAllowance(info);
            double bonus = info.bonus;

            return totalAllowance + bonus;
        }

        /// <summary>
        /// Dialog callback. The selected item's EditValue becomes the period number used in the
        /// database, and its display text becomes the filter string for the Excel rows. Both fields
        /// must be set before getDataFromExcel runs.
        /// </summary>
        private void GetStaffSalaryExportInfo(frmStaffSalarySearchInfo frm)
        {
            companySalaryNo = StringEx.ToInt32(frm.lookUpEdit_Salary_YearMonth.EditValue.ToString());
            showYearMonth = frm.lookUpEdit_Salary_YearMonth.Text;
        }

    }
}
