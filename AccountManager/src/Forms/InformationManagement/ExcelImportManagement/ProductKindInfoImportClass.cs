using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

using Microsoft.Office.Interop.Excel;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using AccountManager;
using Utils;
using Action = System.Action;


namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// The class never creates or disposes the controls it is given. It writes to them directly on
    /// the calling thread and, from the worker thread, partly through BeginInvoke.
    /// </summary>
    public class ProductKindInfoImportClass : ImportExcelBaseClass
    {
        #region "Variable"
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;
        private DevExpress.XtraEditors.GroupControl gcProgressBar;
        /// <summary>
        /// The owning form. The worker sets its ProcessFinished flag to false when it starts and to
        /// true when it ends.
        /// </summary>
        private frmFileIOManagement frmExcelIE;

        /// <summary>
        /// Columns A to D are walked for every row and used for the empty-row test, but only A and
        /// B are kept.
        /// </summary>
        private readonly int MANAGEMENT_FINAL_USED_COLUMN = 4;
        System.Data.DataTable dataTable = null;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Only stores the controls; nothing is read from Excel until processImportData is called.
        /// </summary>
        public ProductKindInfoImportClass(DevExpress.XtraEditors.ProgressBarControl progressBarControl, DevExpress.XtraEditors.MemoEdit memoEditWindowStatus, DevExpress.XtraEditors.GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }
        #endregion

        #region "메인 처리"
        /// <summary>
        /// Works in three stages: read, then validate, then insert. The method returns as soon as
        /// the worker thread starts, so rows may not yet be in the database when it returns.
        /// </summary>
        public void processImportData(string fileName)
        {
            // Saved because getDataFromExcel switches this thread to en-US; the finally block
            // restores it whether the import succeeds or throws.
            System.Globalization.CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);

                memoEditWindowStatus.Text +=
                    LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_40", true) + ": " +
                    LanguageManager.Instance.getLanguage("FILE_MANAGER_01", true) + " [" +
                    DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_11", true) + " [" +
                                             DateTime.Now.ToShortDateString() + " " +
                                             DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                // The wait form is closed in finally, so a failed read does not leave it open. The
                // exception then reaches the outer catch and its message is written to the memo.
                Common.ShowWaitForm(null);
                List<ProductKind_Info> listImport;
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_13", true) + " [" +
                                             DateTime.Now.ToShortDateString() + " " +
                                             DateTime.Now.ToLongTimeString() + "]" + "\r\n";


                Common.ShowWaitForm(null);
                // Holds one entry per failing row, keyed by the row's zero-based position in
                // listImport.
                List<KeyValuePair<int, string>> listMessages = checkListImport(listImport);
                Common.CloseWaitForm();

                // A single invalid row stops the whole import before anything is inserted.
                if (listMessages.Any())
                {
                    showMessageCheckImportValue(memoEditWindowStatus, listMessages);
                    memoEditWindowStatus.Text +=
                        LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" +
                        DateTime.Now.ToShortDateString() + " " +
                        DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    return;
                }

                // The insert loop runs off the UI thread, so the memo text and the form flag
                // inside it are changed through BeginInvoke.
                Thread thSearch = new Thread(delegate()
                {
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = false));

                    DateTime dateTimeNow = DateTime.Now;
                    memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text +=
                                                                      LanguageManager.Instance
                                                                          .getLanguage("FILE_MANAGER_16", true) + " [" +
                                                                      DateTime.Now.ToShortDateString() + " " +
                                                                      DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                    gcProgressBar.BeginInvoke(new Action(() => gcProgressBar.Text = LanguageManager.Instance.getLanguage("FILE_MANAGER_03", true)));

                    // Sized to the row count; progressBarPerform adds one step per inserted row.
                    progressBarInit(progressBarControl, listImport.Count);

                    // listImport cannot be null here, because getDataFromExcel either returns a
                    // list or throws. So the else branch covers a sheet with no data rows, and it
                    // still logs the finished message.
                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            ProductKind_Info item = listImport[i];
                            // The boolean result is not checked; a failed row shows up only as a
                            // memo message, and the loop goes on to the next row.
                            insertData(item);

                            progressBarPerform(progressBarControl);

                            // Logs the finished message once, after the last row; with three rows
                            // that is when i == 2.
                            if (i == listImport.Count - 1)
                            {
                                dateTimeNow = DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text +=
                                                                                LanguageManager.Instance
                                                                                    .getLanguage("FILE_MANAGER_17",
                                                                                                 true) + " [" +
                                                                                DateTime.Now.ToShortDateString() + " " +
                                                                                DateTime.Now.ToLongTimeString()
                                                                                 + "]" + "\r\n"));
                            }
                        }
                    }
                    else
                    {
                        memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text +=
                                                                            LanguageManager.Instance
                                                                                .getLanguage("FILE_MANAGER_17",
                                                                                             true) + " [" +
                                                                            DateTime.Now.ToShortDateString() + " " +
                                                                            DateTime.Now.ToLongTimeString()
                                                                            + "]" + "\r\n"));
                    }

                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = true));
                });

                // Has to be called before Start, since a thread's apartment state cannot be
                // changed once it is running.
                thSearch.SetApartmentState(ApartmentState.STA);
                thSearch.Start();
            }
            catch (Exception ex)
            {
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, ex.Message);
            }
            finally
            {
                // Runs right after the worker thread is started, not when the worker finishes.
                frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        #endregion

        #region "Excel 읽기"
        /// <summary>
        /// Reads the first worksheet. It starts at row 2 and stops at the used range's last row or
        /// at the first row that checkEmptyRowInSheet reports empty, whichever comes first. Column
        /// A goes to ProductKindNM and column B to Remark, both trimmed.
        /// </summary>
        private List<ProductKind_Info> getDataFromExcel(string filePath)
        {
            int startRow;
            int columnCount;
            int columnMaxCount;


            // 결과리스트 초기화;
            List<ProductKind_Info> list = new List<ProductKind_Info>();

            #region "읽기모드"    
            // This changes the culture of the calling thread until processImportData ends, not
            // just for this read.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // Get an Excel Application
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
            // Open a workbook
            Workbook wb = excelApp.Workbooks.Open(filePath,
               System.Type.Missing, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
               System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
               System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

            excelApp.Visible = false;

            // Get one work sheets in a workbook
            Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];

            // Define Range
            Microsoft.Office.Interop.Excel.Range userRange = ws.UsedRange;

            // Despite its name, this is the used range's row count and serves as the last row
            // number the loop reads.
            int rowStart = userRange.Rows.Count;
            columnMaxCount = userRange.Columns.Count;

            // 세로길이
            columnCount = 0;
            // Row 1 is skipped and never read; data starts at row 2.
            startRow = 2;
            for (int row = startRow; row <= rowStart; row++)
            {
                // 빈줄에 대한 체크
                if (checkEmptyRowInSheet(ws, row, this.MANAGEMENT_FINAL_USED_COLUMN)) break;

                Microsoft.Office.Interop.Excel.Range range;

                ProductKind_Info item = new ProductKind_Info();

                for (int col = 0; col < this.MANAGEMENT_FINAL_USED_COLUMN; col++)
                {
                    // columnCount rises once per row, when col is 0, so columnCount + 1 equals the
                    // sheet row. For row 2, columnCount becomes 1 and cells A2 to D2 are read. 65
                    // + col gives the letters B, C and D for col 1 to 3.
                    if (col == 0) { columnCount++; range = userRange.get_Range("A" + (columnCount + 1)); } else { char currentChar = (char)(65 + col); range = userRange.get_Range(currentChar.ToString() + (columnCount + 1)); }
                    switch (col)
                    {
                        // Range.Text returns the cell's displayed text, so a number is taken
                        // exactly as it is formatted in the cell.
                        case 0: item.ProductKindNM = range.Text.ToString().Trim(); break;
                        case 1: item.Remark = range.Text.ToString().Trim(); break;
                    }
                }

                list.Add(item);
            }
            }
            finally
            {
                // The workbook is opened read-only and closed without saving, also when reading
                // throws. The COM objects are not released here.
                excelApp.Workbooks.Close();
                excelApp.Quit();
            }
            #endregion

            return list;
        }
        #endregion

        #region "Excel Import 유효성 체크 기능"
        /// <summary>
        /// A null or empty list gives an empty result, which lets processImportData go on to the
        /// insert stage.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<ProductKind_Info> list)
        {
            List<KeyValuePair<int, string>> listMessages = new List<KeyValuePair<int, string>>();

            if (list != null && list.Any())
            {
                for (int iLoop = 0; iLoop < list.Count; iLoop++)
                {
                    ProductKind_Info item = list[iLoop];

                    // A new Message is made for each row so one row's text never carries into the
                    // next; it is filled only when the row fails.
                    Message message = new Message();

                    // The key is the list index, not the sheet row. Because reading starts at row
                    // 2 and stops at the first empty row, sheet row = index + 2 (index 0 is row
                    // 2).
                    if (!checkData(item, message, list)) listMessages.Add(new KeyValuePair<int, string>(iLoop, message.Content));
                }
            }

            return listMessages;
        }

        /// <summary>
        /// Runs on the worker thread. It returns false after posting the exception message to the
        /// memo, and true otherwise.
        /// </summary>
        private bool insertData(ProductKind_Info info)
        {
            // executeProcess builds the call from positional arguments, so their order must match
            // what Net_SetProductKind_Info expects. If it returns an empty string, nothing is
            // executed.
            try
            {
                // 데이터베이스 처리
                string strProcedur = Net_Procedur.Instance.executeProcess(Net_Define.Net_SetProductKind_Info,
                                                                          Net_DB.Net_DB_Company,
                                                                            new object[]{
                                                                                // 품목 코드,
                                                                                "1",
                                                                                // 작업자 ID
                                                                                Config.Instance.configData.userID,
                                                                                // 회사코드
                                                                                Common.VarUSERSN.ToInt32(), // USERSN 코드를 숫자로 변환
                                                                                // 품목코드
                                                                                info.ProductKindCD,
                                                                                // 품목명
                                                                                info.ProductKindNM,
                                                                                // 비고
                                                                                info.Remark,
                                                                                // 작업자 아이피
                                                                                string.Empty // UserIp,
                                                                            });

                // 프로시져가 있을때 실행
                if (string.Empty != strProcedur)
                {
                    // 데이터베이스 처리
                    Net_Procedur.Instance.execute(strProcedur, Net_DB.Net_DB_Company);
                }
                // Also reached when no procedure string came back, so true does not by itself show
                // that a row was written.
                return true;
            }
            catch (Exception e)
            {
                this.memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += e.Message + "\r\n"));
            }
            finally
            {
            }
            return false;
        }
        #endregion

        #region "Excel 데이터 체크"
        /// <summary>
        /// Only the first failure is recorded, so each row gets at most one message. The list
        /// parameter is passed in but not read here.
        /// </summary>
        private bool checkData(ProductKind_Info info, Message message, List<ProductKind_Info> list)
        {
            info.ProductKindCD = "";

            // A name cell that held only spaces is trimmed to empty and rejected here. A null name
            // is not equal to string.Empty and goes on to the length checks.
            if (string.Empty == info.ProductKindNM)
            {
                message.Content = LanguageManager.Instance.getLanguage("lblManagement_Code", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }

            /**
             * 값에 대한 길이 체크
             * */
            string titleLabel = string.Empty;
            string checkReturnValue = string.Empty;
            // checkValueColumnLength returns empty text when the value fits and an error text
            // otherwise. The name may be up to 100 characters long.
            titleLabel = LanguageManager.Instance.getLanguage("lblProductKind", true); checkReturnValue = checkValueColumnLength(titleLabel, info.ProductKindNM, 100); if (checkReturnValue != string.Empty) { message.Content = checkReturnValue; return false; }
            // The remark is checked the same way, with a limit of 255 characters.
            titleLabel = LanguageManager.Instance.getLanguage("REMARK", true); checkReturnValue = checkValueColumnLength(titleLabel, info.Remark, 255); if (checkReturnValue != string.Empty) { message.Content = checkReturnValue; return false; }
            
            return true;
        }
        #endregion
    }
} 
