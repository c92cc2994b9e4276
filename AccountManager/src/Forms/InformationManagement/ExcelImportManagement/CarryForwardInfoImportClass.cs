/*
 * Imports opening (carry-forward) debit and credit amounts per account code from the first sheet
 * of an Excel file into the before_states table. processImportData first refuses months found in
 * the closed-month list, then reads the rows, validates each one against acclist_info and numeric
 * parsing, and stops with the messages if any row fails. Only when every row passes are the rows
 * written, on a separate STA thread that posts its status updates back to the controls with
 * BeginInvoke. getDataFromExcel switches the current thread to en-US, and processImportData
 * restores the saved culture in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Utils;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class CarryForwardInfoImportClass : ImportExcelBaseClass
    {
        /// <summary>
        /// Number of leading columns, A to D, looked at when deciding whether a sheet row is empty.
        /// </summary>
        const int CUSTOMER_FINAL_USED_COLUMN = 4;

        ProgressBarControl progressBarControl;
        MemoEdit memoEditWindowStatus;
        GroupControl gcProgressBar;
        frmFileIOManagement frmExcelIE;

        System.Data.DataTable dataTable = null;

        public CarryForwardInfoImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// The order is check closed month, read, validate, then write; a failure in an earlier
        /// step returns before any database write.
        /// </summary>
        public void processImportData(String fileName)
        {
            // Saved because getDataFromExcel sets the thread culture to en-US; the finally block
            // below puts it back.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);
                List<AccountManager.CarryForward_Info> listImport = new List<CarryForward_Info>();

                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_9", true) + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"; //엑셀 파일을 읽고 있는 중입니다.

                Common.ShowWaitForm();
                // VarCARRYFORWARD_YMD is read as yyyyMMdd: the first four characters select the
                // year's closed months, and the first six are matched against close_ymd.
                string year = Common.VarCARRYFORWARD_YMD.Substring(0, 4);
                string criteria = string.Format("close_ymd = '{0}'", Common.VarCARRYFORWARD_YMD.Substring(0, 6));
                var dt = Common.getClosedMonth(year);
                var closedMonthRows = dt.Select(criteria);
                // A matching row means that month is already closed, so the import stops before
                // the file is opened; the finally block still runs.
                if (closedMonthRows.Length > 0)
                {
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT", true) + "\r\n";
                    Common.CloseWaitForm();
                    return;
                }

                try
                {
                    // The inner finally makes sure the wait form closes even when reading the
                    // workbook throws; the exception then reaches the outer catch.
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"; //데이터를 체크하고있습니다.
                Common.ShowWaitForm();
                // Validation runs on this thread while the culture is still en-US, because it is
                // restored only in the outer finally.
                List<KeyValuePair<int, String>> checkedResult = checkListImport(listImport);
                Common.CloseWaitForm();

                // A single failing row rejects the whole file, and nothing is written.
                if (checkedResult.Any())
                {
                    showMessageCheckImportValue(memoEditWindowStatus, checkedResult);

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    return;
                }

                // The database writes run off this thread; the controls are updated only through
                // BeginInvoke, and the outer finally sets ProcessFinished to true as soon as the
                // thread has started.
                Thread thread = new System.Threading.Thread(() =>
                {
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = false));
                    DateTime dateTimeNow = DateTime.Now; //입력시간 측정용도

                    memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n")); //데이터베이스에 삽입하는 중입니다.
                    gcProgressBar.BeginInvoke(new Action(() => gcProgressBar.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03", true))); //데이터 업로드 중
                    progressBarInit(progressBarControl, listImport.Count);

                    try
                    {
                    if (listImport != null && listImport.Any())
                    {
                        // Each row is an update or insert issued through updateData; an exception
                        // stops the loop at that row, and this code does not undo the rows already
                        // written.
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            CarryForward_Info item = listImport[i];
                            updateData(item);
                            progressBarPerform(progressBarControl); //프로그래스바 바가 한칸식 올라감

                            // The completion message is posted only after the last row, so for
                            // three rows it appears once, after index 2.
                            if (i == (listImport.Count - 1))
                            {
                                dateTimeNow = DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                            }
                        }
                    }
                    else
                        memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                    }
                    catch (Exception ee)
                    {
                        // The error is shown and traced; the line after the catch still sets
                        // ProcessFinished back to true.
                        memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + ee.Message + "\r\n"));
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
                    }
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = true));
                });

                // The writes run on a single-threaded apartment thread.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            catch (Exception ee)
            {
                Common.CloseWaitForm();
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + ee.Message + "\r\n";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
            }
            finally
            {
                frmExcelIE.ProcessFinished = true;
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// A'B becomes A''B; null is returned as null.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Upserts one account: an existing before_states row whose ISDEL is not '1' gets its two
        /// amounts replaced; otherwise a row is inserted with the carry-forward date and the
        /// configured user ID.
        /// </summary>
        private void updateData(CarryForward_Info carryForward)
        {
            string StrQry = "SELECT ACC_CD FROM before_states WHERE ACC_CD = '" + escapeSql(carryForward.ACC_CD) + "' AND (ISDEL IS NULL OR ISDEL != '1')";
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(StrQry, Net_DB.Net_DB_Company);

            string qry = string.Empty;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // DEBIT and CREDIT go in unquoted; checkData has already confirmed that they parse
                // as numbers.
                qry = "UPDATE before_states SET DEBIT_ACCMONEY = " + carryForward.DEBIT + ",CREDIT_ACCMONEY = " + carryForward.CREDIT + " WHERE ACC_CD = '" + escapeSql(carryForward.ACC_CD) + "'";
            }
            else
            {
                qry = "INSERT INTO before_states (OPEN_YMD,ACC_CD,DEBIT_ACCMONEY,CREDIT_ACCMONEY,USERID) VALUES ('" + escapeSql(Common.VarCARRYFORWARD_YMD) + "','" + escapeSql(carryForward.ACC_CD) + "'," + carryForward.DEBIT + "," + carryForward.CREDIT + ",'" + escapeSql(BaseSingleton<Config>.Instance.configData.userID) + "')";
            }
            BaseSingleton<Net_Procedur>.Instance.execute(qry, Net_DB.Net_DB_Company);
        }

        /// <summary>
        /// Returns one item per sheet row from row 2 onward that has a value in C or D; row 1 is
        /// treated as the heading row.
        /// </summary>
        private List<CarryForward_Info> getDataFromExcel(String filePath)
        {
            int i;
            List<CarryForward_Info> resultLists = new List<CarryForward_Info>();
            //File Open 지역화제한
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            Excel.Application excelApplication = new Excel.ApplicationClass();
            try
            {
            // The third argument opens the workbook read-only.
            Excel.Workbook wb = excelApplication.Workbooks.Open(filePath, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            excelApplication.Visible = false;
            Excel.Worksheet worksheet = (Excel.Worksheet)wb.Sheets[1];
            Excel.Range range = worksheet.UsedRange;

            int MAX_ROWS = range.Rows.Count;
            for (i = 2; i <= MAX_ROWS; i++)
            {
                // Reading stops at the first row that checkEmptyRowInSheet reports as empty across
                // columns A to D, even if later rows hold data.
                if (checkEmptyRowInSheet(worksheet, i, CUSTOMER_FINAL_USED_COLUMN))
                {
                    break;
                }

                Excel.Range a1 = range.get_Range("C" + i);
                Excel.Range b1 = range.get_Range("D" + i);
                // Rows with both C and D blank are skipped, not treated as errors.
                if (!String.IsNullOrEmpty(a1.Text.ToString()) || !String.IsNullOrEmpty(b1.Text.ToString()))
                {
                    CarryForward_Info item = new CarryForward_Info();

                    Excel.Range a1_1 = range.get_Range("A" + i);
                    item.ACC_CD = a1_1.Text.ToString();
                    // Text is used to test for blank, and Value2 supplies the raw value; a blank
                    // side defaults to "0", so a row with only a debit gets CREDIT "0".
                    item.DEBIT = !String.IsNullOrEmpty(a1.Text.ToString()) ? Convert.ToString(a1.Value2) : "0";
                    item.CREDIT = !String.IsNullOrEmpty(b1.Text.ToString()) ? Convert.ToString(b1.Value2) : "0";

                    resultLists.Add(item);
                }
            }

            }
            finally
            {
                // Runs whether or not reading succeeded, so the workbook is closed and the Excel
                // instance quits.
                excelApplication.Workbooks.Close();
                excelApplication.Quit();
            }
            return resultLists;
        }

        /// <summary>
        /// Each pair holds the 0-based list index of a failing item and its message; a null or
        /// empty list gives an empty result.
        /// </summary>
        private List<KeyValuePair<Int32, String>> checkListImport(List<CarryForward_Info> list)
        {
            List<KeyValuePair<Int32, String>> result = new List<KeyValuePair<int, string>>();
            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    CarryForward_Info item = list[i];
                    Message message = new Message();
                    if (!checkData(item, message, list))
                        result.Add(new KeyValuePair<int, string>(i, message.Content));
                }
            }
            return result;
        }

        /// <summary>
        /// Checks run in order (empty code, unknown code, then CREDIT, then DEBIT), and only the
        /// first failure's message is kept.
        /// </summary>
        private bool checkData(CarryForward_Info info, Message message, List<CarryForward_Info> list)
        {
            if (string.Empty == info.ACC_CD)
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true) + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (!IsUsedAccCD(info.ACC_CD))
            {
                message.Content = "ACC_CD do not exist";
                return false;
            }
            else
            {
                double d;
                // Parsing uses the current culture, which is en-US while the import is running.
                if (!string.IsNullOrEmpty(info.CREDIT))
                {
                    if (!double.TryParse(info.CREDIT, out d))
                    {
                        message.Content = "Invaild input number";
                        return false;
                    }
                }

                if (!string.IsNullOrEmpty(info.DEBIT))
                {
                    if (!double.TryParse(info.DEBIT, out d))
                    {
                        message.Content = "Invaild input number";
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// True only when acclist_info has a non-deleted row for accCD; a query error is logged as
        /// a warning and returns false, so that row is reported as an unknown code.
        /// </summary>
        public bool IsUsedAccCD(string accCD)
        {
            string StrQry = "SELECT ACC_CD FROM acclist_info WHERE (ISDEL IS NULL OR ISDEL != '1') and ACC_CD = '" + escapeSql(accCD) + "'";
            try
            {
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(StrQry, Net_DB.Net_DB_Company);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    return true;
            }
            catch (Exception ee)
            {
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + ee.Message + "\r\n";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.WARNING, ee.Message);
            }
            return false;
        }
    }
}
