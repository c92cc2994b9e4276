/*
 * Imports bank account rows from the first worksheet of an Excel file and saves each one through
 * the database procedure layer, reporting progress in a memo box and a progress bar supplied by
 * the calling form. processImportData drives the flow: getDataFromExcel reads rows into Bank_Info
 * objects, checkListImport runs checkData on each and collects failures, and only when none fail
 * does a background thread call insertData for each row. The reading step switches the calling
 * thread's culture, which processImportData restores in its finally block. The form's
 * ProcessFinished flag is shared with the worker thread, which sets it through BeginInvoke.
 * IsUsedBank separately asks the database whether a bank code is in use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class BankInfoImportClass : ImportExcelBaseClass
    {
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        private GroupControl gcProgressBar;
        private frmFileIOManagement frmExcelIE;

        /// <summary>
        /// Number of sheet columns read per row, A through D (bank name, account number, passbook
        /// name, remark); the same span is passed to checkEmptyRowInSheet.
        /// </summary>
        private readonly int BANK_FINAL_USED_COLUMN = 4; //은행추가삭제 화면에서 엑셀 사용 컬럼수
        
        /// <summary>
        /// Keeps the calling form's controls; every status line, progress update and the
        /// ProcessFinished flag go to these objects, including from the worker thread after
        /// processImportData has returned.
        /// </summary>
        public BankInfoImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// 가져오기 프로세스
        /// </summary>
        /// <param name="fileName"></param>
        public void processImportData(string fileName)
        {
            // Saved before getDataFromExcel switches the thread to en-US, so the finally block can
            // put it back whether the import succeeds, stops on validation errors or throws.
            System.Globalization.CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);

                List<Bank_Info> listImport = new List<Bank_Info>();

                // 엑셀 불러오기 시작
                listImport = new List<Bank_Info>();

                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_6", true) + @": " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true) + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                // 엑셀을 읽어온다.
                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11", true) + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                // The wait form is closed in finally so a failed read does not leave it on screen;
                // the exception then reaches the outer catch and is written to the memo.
                Common.ShowWaitForm(null);
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                // From here on the timestamps use en-US date and time formats, because the thread
                // culture stays switched until the finally block.
                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13", true) + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                Common.ShowWaitForm(null);
                // Validation covers the whole list before anything is saved, so one bad row stops
                // the import with no rows written.
                List<KeyValuePair<int, string>> errorList = checkListImport(listImport);
                Common.CloseWaitForm();
               // On any error the messages are shown and the method returns; the finally block
               // still runs.
               if (errorList.Any())
                {
                   this.showMessageCheckImportValue(memoEditWindowStatus, errorList);
                    
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    
                    return;
                }

                //Processing
                Thread thrProcess = new Thread(delegate()
                {
                    // The worker runs off the UI thread, so every control and form update goes
                    // through BeginInvoke, which queues it on the thread that owns the control.
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = false));
                    DateTime dateTimeNow = System.DateTime.Now;
                    memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16", true) + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                    gcProgressBar.BeginInvoke(new Action(() => gcProgressBar.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03", true)));

                    // Initialised with the row count; progressBarPerform then advances it once per
                    // row.
                    this.progressBarInit(progressBarControl, listImport.Count);

                    // An empty list, for example from a sheet whose row 2 is empty, skips the loop
                    // and logs only the finish line.
                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            Bank_Info info = listImport[i];
                            
                            // insertData catches its own errors and reports them to the memo, so a
                            // failed row does not stop the rows after it.
                            this.insertData(info);
                            this.progressBarPerform(this.progressBarControl);
                            // The finish line is logged once, after the last row: with 3 rows it
                            // is written when i is 2.
                            if (i == (listImport.Count - 1))
                            {
                                dateTimeNow = System.DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                            }
                        }
                    }
                    else
                    {
                        memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                    }
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = true));
                });
                // SetApartmentState must be called before Start; setting it on a started thread
                // throws.
                thrProcess.SetApartmentState(ApartmentState.STA);
                thrProcess.Start();
            }
            catch (Exception ex)
            {
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // This runs as soon as the worker thread has been started, not when it ends; the
                // worker later queues its own false and then true updates.
                this.frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        
        /// <summary>
        /// 엑셀 파일에서 자료 읽기
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private List<Bank_Info> getDataFromExcel(string filePath)
        {
            int iCountRow = 0;
            List<Bank_Info> listData = new List<Bank_Info>();
            
            // Changes the culture of the calling thread, which keeps that setting until
            // processImportData ends and puts the previous culture back.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

            Excel.Application excelApplication = new Excel.Application();
            try
            {
            object missing = Type.Missing;
            // Opened read-only (third argument); the other optional arguments are passed as
            // Type.Missing.
            Excel.Workbook excelWorkBook = excelApplication.Workbooks.Open(filePath, missing, true, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            excelApplication.Visible = false;
            // Sheets is 1-based, so index 1 is the first worksheet.
            Excel.Worksheet excelWorkSheet = (Excel.Worksheet)excelWorkBook.Sheets[1];
            Excel.Range excelRange = excelWorkSheet.UsedRange;
            int intRowCnt = excelRange.Rows.Count;

            iCountRow = 0;
            // Row 1 is taken as a header; reading starts at row 2 and is bounded by the used
            // range's row count.
            for (int i = 2; i <= intRowCnt; i++)
            {
                // Reading stops at the first row that checkEmptyRowInSheet reports as empty, so
                // filled rows below a blank row are not imported.
                if (this.checkEmptyRowInSheet(excelWorkSheet, i, this.BANK_FINAL_USED_COLUMN))
                    break;

                Bank_Info iinfo = new Bank_Info();
                for (int j = 0; j < this.BANK_FINAL_USED_COLUMN; j++)
                {
                    Excel.Range range;
                    if (j == 0)
                    {
                        // iCountRow starts at 0 and rises once per row before use, so iCountRow +
                        // 1 always equals i: the first pass reads row 2.
                        iCountRow++;
                        range = excelRange.get_Range("A" + (iCountRow + 1));
                    }
                    else
                    {
                        // Column letter from the index: 65 is 'A', so j = 1, 2, 3 give B, C, D;
                        // with iCountRow 1 and j 2 the address is "C2".
                        char s = (char)(65 + j);
                        range = excelRange.get_Range(s + (iCountRow + 1).ToString());
                    }
                    switch (j)
                    {
                        // Text is what the cell displays, formatting included; an account
                        // number stored as a number is read from its value instead.
                        case 0: iinfo.BankNM = (((range.Text).ToString()).Trim()); break;
                        // The "0" format gives whole digits without exponent or group separators,
                        // so 123456789012 is stored as "123456789012" rather than any scientific
                        // form the cell may display.
                        case 1: iinfo.AccountNum = (range.Value2 is double ? ((double)range.Value2).ToString("0") : ((range.Text).ToString()).Trim()); break;
                        case 2: iinfo.PassbookNM = (((range.Text).ToString()).Trim()); break;
                        case 3: iinfo.Remark = (((range.Text).ToString()).Trim()); break;
                    }
                }
                listData.Add(iinfo);
            }

            }
            finally
            {
                // Closing and quitting also run when reading throws, so no Excel process is left
                // running.
                excelApplication.Workbooks.Close();
                excelApplication.Quit();
            }

            return listData;
        }

        /// <summary>
        /// 임포트 정보 체크 (잘못된 항목의 행 번호와 메시지 목록을 반환함)
        /// </summary>
        /// <param name="list"></param>
        private List<KeyValuePair<int, string>> checkListImport(List<Bank_Info> list)
        {
            // Each entry pairs the zero-based list index with the message of the row's first
            // failed check; index 0 is sheet row 2, since rows are read contiguously from row 2.
            List<KeyValuePair<int, string>> result = new List<KeyValuePair<int, string>>();
            // A null or empty list yields an empty result, which processImportData treats as
            // valid.
            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Bank_Info info = list[i];
                    // A fresh Message per row, so text from an earlier row cannot carry over.
                    Message message = new Message();
                    
                    if (!this.checkData(info, message))
                    {
                        result.Add(new KeyValuePair<int,string>(i, message.Content));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 엑셀 Import
        /// </summary>
        /// <param name="info">정보</param>
        /// <returns>입력결과(true/false)</returns>
        private bool insertData(Bank_Info info)
        {
            try
            {
                // The packet combines the row's fields with the configured user ID and the user
                // serial; two positions the sheet does not supply are passed as empty strings.
                string sPacket = Utils.BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetBank_Info, Net_DB.Net_DB_Company, "1", Utils.BaseSingleton<Config>.Instance.configData.userID, Common.VarUSERSN.ToInt32(), info.BankCD, string.Empty, info.BankNM, info.AccCD, info.AccountNum, info.PassbookNM, info.Remark, string.Empty);
                // An empty packet skips execution but the method still returns true; false comes
                // only from an exception.
                if (string.Empty != sPacket)
                {
                    DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sPacket, Net_DB.Net_DB_Company);
                }
                return true;
            }
            catch (Exception e)
            {
                // Runs on the worker thread, so the error text is posted to the memo through
                // BeginInvoke.
                memoEditWindowStatus.BeginInvoke(new Action(() => { memoEditWindowStatus.Text += e.Message + "\r\n"; }));
            }
            finally
            { }
            return false;
        }

        private bool checkData(Bank_Info info, Message message)
        {
            // Checks run in order and stop at the first failure; comparing with string.Empty
            // matches only the empty string, not null.
            if (string.Empty == info.BankCD)
            {
                message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_CD", true) + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true); //은행코드가 없습니다.;
                return false;
            }
            if (string.Empty == info.BankNM)
            {
                message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_EXCEL_DATA1", true);
                return false;
            }
            string columnName = string.Empty;
            string retMessage = string.Empty;

            columnName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblBank", true);
            // checkValueColumnLength returns an empty string when the value fits and a message
            // otherwise; limits are 100 for bank name, account number and passbook name, and 300
            // for remark.
            retMessage = this.checkValueColumnLength(columnName, info.BankNM, 100);
            if (retMessage != string.Empty)
            {
                message.Content = retMessage;
                return false;
            }
            columnName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblAccountNumber", true);
            retMessage = this.checkValueColumnLength(columnName, info.AccountNum, 100);
            if (retMessage != string.Empty)
            {
                message.Content = retMessage;
                return false;
            }
            columnName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PASSBOOK_NM", true);
            retMessage = this.checkValueColumnLength(columnName, info.PassbookNM, 100);
            if (retMessage != string.Empty)
            {
                message.Content = retMessage;
                return false;
            }
            columnName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("REMARK", true);
            retMessage = this.checkValueColumnLength(columnName, info.Remark, 300);
            if (retMessage != string.Empty)
            {
                message.Content = retMessage;
                return false;
            }
            return true;
        }

        public bool IsUsedBank(string bankCD)
        {
            // Null becomes empty; backslashes are doubled before quotes are escaped so the added
            // backslashes are not doubled again. Example: a"b becomes a\"b and the packet is CALL
            // isUseBank("a\"b");.
            string safeBankCD = (bankCD ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
            string sPacket = "CALL isUseBank(\"" + safeBankCD + "\");";
            try
            {
                DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sPacket, Net_DB.Net_DB_Company);
                // True only when the first cell of the first returned row is anything but "0"; no
                // tables, no rows or an exception give false.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (!ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are written to the memo and traced as warnings, then the method falls
                // through to return false.
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.WARNING, ex.Message);
            }
            return false;
        }
    }
}
