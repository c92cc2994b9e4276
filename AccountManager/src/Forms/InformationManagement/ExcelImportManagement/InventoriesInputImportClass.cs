/*
 * Imports stock receipt rows from the first worksheet of an Excel file and links each one to a
 * voucher line in the company database. processImportData reads the rows with getDataFromExcel and
 * validates all of them through checkListImport and checkData. Only when no row fails does
 * insertData write one inventory_input record per row. A single batched SQL string then stamps
 * stock date and currency on the matched lines and, if the user confirms, recomputes line and
 * voucher amounts. checkData must run first because it stores the matched line code in each row's
 * STATE_CD, which both the insert and the batch use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using DevExpress.XtraEditors;
using System.Globalization;
using Microsoft.Office.Interop.Excel;
using AccountManager.Forms.InformationManagement.CommonUtils;
using System.Linq;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// Relies on helpers from ImportExcelBaseClass for progress bar handling, blank-row detection,
    /// length checks and error display. The form controls passed in are shared by every method here
    /// for logging and progress.
    /// </summary>
    public class InventoriesInputImportClass : ImportExcelBaseClass
    {
        #region properties
        /// <summary>
        /// Progress bar whose range is set to the row count before inserting. It is advanced once
        /// per row, whether that row's insert succeeded or not.
        /// </summary>
        private ProgressBarControl progressBarControl;
        /// <summary>
        /// Running log: each stage appends a localized line with a timestamp, and insert and SQL
        /// errors are appended here as well.
        /// </summary>
        private MemoEdit memoEditWindowStatus;
        private GroupControl gcProgressBar;
        /// <summary>
        /// Form that owns the import. Its ProcessFinished flag is set false before inserting and
        /// true again on every exit.
        /// </summary>
        private frmFileIOManagement frmExcelIE;
        #endregion
        /// <summary>
        /// Only stores the references. None of them is checked for null, so a null control fails at
        /// its first use inside processImportData.
        /// </summary>
        public InventoriesInputImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        #region variables
        /// <summary>
        /// Thirteen columns are read and checked for blankness per row. The letter for column index
        /// j is 'A' + j, so index 12 is column M.
        /// </summary>
        private readonly int INVENTORY_FINAL_USED_COLUMN = 13;
        #endregion

        private DataTable dataTable = null;

        //處理import資料
        public void processImportData(string fileName)
        {
            // Saved because getDataFromExcel switches the thread to en-US while reading. The
            // finally block puts this culture back on every exit path.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);//Progress bar歸零
                // The empty list is replaced by the reader's result. If reading throws, control
                // jumps to the catch below and nothing is validated or written.
                List<ImportInventoryInputClass> list = new List<ImportInventoryInputClass>();


                //--"寫log:開始" 
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_87", true) + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                //--"將資料自EXCEL檔中讀取:開始" 
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_10", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                //--"檢查EXCEL檔中資料是否有誤:開始"
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                // The wait form covers only the Excel read. The finally closes it even when the
                // read throws, before the exception reaches the outer catch.
                Common.ShowWaitForm();
                try
                {
                    list = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
                //--"將資料自EXCEL檔中讀取:完成"
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                // A second wait form covers validation, which runs several database queries for
                // every row.
                Common.ShowWaitForm();

                // Validation runs over the whole list before anything is written; one bad row
                // stops the import of all rows.
                List<KeyValuePair<int, string>> listError;
                try
                {
                    // Each entry pairs a zero-based list position with the message of the first
                    // check that row failed. An empty result lets the import go on.
                    listError = checkListImport(list);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                //若有一個欄位以上含有不正確的資料
                if (listError.Any())
                {
                    // The bad rows are reported and the method returns without inserting anything.
                    // The return still passes through the finally block below.
                    showMessageCheckImportValue(memoEditWindowStatus, listError);

                    //--"檢查EXCEL檔中資料是否有誤:完成"
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    return;
                }

                // From here on the UI is updated through BeginInvoke, which suggests this method
                // runs off the UI thread; the earlier direct Text assignments and the finally
                // block do not marshal.
                frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = false));

                //--"檢查資料是否有誤(是否超出欄位長度和:完成)"
                DateTime dt = DateTime.Now;
                memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));//--"檢查資料是否有誤(是否超出欄位長度和:結束)" 
                // Retitles the progress group for the insert stage.
                gcProgressBar.BeginInvoke(new Action(() => gcProgressBar.Text = LanguageManager.Instance.getLanguage("FILE_MANAGER_03", true)));
                // The row count sets the bar's range. progressBarPerform is then called once per
                // row, so the bar reaches the end even when some inserts fail.
                progressBarInit(progressBarControl, list.Count);//Init progress bar(設定有幾筆資料)
                // getDataFromExcel always returns a list, so this only separates the empty-sheet
                // case.
                if (list != null && list.Any())
                {
                    // Accumulators for the batch: two comma-separated lists of quoted codes for
                    // the IN clauses, and one string of UPDATE statements. For example, line codes
                    // L1 and L2 give "'L1', 'L2'".
                    string chit_YMD = "";
                    string[] arrTmp1 = null;
                    string chitDetail_CD_SQL = "";
                    string chit_NO_SQL = "";
                    string FC_TYPE = "";
                    string update_inventory_YMD_SQL = "";

                    for (int i = 0; i < list.Count; i++)
                    {
                        ImportInventoryInputClass info = list[i];
                        // A false result means insertData caught an exception and logged it. That
                        // row is left out of every list and out of the batch, and the loop moves
                        // on to the next row.
                        if (insertData(info))
                        {
                            // Codes are appended without removing duplicates, so several rows for
                            // the same voucher repeat its number in the list. IN treats the
                            // repeats as one value.
                            if (chitDetail_CD_SQL == "")
                                chitDetail_CD_SQL = "'" + escapeSql(info.STATE_CD) + "'";
                            else
                                chitDetail_CD_SQL = chitDetail_CD_SQL + ", '" + escapeSql(info.STATE_CD) + "'";

                            //update INVENTORY DATE
                            if (chit_NO_SQL == "")
                                chit_NO_SQL = "'" + escapeSql(info.CHIT_NO) + "'";
                            else
                                chit_NO_SQL = chit_NO_SQL + ", '" + escapeSql(info.CHIT_NO) + "'";

                            // Only codes "1" to "6" map to a currency; any other value, including
                            // a literal "USD", leaves FC_TYPE empty for this row.
                            FC_TYPE = ""; if (info.FC_TYPE == "1") FC_TYPE = "USD"; else if (info.FC_TYPE == "2") FC_TYPE = "KRW"; else if (info.FC_TYPE == "3") FC_TYPE = "EUR"; else if (info.FC_TYPE == "4") FC_TYPE = "HKD"; else if (info.FC_TYPE == "5") FC_TYPE = "JPY"; else if (info.FC_TYPE == "6") FC_TYPE = "SGD";

                            // DATE is split on '/' as day/month/year, so "5/3/2024" becomes
                            // chit_YMD "2024-03-05"; a date without two slashes throws here and
                            // aborts the whole loop.
                            arrTmp1 = info.DATE.Split('/');
                            // Only day and month are padded and the year is used as written, so
                            // "5/3/24" gives "24-03-05".
                            chit_YMD = string.Format("{2}-{1}-{0}", arrTmp1[0].PadLeft(2, '0'), arrTmp1[1].PadLeft(2, '0'), arrTmp1[2]);

                            // Statements are only collected here and sent as one batch after the
                            // loop, so a row whose insert succeeded still gets no stock date if a
                            // later row throws before the batch runs.
                            update_inventory_YMD_SQL = update_inventory_YMD_SQL + "UPDATE CHITDETAILINFO SET INVENTORY_YMD = date_format('" + escapeSql(chit_YMD) + "','%Y-%m-%d 00:00:00') WHERE CHITDETAIL_CD = '" + escapeSql(info.STATE_CD) + "';  ";
                            // The currency statement is added only for a mapped code. A blank or
                            // unknown code leaves the line's stored FC_TYPE as it was.
                            if (FC_TYPE != "")
                                update_inventory_YMD_SQL = update_inventory_YMD_SQL + "UPDATE CHITDETAILINFO SET FC_TYPE = '" + FC_TYPE + "' WHERE CHITDETAIL_CD = '" + escapeSql(info.STATE_CD) + "';  ";
                        }

                        //Progress bar
                        progressBarPerform(progressBarControl);

                        // The finish message is logged on the last row, before the amount question
                        // and the batch update below.
                        if (i == list.Count - 1)
                        {
                            dt = DateTime.Now;
                            memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text =
                                    memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true)
                                     + " [" + DateTime.Now.ToShortDateString() + " "
                                     + DateTime.Now.ToLongTimeString() + "]\r\n"));//--"資料匯入結束" 

                        }
                    }
                    //--Update Stock
                    if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Question_Update_Chit_Amount", true), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                    {
                        // Recomputes the voucher line amounts from every live stock entry on that
                        // line, not only the rows imported now; lines with no entry with
                        // EXCHANGE_RATES > 0 get a NULL FC_AMOUNT from SUM.
                        update_inventory_YMD_SQL = update_inventory_YMD_SQL + "UPDATE CHITDETAILINFO SET AMOUNT   = (SELECT SUM(AMOUNT_CC) FROM inventory_input IV WHERE IV.STATE_CD = CHITDETAILINFO.CHITDETAIL_CD AND IFNULL(IV.ISDEL,0) <> 1),     	FC_AMOUNT = (SELECT SUM(AMOUNT_FC) FROM inventory_input IV WHERE IV.STATE_CD = CHITDETAILINFO.CHITDETAIL_CD AND IFNULL(IV.ISDEL,0) <> 1 AND EXCHANGE_RATES > 0) WHERE CHITDETAIL_CD IN (" + chitDetail_CD_SQL + ");  ";

                        // Voucher totals are rebuilt from their lines, so this has to run after
                        // the line amounts above in the same batch.
                        if (chit_NO_SQL != "")
                            update_inventory_YMD_SQL = update_inventory_YMD_SQL + "UPDATE CHITINFO SET AMOUNT = (SELECT SUM(CD.AMOUNT) FROM CHITDETAILINFO CD WHERE CD.CHIT_CD = CHITINFO.CHIT_CD AND IFNULL(ISDEL, 0) <> 1) WHERE CHIT_NO IN (" + chit_NO_SQL + ");   ";
                    }

                    // If no row was inserted the list is empty and "IN ()" would be invalid SQL,
                    // so the batch is skipped entirely.
                    if (chitDetail_CD_SQL != "")
                    {
                        // Everything collected above goes to the database in one execute call. If
                        // that call throws, the catch logs the message, while the inventory_input
                        // rows inserted earlier remain.
                        Net_Procedur.Instance.execute(update_inventory_YMD_SQL, Net_DB.Net_DB_Company);
                    }
                }
                else
                {
                    // With no data rows, the finish line is logged and nothing is written, but
                    // ProcessFinished is still set true below.
                    memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));//--"資料匯入結束" 
                }

                // Queued on the form's thread. The finally block also sets the flag directly, so
                // the value ends up true either way.
                frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = true));
            }
            catch (Exception ex)
            {
                // Any exception escaping the steps above lands here, including a failed date split
                // or a failed batch, and rows already inserted stay in place. The memo is written
                // directly here, without BeginInvoke.
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + ex.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return after validation errors and
                // after an exception, so the form is never left waiting.
                frmExcelIE.ProcessFinished = true;
                // Undoes the en-US switch made in getDataFromExcel. Without it, the calling thread
                // would keep en-US formatting after the import.
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }


        /// <summary>
        /// Reads the first worksheet into row objects, starting at row 2 and stopping at the first
        /// empty row, so data after a blank row is ignored.
        /// </summary>
        private List<ImportInventoryInputClass> getDataFromExcel(string filePath)
        {
            // rownum counts the data rows read so far and drives the cell addresses, while i walks
            // the sheet rows for the blank-row test.
            int i, j, rownum = 0;
            // The thread culture set below is not restored in this method. processImportData
            // restores it, so any other caller would leave the thread in en-US.
            List<ImportInventoryInputClass> list = new List<ImportInventoryInputClass>();

            //using English system
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

            //宣告物件
            Microsoft.Office.Interop.Excel.Application a_app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // The workbook is opened read-only, through the third argument of Workbooks.Open, so
            // the source file is not changed. The finally below closes all workbooks and quits
            // Excel whether or not reading succeeds.
            try
            {

            //開啟舊檔
            Workbook a_book = a_app.Workbooks.Open(filePath, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            //檔案設定在背景執行
            a_app.Visible = false;

            //指定sheet1為工作表
            Worksheet a_sheet = (Worksheet)a_book.Sheets[1];

            //指定欲使用範圍
            Range a_range = a_sheet.UsedRange;

            // Row count of the used range, header included, which caps the loop. When the used
            // range starts at row 1 and spans 6 rows, the loop reads rows 2 to 6 unless a blank
            // row ends it sooner.
            int t_rownum = a_range.Rows.Count;

            rownum = 0;//紀錄筆數

            //跳過第一行(從第二行開始讀)
            for (i = 2; i <= t_rownum; i++)
            {
                //若為空行，則跳出回圈(break)
                if (checkEmptyRowInSheet(a_sheet, i, INVENTORY_FINAL_USED_COLUMN))
                {
                    // Stops at the first blank row rather than skipping it.
                    break;
                }

                // A fresh object per sheet row. All fields start as cell text, and amounts and
                // unit prices are then derived in place below.
                ImportInventoryInputClass info = new ImportInventoryInputClass();

                // j is the zero-based column index: 0 is column A and 12 is column M.
                for (j = 0; j < INVENTORY_FINAL_USED_COLUMN; j++)
                {
                    Range range = null;
                    //第1欄使用字母"A"
                    if (j == 0)
                    {
                        // rownum counts data rows, so rownum + 1 is the sheet row and stays in
                        // step with i while no rows are skipped.
                        rownum++;
                        range = a_range.get_Range("A" + (rownum + 1));
                    }
                    else
                    {
                        //A=65
                        char COL = (char)(65 + j);
                        range = a_range.get_Range(COL.ToString() + (rownum + 1));
                    }

                    // Sheet layout: A DATE, B CHIT_NO, C ACC_CD, D PRODUCT_CD, E STORE_CD, F
                    // QUANTITY, G AMOUNT_CC, H FC_TYPE, I EXCHANGE_RATES, J AMOUNT_FC, K
                    // IMPORT_AMOUNT, L VAT_ETC, M AMOUNT_SHARE.
                    switch (j)
                    {
                        case 0:
                            // Range.Text is the formatted cell text, so dates and numbers arrive
                            // as they are displayed in the sheet, not as raw values.
                            info.DATE = (Convert.ToString(range.Text)).Trim();
                            break;
                        case 1:
                            info.CHIT_NO = (Convert.ToString(range.Text)).Trim();
                            break;
                        case 2:
                            info.ACC_CD = (Convert.ToString(range.Text)).Trim();
                            break;
                        case 3:
                            info.PRODUCT_CD = (Convert.ToString(range.Text)).Trim();
                            break;
                        case 4:
                            info.STORE_CD = (Convert.ToString(range.Text)).Trim();
                            break;
                        case 5:
                            info.QUANTITY = (Convert.ToString(range.Text)).Trim();
                            break;
                        case 6:
                            info.AMOUNT_CC = (Convert.ToString(range.Text)).Trim();
                            break;
                        case 7:
                            // Kept as written. processImportData maps only the numeric codes,
                            // while insertData and checkData also accept the currency name.
                            info.FC_TYPE = (Convert.ToString(range.Text)).Trim();
                            break;
                        case 8:
                            // Empty optional numeric cells become "0".
                            info.EXCHANGE_RATES = (Convert.ToString(range.Text)).Trim() == "" ? "0" : (Convert.ToString(range.Text)).Trim();
                            break;
                        case 9:
                            info.AMOUNT_FC = (Convert.ToString(range.Text)).Trim() == "" ? "0" : (Convert.ToString(range.Text)).Trim();
                            break;
                        case 10:
                            info.IMPORT_AMOUNT = (Convert.ToString(range.Text)).Trim() == "" ? "0" : (Convert.ToString(range.Text)).Trim();
                            break;
                        case 11:
                            info.VAT_ETC = (Convert.ToString(range.Text)).Trim() == "" ? "0" : (Convert.ToString(range.Text)).Trim();
                            break;
                        case 12:
                            info.AMOUNT_SHARE = (Convert.ToString(range.Text)).Trim() == "" ? "0" : (Convert.ToString(range.Text)).Trim();
                            break;
                    }
                }

                //Unit price
                if (Config.Instance.configData.companyCD == "2100" || Config.Instance.configData.companyCD == "1830")
                {
                    // For the two listed company codes, unit prices are worked out here and
                    // AMOUNT_CC is rebuilt from them. insertData then uses these prices instead of
                    // dividing by itself.
                    var unitpriceFC = 0d;
                    var unitpriceCC = 0d;
                    // The foreign-currency path needs both a foreign amount and a rate. Otherwise
                    // the branch below may set UNIT_PRICE from the local amount.
                    if (Common.AsDouble(info.AMOUNT_FC) != 0 && Common.AsDouble(info.EXCHANGE_RATES) != 0)
                    {
                        // With zero quantity no unit price is set, so UNIT_PRICE stays null and
                        // insertData later reads it as the unit price.
                        if (Common.AsDouble(info.QUANTITY) != 0)
                        {
                            // For example, AMOUNT_FC 100, QUANTITY 4 and rate 23000 give
                            // unitpriceFC 25, unitpriceCC 575000 and AMOUNT_CC "2300000". Because
                            // the local unit price is rounded to whole units first, AMOUNT_CC can
                            // differ from AMOUNT_FC times the rate when the division is not exact.
                            unitpriceFC = Math.Round(Common.AsDouble(info.AMOUNT_FC) / Common.AsDouble(info.QUANTITY), Common.NUMBER_DIGIT);
                            unitpriceCC = Math.Round(unitpriceFC * Common.AsDouble(info.EXCHANGE_RATES), 0);
                            info.AMOUNT_CC = Math.Round(unitpriceCC * Common.AsDouble(info.QUANTITY), 0) + "";
                            info.UNIT_PRICE = unitpriceCC.ToString();
                            info.UNIT_PRICE_FC = unitpriceFC.ToString();
                        }
                    }
                    else if (Common.AsDouble(info.AMOUNT_CC) != 0 && Common.AsDouble(info.QUANTITY) != 0)
                    {
                        // For example, AMOUNT_CC 1000 over QUANTITY 3 gives a unit price of 333,
                        // while AMOUNT_CC itself stays 1000. UNIT_PRICE_FC stays null in this
                        // branch.
                        unitpriceCC = Math.Round(Common.AsDouble(info.AMOUNT_CC) / Common.AsDouble(info.QUANTITY), 0);
                        info.UNIT_PRICE = unitpriceCC.ToString();
                    }
                }
                else
                {
                    // Numeric comparison, so a cell showing "0.00" counts as zero.
                    if (Common.AsDouble(info.AMOUNT_FC) != 0 && Common.AsDouble(info.EXCHANGE_RATES) != 0)
                    {
                        // AMOUNT_CC is replaced with amount FC times rate, unrounded, e.g. 10 ×
                        // 23000 = "230000".
                        info.AMOUNT_CC = Common.AsDouble(info.AMOUNT_FC) * Common.AsDouble(info.EXCHANGE_RATES) + "";
                        info.AMOUNT_CC = info.AMOUNT_CC.ToString();
                    }
                }
                //加入集合中
                list.Add(info);
            }

            }
            finally
            {
                //關閉EXCEL檔
                a_app.Workbooks.Close();
                // Workbooks are closed also when reading throws, so no Excel process is left
                // running.
                a_app.Quit();
            }

            // Rows come back in sheet order with no gaps, so list position 0 is sheet row 2.
            return list;
        }

        //驗證檔
        private List<KeyValuePair<int, string>> checkListImport(List<ImportInventoryInputClass> list)
        {
            //記錄有問題的資料行數和訊息
            List<KeyValuePair<int, string>> listCheckValueErrMessage = new List<KeyValuePair<int, string>>();

            //驗證資料是否正確
            if (list != null && list.Any())
            {
                // Every row is checked even after an earlier row fails, so all bad rows are
                // reported in one run.
                for (int i = 0; i < list.Count; i++)
                {
                    ImportInventoryInputClass info = list[i];

                    //訊息
                    Message message = new Message();

                    //驗證資料
                    if (!checkData(info, message, list))
                    {
                        // The key is the list position, not the sheet row. With the header in row
                        // 1, key 0 is sheet row 2.
                        listCheckValueErrMessage.Add(new KeyValuePair<int, string>(i, message.Content));
                    }
                }
            }

            return listCheckValueErrMessage;
        }

        /// <summary>
        /// 將資料匯入sql時的方法
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool insertData(ImportInventoryInputClass info)
        {
            try
            {
                // The date string already passed IsFormatDateTime in checkData. Any exception here
                // or further down is caught below, and the row is skipped.
                DateTime DATE = IOCommonUtils.ConvertToDateTime(info.DATE);
                double QUANTITY = Common.AsDouble(info.QUANTITY);
                double AMOUNT_CC = Common.AsDouble(info.AMOUNT_CC);
                double EXCHANGE_RATES = Common.AsDouble(info.EXCHANGE_RATES);
                double AMOUNT_FC = Common.AsDouble(info.AMOUNT_FC);
                double AMOUNT_SHARE = Common.AsDouble(info.AMOUNT_SHARE);
                string FAP = "3";
                // From the reader, VAT_ETC is never empty, because a blank cell is stored as "0".
                double VAT_ETC = (info.VAT_ETC == "" ? 0 : info.VAT_ETC.ToDouble());
                double IMPORT_AMOUNT = Common.AsDouble(info.IMPORT_AMOUNT);
                // Division by zero quantity gives Infinity or NaN rather than throwing; checkData
                // checks only that QUANTITY parses, not that it is non-zero.
                double FC_Unit_Price = Math.Round(AMOUNT_FC / QUANTITY, Common.NUMBER_DIGIT);
                // Total cost is the local amount plus import cost, VAT and shared cost, e.g.
                // 230000 + 5000 + 23000 + 0 = 258000.
                double TOTAL_AMOUNT = AMOUNT_CC + IMPORT_AMOUNT + VAT_ETC + AMOUNT_SHARE;
                // Rounded to two decimals, so AMOUNT_CC 230000 over QUANTITY 3 gives 76666.67.
                double CC_UNIT_PRICE = Math.Round(AMOUNT_CC / QUANTITY, 2);
                // For the two listed company codes, the prices computed by getDataFromExcel
                // replace the ones just derived. TOTAL_AMOUNT still uses AMOUNT_CC as the reader
                // rebuilt it.
                if (Config.Instance.configData.companyCD == "2100" || Config.Instance.configData.companyCD == "1830")
                {
                    CC_UNIT_PRICE = Common.AsDouble(info.UNIT_PRICE);
                    FC_Unit_Price = Common.AsDouble(info.UNIT_PRICE_FC);
                }

                // Unlike processImportData, this accepts both the numeric code and the currency
                // name, and maps "1" to "6".
                string FC_TYPE = "";
                // A blank or unknown code leaves FC_TYPE empty, and the empty value is passed to
                // the insert as is.
                if (info.FC_TYPE == "1" || info.FC_TYPE.ToUpper() == "USD") FC_TYPE = "USD";
                else if (info.FC_TYPE == "2" || info.FC_TYPE.ToUpper() == "KRW") FC_TYPE = "KRW";
                else if (info.FC_TYPE == "3" || info.FC_TYPE.ToUpper() == "EUR") FC_TYPE = "EUR";
                else if (info.FC_TYPE == "4" || info.FC_TYPE.ToUpper() == "HKD") FC_TYPE = "HKD";
                else if (info.FC_TYPE == "5" || info.FC_TYPE.ToUpper() == "JPY") FC_TYPE = "JPY";
                else if (info.FC_TYPE == "6" || info.FC_TYPE.ToUpper() == "SGD") FC_TYPE = "SGD";
                //Insert
                if ((info.VAT_ETC ?? "").Trim() == "") info.VAT_ETC = "0";
                // A new stock-income code is taken per row; the linked voucher line goes in as
                // info.STATE_CD, which checkData filled in.
                string whereCondition = Net_Procedur.Instance.getSQLQuery("setInventory_Input", new object[] { "1", Config.Instance.configData.userID, Common.GetMAXCode(CodeKind.재고입력번호.ToString()).ToString(), // 주식 입고, 
                                                                                                                    info.PRODUCT_CD, string.Empty, info.STORE_CD, string.Empty, 
                                                                                                                    QUANTITY, CC_UNIT_PRICE, FC_Unit_Price , EXCHANGE_RATES, AMOUNT_CC, AMOUNT_FC, "", 0, IMPORT_AMOUNT, 0.0, "1", info.STATE_CD, 
                                                                                                                    DATE, "" , "", AMOUNT_SHARE, TOTAL_AMOUNT, FAP, FC_TYPE, VAT_ETC, string.Empty, 1, "*"});

                // The statement runs only when getSQLQuery returned text. The method returns true
                // in both cases, so the caller counts the row as inserted either way.
                if (string.Empty != whereCondition)
                {
                    Net_Procedur.Instance.execute(whereCondition, Net_DB.Net_DB_Company);
                }
                return true;


            }
            catch (Exception ex)
            {
                // The error goes to the log on the form's thread and the method falls through to
                // return false, so one failing row does not stop the others.
                memoEditWindowStatus.BeginInvoke(new Action(() =>
                    memoEditWindowStatus.Text =
                        memoEditWindowStatus.Text + ex.Message + "\r\n"));
            }
            finally
            {
            }
            return false;
        }

        /// <summary>
        /// 驗證資料的方法
        /// </summary>
        /// <param name="info">含有庫存資料的物件</param>
        /// <param name="message">Message(自定義)</param>
        private bool checkData(ImportInventoryInputClass info, Message message, List<ImportInventoryInputClass> list)
        {
            // Required fields are tested in sheet order and the first empty one is reported.
            // FC_TYPE, EXCHANGE_RATES, AMOUNT_FC, VAT_ETC and AMOUNT_SHARE are not required.
            if (string.Empty == info.DATE)
            {
                message.Content = LanguageManager.Instance.getLanguage("DATE", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (string.Empty == info.CHIT_NO)
            {
                message.Content = LanguageManager.Instance.getLanguage("CHIT_NO", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (string.Empty == info.ACC_CD)
            {
                message.Content = LanguageManager.Instance.getLanguage("ACC_CD", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (string.Empty == info.PRODUCT_CD)
            {
                message.Content = LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (string.Empty == info.STORE_CD)
            {
                message.Content = LanguageManager.Instance.getLanguage("lblstore_cd", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (string.Empty == info.QUANTITY)
            {
                message.Content = LanguageManager.Instance.getLanguage("lblQUANTITY", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (string.Empty == info.AMOUNT_CC)
            {
                message.Content = LanguageManager.Instance.getLanguage("AMOUNT_CC", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }


            string columnName = "";
            string whereCondition = "";

            //--檢查欄位長度(是否超出欄位)
            columnName = LanguageManager.Instance.getLanguage("DATE", true);
            // The format is checked before getChitCD, which converts the same date string. That
            // conversion is only reached with a string that passed this check.
            if (!IOCommonUtils.IsFormatDateTime(info.DATE))
            {
                message.Content = columnName + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25", true);
                return false;
            }

            columnName = LanguageManager.Instance.getLanguage("CHIT_NO", true);
            // The voucher is matched on both number and date, so the same number on a different
            // date does not match.
            string chit_CD = getChitCD(info.CHIT_NO, info.DATE);
            // An empty code means there is no live voucher with that number on that date.
            if (string.IsNullOrEmpty(chit_CD))
            {
                message.Content = columnName + " " + LanguageManager.Instance.getLanguage("msg_NoExist", true);
                return false;
            }

            columnName = LanguageManager.Instance.getLanguage("ACC_CD", true);
            // Only accounts in these four account groups are accepted for stock receipts.
            List<KeyValuePair<string, string>> acc_CD_List = ExplainInfoUtils.getAccCode(
                    string.Format("ACC_CD like '{0}%' OR ACC_CD like '{1}%' OR ACC_CD like '{2}%' OR ACC_CD like '{3}%'", Account_C200._s152, Account_C200._s153, Account_C200._s156, Account_C200._s155));

            // found is reused for the account, product and store lookups, and it is reset before
            // each loop.
            var found = false;

            for (int i = 0; i < acc_CD_List.Count; i++)
            {
                KeyValuePair<string, string> kvp = acc_CD_List[i];
                // string.Equals here is ordinal and case-sensitive, so the sheet value must match
                // the account code exactly.
                if (kvp.Key.ToString().Equals(info.ACC_CD))
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                message.Content = columnName + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);
                return false;
            }
            // Finds the voucher line whose debit account is the row's account; only the first
            // match is used.
            string chitDetail_CD = getChitDetailCD(chit_CD, info.ACC_CD);

            // The voucher exists but has no live line whose DEBIT is this account; the message
            // names both the voucher and the account.
            if (string.IsNullOrEmpty(chitDetail_CD))
            {
                message.Content = LanguageManager.Instance.getLanguage("CHIT_NO", true) + " " + LanguageManager.Instance.getLanguage("msg_NoExist", true) + " " + columnName;
                return false;
            }

            // Written into the row during validation. insertData stores it as the link to the
            // voucher line and processImportData uses it in the batch updates, so every row must
            // pass through here before it is inserted.
            info.STATE_CD = chitDetail_CD;

            // A voucher line may carry only one live stock entry; rows for a line already stocked
            // are rejected, including a second row for the same line within this file only if the
            // first is already in the database.
            if (!string.IsNullOrEmpty(getInventory(chitDetail_CD)))
            {
                message.Content = columnName + " " + LanguageManager.Instance.getLanguage("msg_IsExist", true) + " " + LanguageManager.Instance.getLanguage("lblstock", true);
                return false;
            }

            //product_cd
            columnName = LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true);
            // Product code may be at most 50 characters.
            string message_lenght = checkValueColumnLength(columnName, info.PRODUCT_CD, 50);
            if (message_lenght != string.Empty)
            {
                message.Content = message_lenght;
                return false;
            }

            //Check FC_TYPE
            whereCondition = "SELECT FC_TYPE FROM INVENTORY_INPUT WHERE STATE = 0 AND IFNULL(ISDEL, 0) <> 1 AND STORE_CD = '" + escapeSql(info.STORE_CD) + "' AND PRODUCT_CD = '" + escapeSql(info.PRODUCT_CD) + "' ;";
            // First looks for live entries with STATE 0 for the same store and product. If there
            // are none, it falls back to one deleted entry for the pair, so the currency of a
            // deleted record still binds new rows.
            DataTable dt = Net_Procedur.Instance.executeTable(whereCondition, Net_DB.Net_DB_Company);
            if (dt.Rows.Count == 0)
            {
                whereCondition = "SELECT FC_TYPE FROM INVENTORY_INPUT WHERE STATE = 0 AND IFNULL(ISDEL, 0) = 1 AND STORE_CD = '" + escapeSql(info.STORE_CD) + "' AND PRODUCT_CD = '" + escapeSql(info.PRODUCT_CD) + "' LIMIT 1;";
                dt = Net_Procedur.Instance.executeTable(whereCondition, Net_DB.Net_DB_Company);
            }
            if (dt.Rows.Count > 0)
            {
                string fc_type = "";
                if (info.FC_TYPE == "1" || info.FC_TYPE.ToUpper() == "USD") fc_type = "USD"; else if (info.FC_TYPE == "2" || info.FC_TYPE.ToUpper() == "KRW") fc_type = "KRW"; else if (info.FC_TYPE == "3" || info.FC_TYPE.ToUpper() == "EUR") fc_type = "EUR"; else if (info.FC_TYPE == "4" || info.FC_TYPE.ToUpper() == "HKD") fc_type = "HKD"; else if (info.FC_TYPE == "5" || info.FC_TYPE.ToUpper() == "JPY") fc_type = "JPY"; else if (info.FC_TYPE == "6" || info.FC_TYPE.ToUpper() == "SGD") fc_type = "SGD";
                // Only the first returned entry is compared. DBNull becomes "" through the
                // concatenation, so a row with no currency code matches an entry with none. For
                // example, an entry in USD and a row with code "2" give KRW and fail.
                if (fc_type != dt.Rows[0]["FC_TYPE"] + "")
                {
                    // An empty or unmapped code is shown as VND in the message only; the compared
                    // value stays empty.
                    if (fc_type == "") fc_type = "VND";
                    message.Content = LanguageManager.Instance.getLanguage("FC_TYPE", true) + "(" + fc_type + ") " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);
                    return false;
                }
            }
            else
            {

                // Product and store master checks run only when no earlier entry for the pair was
                // found, live or deleted. Otherwise the pair is accepted on the strength of that
                // entry.
                List<KeyValuePair<string, string>> list_product_cd = ExplainInfoUtils.getProduc_CD("");

                found = false;

                //檢查來源資料是否和正確資料相互吻合(只限於以下情況會使用)
                for (int i = 0; i < list_product_cd.Count; i++)
                {
                    KeyValuePair<string, string> kvp = list_product_cd[i];
                    if (kvp.Key.ToString().Equals(info.PRODUCT_CD))
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    message.Content = columnName + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);
                    return false;
                }

                //store_cd
                columnName = LanguageManager.Instance.getLanguage("lblstore_cd", true);
                // Store code may be at most 10 characters, and this is checked only on this
                // branch.
                message_lenght = checkValueColumnLength(columnName, info.STORE_CD, 10);
                if (message_lenght != string.Empty)
                {
                    message.Content = message_lenght;
                    return false;
                }
                List<KeyValuePair<string, string>> list_store = ExplainInfoUtils.getStores();

                found = false;

                //檢查來源資料是否和正確資料相互吻合(只限於以下情況會使用)
                for (int i = 0; i < list_store.Count; i++)
                {
                    KeyValuePair<string, string> kvp = list_store[i];
                    if (kvp.Key.ToString().Equals(info.STORE_CD))
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    message.Content = columnName + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);
                    return false;
                }
            }

            //quantity
            columnName = LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            // Must parse as a number; its sign and size are not checked.
            if (!IOCommonUtils.IsDouble(info.QUANTITY))
            {
                message.Content = columnName + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            //amount_cc
            columnName = LanguageManager.Instance.getLanguage("AMOUNT_CC", true);
            // For rows whose amounts were derived, this checks the AMOUNT_CC text the reader
            // computed, not the cell as typed.
            if (!IOCommonUtils.IsDouble(info.AMOUNT_CC))
            {
                message.Content = columnName + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            //import amount
            columnName = LanguageManager.Instance.getLanguage("IMPORT_AMOUNT", true);
            //因為可以為空，如果為空則不檢查
            if (info.IMPORT_AMOUNT != string.Empty)
            {
                //如果符合double型態則可以
                if (!IOCommonUtils.IsDouble(info.IMPORT_AMOUNT))
                {
                    message.Content = columnName + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                    return false;
                }
            }
            else info.IMPORT_AMOUNT = "0.0";
            // A true result leaves the row changed: STATE_CD holds the matched line code, and an
            // empty IMPORT_AMOUNT becomes "0.0". From the reader, IMPORT_AMOUNT is already "0"
            // when the cell is blank.
            return true;
        }

        //查詢是否重複註冊
        private string getInventory(string chitdetail_CD)
        {
            // Returns the STATE_CD of the first live inventory_input row linked to the line, or an
            // empty string when there is none. The caller only tests for emptiness.
            string retCD = string.Empty;

            // A NULL ISDEL counts as live, which matches the IFNULL(ISDEL, 0) <> 1 tests used
            // elsewhere in this class.
            string query = "SELECT STATE_CD FROM inventory_input WHERE (ISDEL IS NULL OR ISDEL != '1') and state_cd = '" + escapeSql(chitdetail_CD) + "';";


            DataSet dataSet = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

            //若資料不為空
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                //若有筆數
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    retCD = dataSet.Tables[0].Rows[0]["STATE_CD"].ToString();
                }
            }
            return retCD;
        }

        private string getChitDetailCD(string chit_CD, string acc_CD)
        {
            // Returns the first live line of the voucher whose DEBIT equals the account, or an
            // empty string. When several lines match, the query has no ORDER BY, so the database
            // decides which comes first.
            string retCD = string.Empty;

            string query = "select CHITDETAIL_CD from chitdetailinfo where (ISDEL IS NULL OR ISDEL != '1') and chit_cd ='" + escapeSql(chit_CD) + "' and DEBIT='" + escapeSql(acc_CD) + "'";


            DataSet dataSet = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

            //若資料不為空
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                //若有筆數
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    retCD = dataSet.Tables[0].Rows[0]["CHITDETAIL_CD"].ToString();
                }
            }
            return retCD;
        }

        private string getChitCD(string chit_NO, string chit_YMD)
        {
            // Returns the CHIT_CD of a live voucher with this number on this date, or an empty
            // string when none exists.
            string retCD = string.Empty;

            // chitinfo stores the date as yyyyMMdd text, so the sheet date is reformatted before
            // comparing.
            string chit_YMD1 = (IOCommonUtils.ConvertToDateTime(chit_YMD)).Date.ToString("yyyyMMdd");
            // chit_YMD1 is digits produced from a DateTime format, so only chit_NO goes through
            // escapeSql.
            string query = "select chit_cd from chitinfo where (ISDEL IS NULL OR ISDEL != '1') and chit_no='" + escapeSql(chit_NO) + "' and chit_ymd='" + chit_YMD1 + "'";


            DataSet dataSet = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

            //若資料不為空
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                //若有筆數
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    retCD = dataSet.Tables[0].Rows[0]["CHIT_CD"].ToString();
                }
            }
            return retCD;
        }

        //SQL字串跳脫
        private static string escapeSql(string value)
        {
            // Doubles backslashes and single quotes so values can sit inside a quoted SQL literal;
            // null becomes an empty string.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 自建一個類別來存放由Excel傳出的每一行的資料
        /// </summary>
        public class ImportInventoryInputClass
        {
            /// <summary>
            /// Every field holds trimmed text as read. Numbers are parsed only in checkData, in
            /// insertData and in the reader's unit-price step.
            /// </summary>
            public string DATE;
            public string CHIT_NO;
            public string ACC_CD;
            public string PRODUCT_CD;
            public string STORE_CD;
            public string QUANTITY;
            public string AMOUNT_CC;
            public string IMPORT_AMOUNT;
            /// <summary>
            /// Not read from the sheet: checkData sets it to the matched CHITDETAIL_CD.
            /// </summary>
            public string STATE_CD;
            public string FC_TYPE;
            public string EXCHANGE_RATES;
            public string AMOUNT_FC;
            public string VAT_ETC;
            public string AMOUNT_SHARE;
            /// <summary>
            /// Also not from the sheet. getDataFromExcel fills it only for the two listed company
            /// codes, and insertData reads it only for those codes.
            /// </summary>
            public string UNIT_PRICE_FC;
            public string UNIT_PRICE;
        }
    }
}
