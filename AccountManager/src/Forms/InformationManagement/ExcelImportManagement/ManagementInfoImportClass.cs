/*
 * Imports management codes and their descriptions from the first sheet of an Excel workbook into
 * the company database. processImportData runs the stages in order, logging each to the status
 * memo: it loads existing codes into the shared dataTable field, reads the sheet rows through
 * Excel interop, and validates every row against the other rows and the existing codes. If any row
 * fails, the per-row messages are shown and nothing is inserted. Otherwise a background STA thread
 * inserts the rows one by one, advancing the progress bar and updating controls through
 * BeginInvoke. getListManagement must run before checkData, because checkData fails every row that
 * reaches its dataTable check while dataTable is null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using AccountManager.Forms.InformationManagement.ExcelImportManagement;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// Holds the form controls it reports to, plus the table of existing codes that is kept between
    /// the load step and the validation step.
    /// </summary>
    public class ManagementInfoImportClass : ImportExcelBaseClass
    {
        /// <summary>
        /// Number of columns read per row (A to D) and checked for emptiness; a new column needs
        /// both a larger value here and a new case in getDataFromExcel's switch.
        /// </summary>
        private readonly int MANAGEMENT_FINAL_USED_COLUMN = 4;

        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;

        private DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;

        private DevExpress.XtraEditors.GroupControl gcProgressBar;

        /// <summary>
        /// Form whose ProcessFinished flag is set false while the insert thread runs and true when
        /// it ends.
        /// </summary>
        private frmFileIOManagement frmExcelIE;

        public ManagementInfoImportClass(
            DevExpress.XtraEditors.ProgressBarControl progressBarControl,
            DevExpress.XtraEditors.MemoEdit memoEditWindowStatus,
            DevExpress.XtraEditors.GroupControl gcProgressBar,
            frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        public void processImportData(String fileName)
        {
            // Saved because getDataFromExcel switches this thread to en-US; the outer finally puts
            // it back on every exit.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(this.progressBarControl);
               
                this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text
                        + LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_7", true) + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_01", true) + " ["
                        + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]" + "\r\n";

                this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text
                        + LanguageManager.Instance.getLanguage("FILE_MANAGER_10", true) + " ["
                        + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]" + "\r\n";

                // getListManagement catches its own exceptions, so CloseWaitForm is reached
                // without a try/finally here.
                Common.ShowWaitForm();
                List<Management_Info> listDuplicateExcel = getListManagement();
                Common.CloseWaitForm();

                this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text
                        + LanguageManager.Instance.getLanguage("FILE_MANAGER_11", true) + " ["
                        + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]" + "\r\n";

                // The inner try/finally closes the wait form even when reading the workbook
                // throws; the exception then reaches the outer catch.
                Common.ShowWaitForm();
                List<Management_Info> listImport;
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text
                        + LanguageManager.Instance.getLanguage("FILE_MANAGER_13", true) + " ["
                        + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]" + "\r\n";

                Common.ShowWaitForm();
                // Each pair holds the zero-based list index of a failing row and its message;
                // index 0 is spreadsheet row 2.
                List<KeyValuePair<int, String>> listResult = checkListImport(listImport);
                Common.CloseWaitForm();

                // A single failing row aborts the whole import, so the database gets either all
                // rows or none from this check.
                if (listResult.Any())
                {
                    this.showMessageCheckImportValue(this.memoEditWindowStatus, listResult);
                    this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text
                        + LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " ["
                        + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]" + "\r\n";
                    return;
                }

                // The rows are inserted on a separate thread so the UI thread returns at once;
                // every control update inside goes through BeginInvoke, and listImport is captured
                // by the closure.
                Thread threadInsert = new Thread(delegate()
                {
                    // The outer finally sets ProcessFinished true right after Start; this queued
                    // call runs once the UI thread is free again, so the flag reads false until
                    // the thread's final call sets it true.
                    this.frmExcelIE.BeginInvoke(new Action(() => this.frmExcelIE.ProcessFinished = false));
                    DateTime dateTimeNow = DateTime.Now;
                  
                    this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text
                        + LanguageManager.Instance.getLanguage("FILE_MANAGER_16", true) + " ["
                        + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]" + "\r\n"));

                    this.gcProgressBar.BeginInvoke(new Action(() => this.gcProgressBar.Text = LanguageManager.Instance.getLanguage("FILE_MANAGER_03", true)));
                    this.progressBarInit(this.progressBarControl, listImport.Count);

                    // When the sheet has no data rows, only the completion message is logged.
                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            Management_Info info = listImport[i];

                            // The return value is not checked: a failed insert logs its error in
                            // the memo and the loop goes on with the next row.
                            insertData(info);
                            progressBarPerform(this.progressBarControl);
                            // The completion message is written once, after the last row has been
                            // inserted.
                            if (i == listImport.Count - 1)
                            {
                                dateTimeNow = DateTime.Now;
                                this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text
                                    + LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " ["
                                    + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                                    + "]" + "\r\n"));
                            }
                        }
                    }
                    else
                        this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text
                            + LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " ["
                            + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                            + "]" + "\r\n"));

                    this.frmExcelIE.BeginInvoke(new Action(() => this.frmExcelIE.ProcessFinished = true));
                });

                // SetApartmentState must be called before Start; calling it afterwards throws.
                threadInsert.SetApartmentState(ApartmentState.STA);
                threadInsert.Start();
            }
            catch (Exception ex)
            {
                // Only errors raised before the thread starts land here; exceptions inside the
                // insert thread are not caught by this block.
                this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + ex.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early return after failed validation and the
                // normal path just after the thread is started.
                this.frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Reads from row 2 on, treating row 1 as a header, and stops at the end of the used range
        /// or at the first row that checkEmptyRowInSheet reports empty, so later rows are ignored.
        /// </summary>
        private List<Management_Info> getDataFromExcel(String filePath)
        {
            List<Management_Info> listManagements = new List<Management_Info>();

            // Sets the culture of the calling thread to en-US before opening Excel, until
            // processImportData ends and restores it. Later formatting on this same thread until
            // then, including the timestamps written to the log, uses that culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            try
            {
            // The third argument opens the workbook read-only.
            Workbook wbook = app.Workbooks.Open(filePath, Missing.Value, true, Missing.Value,
                                       Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                       Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            app.Visible = false;
            // Sheets is indexed from 1, so this is the first sheet.
            Worksheet wSheet = (Worksheet)wbook.Sheets[1];

            Range range = wSheet.UsedRange;
            int rowCount = range.Rows.Count;

            // Despite its name this counts rows: it is incremented once per row at index 0, so
            // cells are read from row columnInx + 1, which matches rowInd (rowInd 2 gives
            // columnInx 1 and cells A2 to D2).
            int columnInx = 0;
            for (int rowInd = 2; rowInd <= rowCount; rowInd++)
            {
                if (checkEmptyRowInSheet(wSheet, rowInd, this.MANAGEMENT_FINAL_USED_COLUMN))
                    break;

                Range objData;
                Management_Info info = new Management_Info();
                for (int index = 0; index < this.MANAGEMENT_FINAL_USED_COLUMN; index++)
                {
                    if (index == 0)
                    {
                        columnInx = columnInx + 1;
                        objData = range.get_Range("A" + (columnInx + 1), Missing.Value);
                    }
                    else
                    {
                        // 65 is the character code of 'A', so index 1, 2 and 3 address columns B,
                        // C and D of the current row.
                        objData = range.get_Range(((char)(65 + index)).ToString() + (columnInx + 1), Missing.Value);
                    }
                    switch (index)
                    {
                        case 0:
                            // Text is the cell's displayed, formatted text, so numbers come
                            // through as shown under the en-US culture set above, and trimming
                            // makes a blank cell an empty string.
                            info.ManagementCD = ((String)objData.Text).Trim();
                            break;
                        case 1:
                            info.Description_VIETNAM = ((String)objData.Text).Trim();
                            break;
                        case 2:
                            info.Description_ENGLISH = ((String)objData.Text).Trim();
                            break;

                        case 3:
                            info.Description_KOREA = ((String)objData.Text).Trim();
                            break;
                        default:
                            break;
                    }
                }
                // Every row read is kept, even an invalid one; rejection happens later in
                // checkListImport.
                listManagements.Add(info);
            }

            }
            finally
            {
                // These calls also run if an exception is thrown above, so the Excel process is
                // not left running.
                app.Workbooks.Close();
                app.Quit();
            }

            return listManagements;
        }

        /// <summary>
        /// 리스트 정보의 유효성 검사
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<KeyValuePair<int, String>> checkListImport(List<Management_Info> list)
        {
            // Every row is checked, not just up to the first failure, so all problems are reported
            // at once.
            List<KeyValuePair<int, String>> listResults = new List<KeyValuePair<int, String>>();
            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Management_Info info = list[i];
                    Message message = new Message();
                    // A new Message per row keeps one row's text from leaking into the next
                    // result.
                    if (!checkData(info, message, list))
                        listResults.Add(new KeyValuePair<int, string>(i, message.Content));
                }
            }

            return listResults;
        }

        private bool insertData(Management_Info info)
        {   try {
                // Description_JAPAN and Description_CHINA are never set by getDataFromExcel, so
                // they carry whatever Management_Info holds by default.
                string sqlQuery = Net_Procedur.Instance.executeProcess(
                Net_Define.Net_SetManagement_Info,
                Net_DB.Net_DB_Company,
                "1",
                StringEx.ToInt32(Common.VarUSERSN),
                Config.Instance.configData.userID,
                info.ManagementCD,
                info.Description_KOREA,
                info.Description_ENGLISH,
                info.Description_VIETNAM,
                info.Description_JAPAN,
                info.Description_CHINA,
                String.Empty);

                // The query runs only when executeProcess returned a non-empty string.
                if (String.Empty != sqlQuery)
                    Net_Procedur.Instance.execute(sqlQuery, Net_DB.Net_DB_Company);
                return true;
            }
            catch (Exception ex)
            {
                // This runs on the insert thread, so the memo is updated through BeginInvoke; the
                // method then returns false.
                this.memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text =
                    this.memoEditWindowStatus.Text + ex.Message + "\r\n"));
            }
            finally
            {
            }

            return false;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure sets message.Content and returns
        /// false. For example, code "999" stops at the reserved-code check before its descriptions
        /// are examined.
        /// </summary>
        private bool checkData(Management_Info info, Message message, List<Management_Info> list)
        {
            if (String.Empty == info.ManagementCD)
            {
                message.Content = LanguageManager.Instance.getLanguage("lblManagement_Code", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if ("999" == info.ManagementCD)
            {
                message.Content = LanguageManager.Instance.getLanguage("DontUseManageCode", true);
                return false;
            }
            else if (String.Empty == info.Description_KOREA && String.Empty == info.Description_ENGLISH && String.Empty == info.Description_VIETNAM)
            {
                message.Content = LanguageManager.Instance.getLanguage("MsgMg_Language", true);
                return false;
            }
            else if (!checkDuplicateManagementCD(info.ManagementCD, list, message))
            {
                return false;
            }
            else if (null == dataTable)
            {
                return false;
            }
            else
            {
                // Single quotes are doubled for the DataTable.Select filter, so code O'K becomes
                // 'O''K' instead of breaking the expression; a match means the code already
                // exists.
                DataRow[] itemFind = dataTable.Select("MG_CD='" + (info.ManagementCD ?? String.Empty).Replace("'", "''") + "'");
                if ((itemFind != null && itemFind.Length > 0))
                {
                    message.Content = LanguageManager.Instance.getLanguage("MsgEqualCode", true);
                    return false;
                }

                String ColumnName = "";
                String Message = ""; ;
                ColumnName = LanguageManager.Instance.getLanguage("lblManagement_Code", true);
                // Limits are 5 characters for the code and 100 for each description;
                // checkValueColumnLength returns an empty string when the value fits.
                Message = checkValueColumnLength(ColumnName, info.ManagementCD, 5);
                if (Message != String.Empty)
                {
                    message.Content = Message;
                    return false;
                }

                String colName = LanguageManager.Instance.getLanguage("lblManagement_Name", true);
                ColumnName = colName + "(" + LanguageManager.Instance.getLanguage("lblKOR", true) + ")";
                Message = checkValueColumnLength(ColumnName, info.Description_KOREA, 100);
                if (Message != String.Empty)
                {
                    message.Content = Message;
                    return false;
                }

                ColumnName = colName + "(" + LanguageManager.Instance.getLanguage("lblENG", true) + ")";
                Message = checkValueColumnLength(ColumnName, info.Description_ENGLISH, 100);
                if (Message != String.Empty)
                {
                    message.Content = Message;
                    return false;
                }

                ColumnName = colName + "(" + LanguageManager.Instance.getLanguage("lblVIET", true) + ")";
                Message = checkValueColumnLength(ColumnName, info.Description_VIETNAM, 100);
                if (Message != String.Empty)
                {
                    message.Content = Message;
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Filled by getListManagement and read by checkData; it keeps its previous value, null on
        /// the first run, when the load query fails.
        /// </summary>
        System.Data.DataTable dataTable = null;
        /// <summary>
        /// DB에 이미 들어가있는 _회계명칭을 배열로 가져온다
        /// </summary>
        /// <returns></returns>
        private List<Management_Info> getListManagement()
        {
            List<Management_Info> listManagement = new List<Management_Info>();

            try
            {
                // Codes AUTO and 999 are filtered out, so they are not in dataTable; 999 is
                // rejected separately in checkData.
                DataSet set = Net_Procedur.Instance.execute(
                  Net_Define.Net_GetManagement_Info,
                  Net_DB.Net_DB_Company,
                  new String[] { "1", Config.Instance.configData.languages, "MG_CD != 'AUTO' AND MG_CD != '999'" }
                );

                if (set != null && set.Tables.Count > 0)
                {
                    // 데이터를 가지고 있는다.
                    dataTable = set.Tables[0];
                    foreach (DataRow row in set.Tables[0].Rows)
                    {
                        Management_Info info = new Management_Info();
                        info.ManagementCD = row["MG_CD"].ToString();
                        info.Description_KOREA = row["MG_DESC_KOR"].ToString();
                        info.Description_ENGLISH = row["MG_DESC_ENG"].ToString();
                        info.Description_VIETNAM = row["MG_DESC_VIET"].ToString();
                        info.Description_JAPAN = row["MG_DESC_JAPAN"].ToString();
                        info.Description_CHINA = row["MG_DESC_CHINA"].ToString();

                        listManagement.Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only logged here, so the caller goes on with an empty list.
                this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + ex.Message + "\r\n";
            }
            finally
            {
            }
            return listManagement;
        }

        /// <summary>
        /// 회계코드 중복체크
        /// </summary>
        /// <param name="managementCD"></param>
        /// <param name="list"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool checkDuplicateManagementCD(String managementCD, List<Management_Info> list, Message message)
        {
            // The row being checked is itself in the list and counts once, so a second match means
            // a duplicate; with "ab" and "AB" in the file, both rows fail with MsgEqualCode, and
            // the scan stops at the second match.
            if (list != null && list.Any())
            {
                int count = 0;
                foreach (Management_Info info in list)
                {
                    if (String.Compare(managementCD, info.ManagementCD, true) == 0)
                        count++;

                    if (count >= 2)
                    {
                        message.Content = LanguageManager.Instance.getLanguage("MsgEqualCode", true);
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
