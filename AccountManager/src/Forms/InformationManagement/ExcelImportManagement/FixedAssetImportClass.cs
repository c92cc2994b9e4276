/*
 * Imports fixed assets from the first sheet of an Excel workbook, one asset per row, and writes
 * each to the company database. processImportData drives the import. It first calls
 * getDataFromExcel to read the rows into ImportFixedAssetInfo objects, then calls checkListImport
 * to validate them, then starts a background thread that calls insertData for each item. checkData
 * both validates and normalizes fields in place (dates become yyyyMMdd, PE_MONTH is filled in, an
 * empty STORE_CD becomes null), so insertData relies on it having run first. Progress and status
 * text go to the controls passed to the constructor, and worker-thread updates reach them through
 * BeginInvoke.
 */
using AccountManager.Forms.InformationManagement.CommonUtils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// Fixed-asset importer built on ImportExcelBaseClass, which supplies the progress-bar helpers,
    /// checkEmptyRowInSheet, checkValueColumnLength and showMessageCheckImportValue used here.
    /// </summary>
    public class FixedAssetImportClass : ImportExcelBaseClass
    {
        /// <summary>
        /// Number of sheet columns read per row: indexes 0 to 20, which are columns A to U.
        /// </summary>
        private const int FIXEDASSET_FINAL_USED_COLUMN = 21;
        // Column widths (characters) the checked fields may not exceed.
        private const int NUMBER_OF_CHARACTER_10 = 10;
        private const int NUMBER_OF_CHARACTER_20 = 20;
        private const int NUMBER_OF_CHARACTER_400 = 400;

        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;

        private DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;

        private DevExpress.XtraEditors.GroupControl gcProgressBar;

        private frmFileIOManagement frmExcelIE;

        private System.Data.DataTable dataTable = null;

        /// <summary>
        /// Only stores the form controls; nothing is read or shown until processImportData runs.
        /// </summary>
        public FixedAssetImportClass(DevExpress.XtraEditors.ProgressBarControl progressBarControl, DevExpress.XtraEditors.MemoEdit memoEditWindowStatus, DevExpress.XtraEditors.GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// Runs read and validation on the calling thread with a wait form shown, then hands the
        /// inserts to a worker thread. Any exception from reading or checking is appended to the
        /// status memo and traced instead of being rethrown.
        /// </summary>
        public void processImportData(string fileName)
        {
            // Saved because getDataFromExcel switches the current thread to en-US; the finally
            // block puts it back.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);

                List<ImportFixedAssetInfo> listImport = new List<ImportFixedAssetInfo>();
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_28", true) + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                Common.ShowWaitForm(null);
                try
                {
                    // The finally around each phase closes the wait form even when reading or
                    // checking throws, so the outer catch can still report the error.
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                Common.ShowWaitForm(null);
                List<KeyValuePair<int, string>> checkImport;
                try
                {
                    // Returns one entry per failing row, keyed by zero-based list index; index 0
                    // is sheet row 2.
                    checkImport = checkListImport(listImport);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                // A single failing row aborts the whole import, so nothing is inserted unless
                // every row passes.
                if (checkImport.Any())
                {
                    showMessageCheckImportValue(memoEditWindowStatus, checkImport);
                    memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    return;
                }
                // Inserts run off the UI thread, so every control update inside goes through
                // BeginInvoke.
                Thread threadIO = new Thread(delegate()
                {
                    frmExcelIE.BeginInvoke(new System.Action(() => frmExcelIE.ProcessFinished = false));
                    DateTime dateTimeNow = DateTime.Now;

                    memoEditWindowStatus.BeginInvoke(() => 
                    { memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"; });

                    gcProgressBar.BeginInvoke((System.Action)(() => gcProgressBar.Text = LanguageManager.Instance.getLanguage("FILE_MANAGER_03", true)));
                    // The bar's maximum is set to the item count, and progressBarPerform advances
                    // it once per item.
                    progressBarInit(progressBarControl, listImport.Count);
                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            ImportFixedAssetInfo item = listImport[i];
                            // Each item is inserted independently, so a failed insert does not
                            // stop the items after it.
                            insertData(item);

                            progressBarPerform(progressBarControl);
                            // The completion message is posted only after the last item, once the
                            // loop has finished.
                            if (i == listImport.Count - 1)
                            {
                                dateTimeNow = DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(() => 
                                { memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"; });
                            }
                        }
                    }
                    else
                    {
                        // With an empty list the same completion message is still posted, so the
                        // log always ends the same way.
                        memoEditWindowStatus.BeginInvoke(() => { memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"; });
                    }
                    frmExcelIE.BeginInvoke(new System.Action(() => frmExcelIE.ProcessFinished = true));
                });
                // The worker thread is given a single-threaded apartment before it is started.
                threadIO.SetApartmentState(ApartmentState.STA);
                threadIO.Start();
            }
            catch (Exception ex1)
            {
                memoEditWindowStatus.Text += ex1.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex1.Message);
            }
            finally
            {
                frmExcelIE.ProcessFinished = true;
                // Restores the culture saved at entry on every path: success, early return after
                // failed checks, or exception.
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Opens the workbook through Excel interop and builds one ImportFixedAssetInfo per data
        /// row, stopping at the first empty row. Excel is closed and quit in the finally block even
        /// if reading throws.
        /// </summary>
        private List<ImportFixedAssetInfo> getDataFromExcel(string filePath)
        {
            int i, j;
            List<ImportFixedAssetInfo> list = new List<ImportFixedAssetInfo>();
            // Switches the thread to en-US while the workbook is open; processImportData restores
            // the earlier culture afterwards.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            Application excel;
            excel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
            // The third argument opens the workbook read-only, so the import never changes the
            // source file.
            Workbook wb = excel.Workbooks.Open(filePath, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            excel.Visible = false;
            // Sheets is 1-based, so only the first worksheet is read.
            Worksheet ws = (Worksheet)wb.Sheets[1];
            Range range = ws.UsedRange;
            int cntRowInExcel = range.Rows.Count;
            int cntRowAddList = 0;
            // Row 1 is treated as a header. Rows after the first empty row are ignored even if
            // UsedRange goes further.
            for (i = 2 /*2 la vi tri row bat dau quet trong excelfile*/; i <= cntRowInExcel; i++)
            {
                if (checkEmptyRowInSheet(ws, i, FIXEDASSET_FINAL_USED_COLUMN))
                {
                    break;
                }
                ImportFixedAssetInfo item = new ImportFixedAssetInfo();
                //Đối ứng qua format của file excel hiện tại, nếu thay đổi phải thay đổi lại số cột tương ứng
                for (j = 0; j < FIXEDASSET_FINAL_USED_COLUMN; j++)
                {
                    Range cellRange;
                    if (j == 0)
                    {
                        // cntRowAddList rises by one per row read, starting at 1 when i is 2, so
                        // cntRowAddList + 1 always equals i.
                        cntRowAddList++;
                        cellRange = range.get_Range("A" + (cntRowAddList + 1), Type.Missing);
                    }
                    else
                    {
                        // Column letters come from their character codes: j = 1 gives 'B' and j =
                        // 20 gives 'U'. This only works for single-letter columns.
                        char destChar = (char)(65 + j);
                        cellRange = range.get_Range(destChar + ((cntRowAddList + 1)).ToString(), Type.Missing);
                    }

                    switch (j)
                    {
                        // Text is the cell's displayed text, so values arrive as they appear in
                        // the sheet rather than as raw values.
                        case 0: item.FAEX_ACC_CD = (cellRange.Text).ToString().Trim(); break;
                        case 1: item.FADEP_ACC_CD = (cellRange.Text).ToString().Trim(); break;
                        case 2: item.FA_ACC_CD = (cellRange.Text).ToString().Trim(); break;
                        case 3: item.FA_NM = (cellRange.Text).ToString(); break;
                        case 4: item.FA_NM_EN = (cellRange.Text).ToString(); break;
                        case 5: item.FA_PRODUCT_CD = (cellRange.Text).ToString(); break;
                        case 6: item.ACQ_YMD = (cellRange.Text).ToString(); break;
                        case 7: item.USE_YMD = (cellRange.Text).ToString(); break;
                        case 8: item.isHavePe_Month = (cellRange.Text).ToString(); break;
                        // Columns J and K together make DEP_MONTH. J "3" with K "6" gives "3.6", J
                        // "3" with K empty gives "3", and J empty gives "0". checkData later
                        // splits on the dot.
                        case 9: item.DEP_MONTH = (cellRange.Text).ToString().Trim() == "" ? "0" : (cellRange.Text).ToString().Trim(); break;
                        case 10: item.DEP_MONTH += (cellRange.Text).ToString().Trim() == "" ? "" : "." + (cellRange.Text).ToString().Trim(); break;
                        case 11: item.ACQ_MONEY = (cellRange.Text).ToString().Trim() == "" ? "0" : (cellRange.Text).ToString().Trim(); break;
                        case 12: item.FC_ACQMONEY = (cellRange.Text).ToString().Trim() == "" ? "0" : (cellRange.Text).ToString().Trim(); break;
                        case 13: item.HANG_MONEY = (cellRange.Text).ToString().Trim() == "" ? "0" : (cellRange.Text).ToString().Trim(); break;
                        case 14: item.STORE_CD = (cellRange.Text).ToString().Trim(); break;
                        // An empty quantity defaults to "1", while empty money fields default to
                        // "0".
                        case 15: item.QUANTITY = (cellRange.Text).ToString().Trim() == "" ? "1" : (cellRange.Text).ToString().Trim(); break;
                        case 16: item.CULTURE_CD = (cellRange.Text).ToString().Trim() == "" ? "0" : (cellRange.Text).ToString().Trim(); break;
                        // An empty department defaults to "A001", which must still exist in the
                        // department list checked by checkData.
                        case 17: item.DEPARTMENT_CD = (cellRange.Text).ToString().Trim() == "" ? "A001" : (cellRange.Text).ToString().Trim(); break;
                        case 18: item.TOTAL_DEP_MONTH = (cellRange.Text).ToString().Trim() == "" ? "" : (cellRange.Text).ToString().Trim(); break;
                        case 19: item.VAT_CHIT_NO = (cellRange.Text).ToString().Trim() == "" ? "" : (cellRange.Text).ToString().Trim(); break;
                        case 20: item.VAT_YMD = (cellRange.Text).ToString().Trim() == "" ? "" : (cellRange.Text).ToString().Trim(); break;
                    }
                }
                list.Add(item);
            }
            }
            finally
            {
                // Closing the workbooks before Quit keeps the Excel process from being left with
                // the file open.
                excel.Workbooks.Close();
                excel.Quit();
            }

            return list;
        }

        /// <summary>
        /// Holds one sheet row. Most fields stay as text until insertData converts the money
        /// fields. FA_CD, EX_RATE and PE_MONTH are filled in later, by insertData or checkData.
        /// </summary>
        public class ImportFixedAssetInfo
        {   
            public string FA_CD;
            public string FA_ACC_CD;
            public string FADEP_ACC_CD;
            public string FAEX_ACC_CD;
            public string DEPARTMENT_CD;
            public string FA_NM;
            public string FA_NM_EN;
            public string FC_ACQMONEY;
            public double EX_RATE;
            public string ACQ_MONEY;
            public string ACQ_YMD;
            public string USE_YMD;
            public string isHavePe_Month;
            public string DEP_MONTH;
            public string PE_MONTH;
            public string QUANTITY;
            public string CC_TYPE;
            public string FC_TYPE;
            public string STORE_CD;
            public string CULTURE_CD;
            public string CHIT_CD_IN;
            public string CHIT_CD_OUT;
            public string CHITDETAIL_CD;
            public string STATE;
            public string USERID;
            public string HANG_MONEY;
            public string STOP_YMD;
            public string REASON_SELL;
            public string FA_PRODUCT_CD;
            public string TOTAL_DEP_MONTH;
            public string VAT_CHIT_NO;

            public string VAT_YMD;

            /// <summary>
            /// These defaults are fixed for every imported asset: VND and USD as the two currency
            /// types, STATE "1", and the configured current user as USERID.
            /// </summary>
            public ImportFixedAssetInfo()
            {
                this.CC_TYPE = "VND";
                this.FC_TYPE = "USD";
                this.STATE = "1";
                this.USERID = Config.Instance.configData.userID;
            }
        }

        /// <summary>
        /// Calls checkData on every item, even after failures, so all bad rows are reported in one
        /// pass. A null or empty list gives an empty result.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<ImportFixedAssetInfo> list)
        {
            List<KeyValuePair<int, string>> lstWarning = new List<KeyValuePair<int, string>>();

            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ImportFixedAssetInfo item = list[i];
                    Message message = new Message();

                    if (!checkData(item, message, list))
                        lstWarning.Add(new KeyValuePair<int, string>(i, message.Content));
                }
            }
            return lstWarning;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: O'Brien becomes
        /// O''Brien. A null value stays null.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes one asset with two statements: the stored-procedure query built by Net_Procedur,
        /// then an UPDATE of the VAT fields on the same FA_CD. It returns true on success. On an
        /// exception it posts the message to the status memo and returns false.
        /// </summary>
        private bool insertData(ImportFixedAssetInfo info)
        {
            try
            {
                //生成固定资产代码
                string FA_CD = Common.GetMAXCode(201.ToString()); //固定资产
                // The new code is stored on the item so that the follow-up UPDATE can find the row
                // just inserted.
                info.FA_CD = FA_CD;

                ////原币金额转成换算为货币型
                double filedACQ_MONEY = Common.AsDouble(info.ACQ_MONEY); //原币金额

                ////原币金额转成换算为货币型
                double filedFC_ACQMONEY = Common.AsDouble(info.FC_ACQMONEY); //原币金额
                double filedHANG_MONEY = Common.AsDouble(info.HANG_MONEY);
                double filedCULTURE_CD = Common.AsDouble(info.CULTURE_CD);

                // The rate is the local amount divided by the foreign amount, rounded to a whole
                // number. 23,000,000 / 1,000 gives 23000. A foreign amount of zero or less gives
                // rate 0 and avoids a division by zero.
                if (filedFC_ACQMONEY > 0)//存在原币
                {
                    info.EX_RATE = Math.Round(filedACQ_MONEY / filedFC_ACQMONEY, 0);
                }
                else
                {
                    info.EX_RATE = 0;
                }

                // The stored acquisition amount is net of HANG_MONEY: 23,000,000 - 5,000,000 =
                // 18,000,000. The rate above is computed before this subtraction.
                filedACQ_MONEY = filedACQ_MONEY - filedHANG_MONEY;

                // Parameters are passed by position, so adding, removing or reordering an entry
                // shifts every later argument.
                string sQuery = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_Setfixedassets_info, new object[] {
                            1 // 信息変動区分：１固定
									,info.FA_CD
									,info.FA_ACC_CD  // FA_ACC_CD
									,info.FADEP_ACC_CD // FADEP_ACC_CD
									,info.FAEX_ACC_CD  // FAEX_ACC_CD
									,info.DEPARTMENT_CD  // DEPARTMENT_CD
									,info.FA_NM // FA_NM
									,info.FA_NM_EN // FA_NM_EN
									,filedFC_ACQMONEY // FC_ACQMONEY					
									,info.EX_RATE  // EX_RATE
									,filedACQ_MONEY  // ACQ_MONEY
									,info.ACQ_YMD // ACQ_YMD									
									,info.USE_YMD
									,info.DEP_MONTH  //償却 回数
									,info.PE_MONTH // 経過償却 回数
									,info.QUANTITY
									,info.CC_TYPE //  通貨区分
									,info.FC_TYPE // 通貨区分
									,info.STORE_CD //  場所CD
									,filedCULTURE_CD
									,info.CHIT_CD_IN // CHIT_CD_IN
									,info.CHIT_CD_OUT // CHIT_CD_OUT
									,info.CHITDETAIL_CD  // 固定資産伝票（明細）
									,info.STATE  // 状態フラグ
									,info.USERID  //  登録者
                                    ,filedHANG_MONEY
                                    ,info.STOP_YMD //中止日
                                    ,info.REASON_SELL
                                    ,info.FA_PRODUCT_CD,
                                    info.TOTAL_DEP_MONTH,
                                    info.VAT_CHIT_NO,
                                    info.VAT_YMD,
                                    string.Empty,// GUBUN
                                    string.Empty,// DISPLAY_ORDER
                
                });

                // If no query text is built, nothing is executed and the method still returns
                // true.
                if (string.Empty != sQuery)
                {
                    Net_Procedur.Instance.execute(sQuery, Net_DB.Net_DB_Company);

                    #region #38453 add
                    // VAT_CHIT_NO and VAT_YMD are written again here, keyed on the FA_CD generated
                    // above.
                    string query = @"UPDATE fixedassets_info set  VAT_CHIT_NO = '{0}',VAT_YMD = '{1}' WHERE FA_CD='{2}';";
                    string insertQuery = string.Format(query, escapeSqlValue(info.VAT_CHIT_NO), escapeSqlValue(info.VAT_YMD), escapeSqlValue(info.FA_CD));
                    Net_Procedur.Instance.execute(insertQuery, Net_DB.Net_DB_Company);
                    #endregion
                }

                return true;
            }
            catch (Exception ex)
            {
                // Runs on the worker thread, so the memo is updated through BeginInvoke.
                this.memoEditWindowStatus.BeginInvoke(() => { this.memoEditWindowStatus.Text += ex.Message + "\r\n"; });
            }
            finally
            {

            }

            return false;
        }

        /// <summary>
        /// Validates one item in a fixed order and stops at the first failure, putting that single
        /// message in message.Content and returning false. It also rewrites fields in place: the
        /// dates become yyyyMMdd, PE_MONTH is set, and an empty STORE_CD becomes null. insertData
        /// depends on these changes.
        /// </summary>
        private bool checkData(ImportFixedAssetInfo info, Message message, List<ImportFixedAssetInfo> list)
        {
            string lbl = "";
            string msgWarning = "";

            #region 必須チェック & データ長さチェック

            lbl = LanguageManager.Instance.getLanguage("Depreciation", true);
            if (string.IsNullOrEmpty(info.FAEX_ACC_CD))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("AccumulatedDepreciation", true);
            if (string.IsNullOrEmpty(info.FADEP_ACC_CD))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("lblFA_TYPE", true);
            if (string.IsNullOrEmpty(info.FA_ACC_CD))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("ACQ_YMD", true);
            // Only the two required dates are checked here; VAT_YMD is optional and checked at the
            // end.
            if (!IOCommonUtils.IsFormatDateTime(info.ACQ_YMD))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25", true);
                return false;
            }
            else
            {
                DateTime acqDateTimePars = IOCommonUtils.ConvertToDateTime(info.ACQ_YMD);
                // A date that parses is stored as yyyyMMdd, so a valid date becomes 8 digits
                // whatever format the cell used.
                info.ACQ_YMD = acqDateTimePars.Date.ToString("yyyyMMdd");
            }

            lbl = LanguageManager.Instance.getLanguage("lblUse_YMD", true);
            if (!IOCommonUtils.IsFormatDateTime(info.USE_YMD))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25", true);
                return false;
            }
            else
            {
                DateTime useDateTimePars = IOCommonUtils.ConvertToDateTime(info.USE_YMD);
                info.USE_YMD = useDateTimePars.Date.ToString("yyyyMMdd");
            }

            lbl = LanguageManager.Instance.getLanguage("Depreciation", true);
            // checkValueColumnLength returns an empty string when the value fits the limit, and
            // otherwise a ready-made warning.
            msgWarning = checkValueColumnLength(lbl, info.FA_ACC_CD, NUMBER_OF_CHARACTER_10);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("AccumulatedDepreciation", true);
            msgWarning = checkValueColumnLength(lbl, info.FADEP_ACC_CD, NUMBER_OF_CHARACTER_10);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("lblFA_TYPE", true);
            msgWarning = checkValueColumnLength(lbl, info.FAEX_ACC_CD, NUMBER_OF_CHARACTER_10);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("lblFA_NM", true);
            msgWarning = checkValueColumnLength(lbl, info.FA_NM, NUMBER_OF_CHARACTER_400);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("lblFA_NM", true);
            msgWarning = checkValueColumnLength(lbl, info.FA_NM, NUMBER_OF_CHARACTER_400);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("lblFA_NM", true) + "(ENG)";
            msgWarning = checkValueColumnLength(lbl, info.FA_NM_EN, NUMBER_OF_CHARACTER_400);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("FA_PRODUCT_CD", true);
            msgWarning = checkValueColumnLength(lbl, info.FA_PRODUCT_CD, NUMBER_OF_CHARACTER_20);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("lblstore_cd", true);
            msgWarning = checkValueColumnLength(lbl, info.STORE_CD, NUMBER_OF_CHARACTER_10);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            // The store code must match a key from ExplainInfoUtils.getStores exactly, including
            // case, after the trim done during reading.
            List<KeyValuePair<string, string>> lstStoreCombo = ExplainInfoUtils.getStores();
            bool codeFound = false;
            for (int i = 0; i < lstStoreCombo.Count; i++)
            {
                KeyValuePair<string, string> item = lstStoreCombo[i];
                if (item.Key.ToString().Equals(info.STORE_CD))
                    codeFound = true;
            }

            // An empty store code is allowed and becomes null, so it is not stored as an empty
            // string.
            if (info.STORE_CD != "")
            {
                if (!codeFound)
                {
                    message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);
                    return false;
                }
            }
            else
            {
                info.STORE_CD = null;
            }

            lbl = LanguageManager.Instance.getLanguage("lblPLACEZONE", true); //場所名
            msgWarning = checkValueColumnLength(lbl, info.DEPARTMENT_CD, NUMBER_OF_CHARACTER_20);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            // Unlike the store, the department must always match, since an empty cell was already
            // replaced by the default during reading.
            List<KeyValuePair<string, string>> lstDepartmentCombo = ExplainInfoUtils.getDepartmentSelect();
            codeFound = false;
            for (int i = 0; i < lstDepartmentCombo.Count; i++)
            {
                KeyValuePair<string, string> item = lstDepartmentCombo[i];
                if (item.Key.ToString().Equals(info.DEPARTMENT_CD))
                    codeFound = true;
            }

            if (!codeFound)
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("FA_PRODUCT_CD", true);
            // Rejects the row if any non-deleted asset already has this product code. Rows where
            // ISDEL is null or not '1' count as existing.
            string sqlCode = @"SELECT FA_PRODUCT_CD FROM fixedassets_info WHERE FA_PRODUCT_CD = '{0}' AND (ISDEL IS NULL OR ISDEL != '1') ";
            DataSet isExistCode = Net_Procedur.Instance.execute(string.Format(sqlCode, escapeSqlValue(info.FA_PRODUCT_CD)), Net_DB.Net_DB_Company);
            if (isExistCode.Tables[0].Rows.Count != 0)
            {
                message.Content = LanguageManager.Instance.getLanguage("MsgEqualCode", true);
                return false;
            }

            #endregion

            #region モジュール間チェック

            lbl = LanguageManager.Instance.getLanguage("LongShortPrepaidExpenses", true); //経過償却
            // The flag must be an integer, and only 0 or 1 is accepted below.
            if (!IOCommonUtils.IsInt(info.isHavePe_Month))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            int idHavePe_Month = int.Parse(info.isHavePe_Month);
            if (idHavePe_Month == 1)
            {
                // With the flag at 1, PE_MONTH copies the full DEP_MONTH text, such as "3.6", so
                // it carries the same value on to insertData.
                info.PE_MONTH = info.DEP_MONTH;
            }
            else if (idHavePe_Month == 0)
            {
                info.PE_MONTH = "0";
            }
            else
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);
                return false;
            }
            lbl = LanguageManager.Instance.getLanguage("LongShortPrepaidExpenses", true); //償却 回数
            // "3.6" splits into "3" and "6", and both must be integers. A value with two dots,
            // such as "1.2.3", is checked only on its first two parts.
            if (info.DEP_MONTH.IndexOf('.') != -1)
            {
                string[] getDepMonTH = info.DEP_MONTH.Split('.');
                if (!IOCommonUtils.IsInt(getDepMonTH[0]))
                {
                    message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                    return false;
                }
                if (!IOCommonUtils.IsInt(getDepMonTH[1]))
                {
                    message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                    return false;
                }
            }
            else
            {
                if (!IOCommonUtils.IsInt(info.DEP_MONTH))
                {
                    message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                    return false;
                }
            }

            lbl = LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            if (!IOCommonUtils.IsInt(info.QUANTITY))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("CountryOfOrigin", true);
            if (!IOCommonUtils.IsInt(info.CULTURE_CD))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            List<KeyValuePair<string, string>> lstCountries = ExplainInfoUtils.getCountryCombo();
            codeFound = false;
            for (int i = 0; i < lstCountries.Count; i++)
            {
                KeyValuePair<string, string> item = lstCountries[i];
                if (item.Key.ToString().Equals(info.CULTURE_CD))
                    codeFound = true;
            }
            // "0" passes even when it is not in the country list; it is also the default for an
            // empty cell.
            if (info.CULTURE_CD.Equals("0"))
                codeFound = true;

            if (!codeFound)
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);
                return false;
            }

            // The money fields default to "0" when empty, so these checks reject only non-numeric
            // text.
            lbl = LanguageManager.Instance.getLanguage("lblACQMONEY", true) + "(VND)";
            if (!IOCommonUtils.IsDouble(info.ACQ_MONEY))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("lblACQMONEY", true) + "(USD)";
            if (!IOCommonUtils.IsDouble(info.FC_ACQMONEY))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("lblAccumulated", true);
            if (!IOCommonUtils.IsDouble(info.HANG_MONEY))
            {
                message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("VAT_CHIT_NO", true);
            msgWarning = checkValueColumnLength(lbl, info.VAT_CHIT_NO, NUMBER_OF_CHARACTER_20);
            if (msgWarning != string.Empty)
            {
                message.Content = msgWarning;
                return false;
            }

            lbl = LanguageManager.Instance.getLanguage("VAT_YMD", true);
            // VAT_YMD is optional. An empty value skips the date check and stays empty for
            // insertData.
            if (info.VAT_YMD != "")
            {
                if (!IOCommonUtils.IsFormatDateTime(info.VAT_YMD))
                {
                    message.Content = lbl + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25", true);
                    return false;
                }
                else
                {
                    DateTime vatDateTimePars = IOCommonUtils.ConvertToDateTime(info.VAT_YMD);
                    info.VAT_YMD = vatDateTimePars.Date.ToString("yyyyMMdd");
                }
            }

            #endregion

            // Reaching here means every check passed and all field rewrites are done.
            return true;
        }
    }
}
