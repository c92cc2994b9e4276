/*
 * Reads store records from the first sheet of an Excel workbook, checks them and writes them to
 * the company database, reporting each stage in a memo box and progress bar. processImportData
 * drives the flow. It loads existing stores through getListStore, which also fills dataTable. It
 * then reads the sheet rows with getDataFromExcel and checks every row through checkListImport and
 * checkData. Any failing row stops the import with a list of messages. Only when all rows pass
 * does it start a worker thread that calls insertData for each row and posts UI updates back with
 * BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data;
using System.Threading;
using Utils;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Globalization;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// 가맹점정보 엑셀가져오기 처리 클래스
    /// </summary>
    public class StoreInfoImportClass : ImportExcelBaseClass
    {

        #region Fields

        /// <summary>
        /// 프로그래스바
        /// </summary>
        private ProgressBarControl progressBarControl = null;

        /// <summary>
        /// 상태정보
        /// </summary>
        private MemoEdit memoEditWindowStatus = null;

        /// <summary>
        /// 상태정보그룹박스
        /// </summary>
        private GroupControl gcProgressBar = null;

        /// <summary>
        /// 엑셀처리팝업
        /// </summary>       
        private frmFileIOManagement frmExcelIE = null;

        /// <summary>
        /// 엑셀에서 사용한 마지막 column 의 갯수 
        /// </summary>
        private readonly int STORE_FINAL_USED_COLUMN = 10;

        /// <summary>
        /// Table of existing stores kept from getListStore. checkData searches its STORE_CD column
        /// to reject codes that are already registered. A null table makes every checkData call
        /// return false, so getListStore has to run before checkListImport.
        /// </summary>
        private System.Data.DataTable dataTable = null;
        #endregion

        #region 생성자

        /// <summary>
        /// 가맹점정보 엑셀가져오기 처리 클래스
        /// </summary>
        /// <param name="progressBarControl">프로그래스바</param>
        /// <param name="memoEditWindowStatus">상태정보</param>
        /// <param name="gcProgressBar">상태정보그룹박스</param>
        /// <param name="frmExcelIE">엑셀처리팝업</param>
        public StoreInfoImportClass(DevExpress.XtraEditors.ProgressBarControl progressBarControl, DevExpress.XtraEditors.MemoEdit memoEditWindowStatus, DevExpress.XtraEditors.GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        #endregion

        #region 엑셀가져오기 처리

        /// <summary>
        /// 엑셀가져오기 처리를 실행
        /// </summary>
        /// <param name="fileName"></param>
        public void processImportData(string fileName)
        {
            // The current culture is saved because getDataFromExcel switches this thread to en-US
            // while reading. The outer finally restores it whether the steps succeed, return early
            // or throw.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                //상태표시
                progressBarReset(progressBarControl);

                //지점정보
                List<Store_Info> listStore = new List<Store_Info>();

                //가져오기정보
                List<Store_Info> listImport = new List<Store_Info>();

                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_31", true) + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_10", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                // 기등록정보 조회(WaitDialog)
                Common.ShowWaitForm();
                // Besides returning the stores, this call sets dataTable, which the later checks
                // rely on. If the query fails, a message box is shown and dataTable stays as it
                // was.
                listStore = this.getListStore();
                Common.CloseWaitForm();

                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                // 엑셀파일 Data로드
                Common.ShowWaitForm();
                // The wait form is closed in finally, so a failed Excel read does not leave it
                // open before the outer catch writes the error.
                try
                {
                    listImport = this.getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                // 입력Validation체크
                Common.ShowWaitForm();
                // Each result pairs the zero-based index in listImport with its message. Index 0
                // is sheet row 2, because reading starts below the title row.
                List<KeyValuePair<int, string>> resultList = this.checkListImport(listImport);
                Common.CloseWaitForm();

                // A single failing row aborts the whole import before any insert runs, so no rows
                // are written.
                if (resultList.Any())
                {
                    this.showMessageCheckImportValue(memoEditWindowStatus, resultList);
                    memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                    return;
                }
            
                // Inserts run off the UI thread. Each memo, group box and form update inside goes
                // through BeginInvoke, because those controls belong to the UI thread.
                Thread wThread = new System.Threading.Thread(() =>
                {
                    // ProcessFinished is cleared as the inserts begin, and set again as the last
                    // step of this thread body.
                    frmExcelIE.BeginInvoke(new System.Action(() => frmExcelIE.ProcessFinished = false));
                    DateTime dateTimeNow;

                    dateTimeNow = DateTime.Now;
                    memoEditWindowStatus.BeginInvoke(new System.Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                    gcProgressBar.BeginInvoke(new System.Action(() => gcProgressBar.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03", true)));

                    // 상태바 Max셋
                    progressBarInit(this.progressBarControl, listImport.Count);

                    //입력데이타 입력
                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            Store_Info EmailInfo = listImport[i];

                            // The bool result is not checked. A row that fails posts its exception
                            // text to the memo, and the loop moves on to the next row.
                            insertData(EmailInfo);

                            progressBarPerform(this.progressBarControl);

                            // The completion message is posted once, after the last row. For
                            // example, with 3 rows it is posted when i is 2.
                            if (i == listImport.Count-1)
                            {
                                dateTimeNow = DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(new System.Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                            }
                        }
                    }
                    else
                    {
                        // An empty sheet passes validation with no messages and ends here, so only
                        // the completion line is written.
                        memoEditWindowStatus.BeginInvoke(new System.Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                    }

                    frmExcelIE.BeginInvoke(new System.Action(() => frmExcelIE.ProcessFinished = true));
                });

                // The apartment state can only be set before Start; calling it on a running thread
                // throws.
                wThread.SetApartmentState(ApartmentState.STA);
                wThread.Start();
                
            }catch(Exception exp)
            {
                // Catches failures from loading, reading or validation on the calling thread.
                // Exceptions thrown inside the worker thread do not reach this block.
                memoEditWindowStatus.Text += exp.Message + "\r\n";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, exp.Message);
            }
            finally
            {
                // Runs as soon as the worker has been started, or after an early return or error.
                // It does not wait for the inserts to end; the worker's queued invokes change
                // ProcessFinished afterwards.
                frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// 가져오기 정보에 대한 처리
        /// </summary>
        /// <param name="filePath">엑셀파일경로</param>
        /// <returns>가져오기 정보</returns>
        private List<Store_Info> getDataFromExcel(string filePath)
        {
            int row = 0;
            int col = 0;
            List<Store_Info> resultList = new List<Store_Info>();

            // 스레드에 로케일적용
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

            // 엑셀오브젝트
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            // Everything after Excel is started sits inside this try, so the finally below runs
            // even when opening or reading the workbook throws.
            try
            {

            // 엑셀 Workbook
            Workbook workBook = excelApp.Workbooks.Open(filePath, 0, true, 5, "", "", true, XlPlatform.xlWindows, "", false, false, 0, false, false, false);

            // 엑셀 화면보이기 설정
            excelApp.Visible = false;

            // 엑셀 Worksheet
            Worksheet workSheet = (Worksheet)workBook.Sheets.get_Item(1);

            // 엑셀 사용범위
            Range excelRange = workSheet.UsedRange;

            // 엑셀 사용행 count
            int excelRowCount = excelRange.Rows.Count;

            // 화일의 첫행은 Title행이므로 무시
            int cnt = 0;
            // Row 1 holds titles, so reading starts at row 2. It stops at the UsedRange row count
            // or at the first empty row, whichever comes first.
            for (row = 2; row <= excelRowCount; row++)
            {
                Range valuerange = null;

                // 빈행이 입력된 경우 처리를 중단(빈 행 체크 UsedRange의 속성을 믿지 못하는 경우가 있음)
                if( this.checkEmptyRowInSheet( workSheet, row, this.STORE_FINAL_USED_COLUMN ) )
                {
                    // Rows below the first empty one are dropped. For example, if row 5 is empty,
                    // rows 6 onward are never read even when filled.
                    break;
                }

                Store_Info part = new Store_Info();

                // The sheet has no contact column, so ContactCD stays empty and is passed to the
                // insert procedure as such.
                part.ContactCD = string.Empty;

                // Column indexes 0 to 9 map to letters A to J. The switch below assigns each one
                // to a fixed Store_Info field in that order.
                for (col = 0; col < STORE_FINAL_USED_COLUMN; col++)
                {
                    if (col == 0)
                    {
                        // cnt grows by one per row read, in step with row. On the first pass cnt
                        // becomes 1 and cnt + 1 = 2 = row, so the address always names the current
                        // row.
                        cnt++;
                        valuerange = excelRange.get_Range("A" + (cnt + 1));
                    }
                    else
                    {
                        // The letter is built from the index. For example, col 3 gives (char)(3 +
                        // 65) = 'D', so with cnt = 1 the address is "D2".
                        char chr = (char)(col + 65);
                        valuerange = excelRange.get_Range("" + chr + (cnt + 1));
                    }

                    switch (col)
                    {
                        case 0:
                            // Text gives the cell as Excel displays it, so numbers and dates
                            // arrive as formatted strings. Each value is trimmed of surrounding
                            // spaces.
                            part.StoreCD = ((object)valuerange.Text).ToString().Trim();
                            break;
                        case 1:
                            part.StoreNM = ((object)valuerange.Text).ToString().Trim();
                            break;
                        case 2:
                            part.StoreKindCD = ((object)valuerange.Text).ToString().Trim();
                            break;
                        case 3:
                            part.AddressDO = ((object)valuerange.Text).ToString().Trim();
                            break;
                        case 4:
                            part.Address = ((object)valuerange.Text).ToString().Trim();
                            break;
                        case 5:
                            part.StoreTel1 = ((object)valuerange.Text).ToString().Trim();
                            break;
                        case 6:
                            part.StoreTel2 = ((object)valuerange.Text).ToString().Trim();
                            break;
                        case 7:
                            part.StoreTel3 = ((object)valuerange.Text).ToString().Trim();
                            break;
                        case 8:
                            part.Remark = ((object)valuerange.Text).ToString().Trim();
                            break;
                        case 9:
                            part.IsUse = ((object)valuerange.Text).ToString().Trim();
                            break;
                        default:

                            break;
                    }
                }

                resultList.Add(part);
            }

            }
            finally
            {
                // Excel is closed and quit also when reading throws, so the Excel process is not
                // left running.
                excelApp.Workbooks.Close();
                excelApp.Quit();
            }

            // The list keeps sheet order, which the index numbers in checkListImport's results
            // depend on.
            return resultList;
        }

        /// <summary>
        /// 가져오기  check
        /// <param name="list">입력data</param>
        /// <returns>체크결과</returns>
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<Store_Info> list)
        {
            // Every row is checked against the whole list. Only failures are added, so an empty
            // result means every row passed, including when the list is null or empty.
            List<KeyValuePair<int, string>> resultList = new List<KeyValuePair<int, string>>();

            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Store_Info info = list[i];
                    // A new Message is created for each row, so one row's text cannot carry over
                    // into the next.
                    Message message = new Message();

                    if (!this.checkData(info, message, list))
                    {
                        resultList.Add(new KeyValuePair<int, string>(i, message.Content));
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// 가져오기 정보를 입력처리
        /// </summary>
        /// <param name="info">입력data</param>
        /// <returns>처리결과</returns>
        private bool insertData(Store_Info info)
        {
            try
            {
                // The arguments are positional for the store procedure; ContactCD and two empty
                // strings fill fixed slots. The string returned is run as a second statement only
                // when it is not empty.
                string result = BaseSingleton<Net_Procedur>.Instance.executeProcess(Net_Define.Net_SetStore_Info, Net_DB.Net_DB_Company,
                        new object[] { "1", Config.Instance.configData.userID, StringEx.ToInt32(Common.VarUSERSN),
                         info.StoreCD, string.Empty, info.StoreNM, info.StoreKindCD, info.AddressDO, info.Address, 
                         info.ContactCD, info.StoreTel1, info.StoreTel2, info.StoreTel3, info.Remark, info.IsUse, 
                         string.Empty });

                if (string.Empty != result)
                {
                    BaseSingleton<Net_Procedur>.Instance.execute(result, Net_DB.Net_DB_Company);
                }

                return true;
            }
            catch (Exception exp)
            {
                // This runs on the worker thread, so the error text reaches the memo through
                // BeginInvoke, and the method returns false.
                this.memoEditWindowStatus.BeginInvoke(new System.Action(() => memoEditWindowStatus.Text += exp.Message + "\r\n"));
            }
            finally
            {
            }
            return false;
        }
        #endregion

        #region 가져오기 정보 check

        /// <summary>
        /// 입력정보 체크
        /// <param name="info">입력data</param>
        /// <param name="message">체크 message</param>
        /// <param name="list">가져오기정보</param>
        /// <returns>체크결과</returns>
        /// </summary>
        private bool checkData(Store_Info info, Message message, List<Store_Info> list)
        {
            // An empty store code fails with a message. The following check also returns false for
            // an empty name or kind code, but leaves message.Content unchanged.
            if (string.Empty == info.StoreCD)
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD", true) + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }

            if (string.Empty == info.StoreCD || string.Empty == info.StoreNM || string.Empty== info.StoreKindCD)
            {
                 return false;
            }

            string column = "";
            string result = "";

            // 지점코드 
            column = BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD", true);
            // Each length check returns an empty string when the value fits, otherwise a message
            // that is copied into message. The first failing field ends the check. The limits are:
            // code 10, name 100, address 100, each phone 5, remark 255. AddressDO and IsUse have
            // no length check.
            result = checkValueColumnLength(column, info.StoreCD, 10);
            if (result != string.Empty)
            {
                message.Content = result;
                return false;
            }

            // 지점명 
            column = BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_NM", true);
            result = checkValueColumnLength(column, info.StoreNM, 100);
            if (result != string.Empty)
            {
                message.Content = result;
                return false;
            }

            // 주소 
            column = BaseSingleton<LanguageManager>.Instance.getLanguage("lblADDR1", true);
            result = checkValueColumnLength(column, info.Address, 100);
            if (result != string.Empty)
            {
                message.Content = result;
                return false;
            }

            // 전화1 
            column = BaseSingleton<LanguageManager>.Instance.getLanguage("lblTEL", true) + "(1)";
            result = checkValueColumnLength(column, info.StoreTel1, 5);
            if (result != string.Empty)
            {
                message.Content = result;
                return false;
            }

            // 전화2
            column = BaseSingleton<LanguageManager>.Instance.getLanguage("lblTEL", true) + "(2)";
            result = checkValueColumnLength(column, info.StoreTel2, 5);
            if (result != string.Empty)
            {
                message.Content = result;
                return false;
            }

            // 전화3
            column = BaseSingleton<LanguageManager>.Instance.getLanguage("lblTEL", true) + "(3)";
            result = checkValueColumnLength(column, info.StoreTel3, 5);
            if (result != string.Empty)
            {
                message.Content = result;
                return false;
            }

            // 비고
            column = BaseSingleton<LanguageManager>.Instance.getLanguage("lblREMARK", true);
            result = checkValueColumnLength(column, info.Remark, 255);
            if (result != string.Empty)
            {
                message.Content = result;
                return false;
            }
            // Duplicates inside the sheet are checked only after all field checks pass. After
            // that, the code is looked up among stores already registered.
            if(!this.checkDuplicateStoreCD(info.StoreCD,list, message))
            {
                return false;
            }
            if(null == dataTable) return false;
            // Single quotes are doubled for the filter expression. For example, the code O'K
            // becomes STORE_CD='O''K'.
            DataRow[] dr = dataTable.Select("STORE_CD='" + info.StoreCD.Replace("'", "''") + "'");
             if (dr != null && dr.Length >0)
            {
                 message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true);
                 return false;
            }

             return true;
        }

        /// <summary>
        /// Calls isUseStore with the code and reads the first cell of the first result row. Any
        /// value other than "0" returns true. An empty result returns false. An error shows a
        /// message box, writes a trace and also returns false.
        /// </summary>
        public bool IsUsedStore(string storeCD)
        {
            // A null code becomes empty. Backslashes are escaped before quotes, so the backslash
            // added for a quote is not escaped again. For example, ab"c becomes ab\"c inside the
            // quoted argument.
            string escapedStoreCD = (storeCD ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
            string sql = "CALL isUseStore(\"" + escapedStoreCD + "\");";
            try
            {
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (!ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                    {
                        return true;    // 등록된 가맹점정보가 있는 경우 True 반환
                    }
                }
            }
            catch (Exception exp)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(exp.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, exp.Message);
            }
            return false;   // 사용중이지 않은 경우 False 반환
        }
        #endregion

        #region 기등록가맹점 조회
        private List<Store_Info> getListStore()
        {
            List<Store_Info> returnList = new List<Store_Info>();
            try
            {
                // The query's first table is both kept as dataTable and copied into Store_Info
                // objects. On error, a message box is shown and the list returned is empty.
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, new object[] { "1", string.Empty });

                if (ds != null && ds.Tables.Count > 0)
                {
                    dataTable = ds.Tables[0];
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Store_Info info = new Store_Info();

                        info.StoreCD = dr["STORE_CD"].ToString();
                        info.StoreNM = dr["STORE_NM"].ToString();
                        info.StoreKindCD = dr["STORE_KIND_CD"].ToString();
                        info.AddressDO = dr["ADDRESS_DO"].ToString();
                        info.Address = dr["ADDRESS"].ToString();
                        // ContactCD is filled from the USERID column.
                        info.ContactCD = dr["USERID"].ToString();
                        info.StoreTel1 = dr["STORE_TEL1"].ToString();
                        info.StoreTel2 = dr["STORE_TEL2"].ToString();
                        info.StoreTel3 = dr["STORE_TEL3"].ToString();
                        info.Remark = dr["REMARK"].ToString();
                        info.IsUse = dr["ISUSE"].ToString();

                        returnList.Add(info);
                    }
                }
            }
            catch (Exception exp)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(exp.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
            }

            return returnList;
        }

        /// <summary>
        /// 가져오기 정보 내 지점코드 중복여부 체크
        /// <param name="storeCD">입력된지점코드</param>
        /// <param name="list">가져오기정보</param>
        /// <param name="message">체크 message</param>
        /// <returns>중복여부</returns>
        /// </summary>
        private bool checkDuplicateStoreCD(string storeCD, List<Store_Info> list, Message message)
        {
            // Matches are counted without regard to case across the whole list, including the row
            // itself, so a second match means a duplicate. For example, "a1" and "A1" both fail.
            // The loop stops as soon as count reaches 2.
            if (list != null && list.Any())
            {
                int count = 0;

                foreach (Store_Info info in list)
                {
                    if (string.Compare(storeCD, info.StoreCD, true) == 0)
                    {
                       count ++;
                    }

                    if (count >= 2)
                    {
                        message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true);
                        return false;
                    }
                }
            }
            // A null or empty list, or a code that appears only once, passes.
            return true;
        }
        #endregion

    }
}
