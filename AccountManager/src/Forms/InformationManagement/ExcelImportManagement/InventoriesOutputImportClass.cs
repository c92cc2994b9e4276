/*
 * Imports inventory output rows from the first worksheet of an Excel file into the company
 * database, and reports progress in a status memo and a progress bar. processImportData drives the
 * whole import. getDataFromExcel reads columns A–H of each row into string-only
 * ImportInventoryOutputClass records, and checkListImport runs checkData on every record. Only
 * when no record fails does insertData write the records one by one. checkData also finds each
 * record's chit detail code and stores it in STATE_CD, and insertData and the later UPDATE batch
 * rely on it, so validation must run first. The thread culture is en-US from the Excel read until
 * processImportData finishes.
 */
using AccountManager.Forms.InformationManagement.CommonUtils;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// Holds the UI controls passed in by the owning form. All import work runs through
    /// processImportData, which calls the base class progress and empty-row helpers.
    /// </summary>
    public class InventoriesOutputImportClass : ImportExcelBaseClass
    {
        /// <summary>
        /// One spreadsheet row, kept as raw trimmed cell text. Nothing is parsed until validation
        /// or insertion. The reader fills DATE, CHIT_NO, ACC_CD, PRODUCT_CD, STORE_CD, QUANTITY,
        /// FC_TYPE and UNIT_PRICE. STATE_CD is filled later by checkData. The amount, rate and
        /// share fields are never assigned in this class.
        /// </summary>
        public class ImportInventoryOutputClass
        {
            public string DATE;

            public string CHIT_NO;

            public string ACC_CD;

            public string PRODUCT_CD;

            public string STORE_CD;

            public string QUANTITY;

            public string AMOUNT_CC;// Số tiền

            /// <summary>
            /// Not read from the sheet: checkData sets it to the CHITDETAIL_CD it finds, and it
            /// links the inventory row to that chit detail.
            /// </summary>
            public string STATE_CD;

            public string FC_TYPE;

            public string EXCHANGE_RATES;

            public string AMOUNT_FC;

            public string AMOUNT_SHARE;

            public string UNIT_PRICE;// Đơn giá
        }

        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;

        private DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;

        private DevExpress.XtraEditors.GroupControl gcProgressBar;

        private frmFileIOManagement frmExcelIE;

        /// <summary>
        /// Number of sheet columns read per row, A through H (indexes 0–7). It is also the width
        /// passed to the empty-row check.
        /// </summary>
        private readonly int INVENTORY_FINAL_USED_COLUMN = 8;

        private System.Data.DataTable dataTable = null;

        /// <summary>
        /// Only stores the controls. The form is needed so that ProcessFinished can be toggled
        /// around the write phase.
        /// </summary>
        public InventoriesOutputImportClass(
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

        /// <summary>
        /// Runs read, validate and write in order. If any row fails validation, nothing is written
        /// and the errors are listed instead. Otherwise each row is inserted, and the chit detail
        /// updates for the rows that succeeded are sent to the database in a single execute.
        /// </summary>
        public void processImportData(string fileName)
        {
            // Saved because getDataFromExcel switches the thread to en-US and leaves it there. The
            // finally block below restores it.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);

                List<ImportInventoryOutputClass> list = new List<ImportInventoryOutputClass>();

                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_88", true) + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n";

                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_10", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n";

                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n";

                // The wait form is closed in finally, so a failed Excel read cannot leave it open;
                // the exception then reaches the outer catch.
                Common.ShowWaitForm(null);

                try
                {
                    list = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n";

                Common.ShowWaitForm(null);

                List<KeyValuePair<int, string>> listImportException;

                try
                {
                    listImportException = checkListImport(list);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                // Any failure blocks the whole file. The keys are zero-based list indexes, so
                // sheet row N appears as index N-2 (for example, the first data row, sheet row 2,
                // is index 0).
                if (listImportException.Any())
                {
                    showMessageCheckImportValue(memoEditWindowStatus, listImportException);

                    memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n";
                }
                else
                {
                    // BeginInvoke posts the change to the form's thread and returns without
                    // waiting. ProcessFinished stays false while rows are being written.
                    frmExcelIE.BeginInvoke(new System.Action(() => frmExcelIE.ProcessFinished = false));

                    System.DateTime timestart = System.DateTime.Now;

                    memoEditWindowStatus.BeginInvoke(new System.Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n"));

                    gcProgressBar.BeginInvoke(new System.Action(() => gcProgressBar.Text = LanguageManager.Instance.getLanguage("FILE_MANAGER_03", true)));

                    progressBarInit(progressBarControl, list.Count);

                    if (list != null && list.Any())
                    {
                        string transactionDate = "";
                        string[] transactionDateSplit = null;
                        string stateCD = "";
                        string chitNO = "";
                        string fcType = "";
                        string calculateSql = "";

                        for (int i = 0; i < list.Count; ++i)
                        {
                            ImportInventoryOutputClass item = list[i];

                            // insertData returns false after logging its own exception. A failed
                            // row does not stop the loop, but it is left out of the lists and the
                            // UPDATE batch below.
                            if (insertData(item))
                            {
                                // Builds a quoted, comma-separated list such as 'A', 'B'. A
                                // non-empty stateCD later signals that at least one insert
                                // succeeded.
                                if (stateCD == "") stateCD = "'" + item.STATE_CD + "'";
                                else stateCD = stateCD + ", '" + item.STATE_CD + "'";

                                if (chitNO == "") chitNO = "'" + item.CHIT_NO + "'";
                                else chitNO = chitNO + ", '" + item.CHIT_NO + "'";

                                fcType = "";

                                // Only the digit codes 1–6 are mapped here. A currency written as
                                // text (for example "USD") leaves fcType empty, so no FC_TYPE
                                // update is queued for that row, even though insertData accepts
                                // the text form.
                                if (item.FC_TYPE == "1") fcType = "USD";
                                else if (item.FC_TYPE == "2") fcType = "KRW";
                                else if (item.FC_TYPE == "3") fcType = "EUR";
                                else if (item.FC_TYPE == "4") fcType = "HKD";
                                else if (item.FC_TYPE == "5") fcType = "JPY";
                                else if (item.FC_TYPE == "6") fcType = "SGD";

                                // DATE is expected as day/month/year. For example, 7/4 with a
                                // four-digit year pads to year-04-07, the order date_format is
                                // given. A date without two slashes throws here and ends the whole
                                // import in the outer catch.
                                transactionDateSplit = item.DATE.Split('/');
                                transactionDate = string.Format("{2}-{1}-{0}", transactionDateSplit[0].PadLeft(2, '0'), transactionDateSplit[1].PadLeft(2, '0'), transactionDateSplit[2]);
                                // Statements are appended to one string separated by semicolons,
                                // so every update for the file goes in the single execute after
                                // the loop.
                                calculateSql += "UPDATE CHITDETAILINFO SET INVENTORY_YMD = date_format('" + escapeSqlValue(transactionDate) + "','%Y-%m-%d 00:00:00') WHERE CHITDETAIL_CD = '" + escapeSqlValue(item.STATE_CD) + "';  ";

                                if (fcType != "")
                                {
                                    calculateSql += "UPDATE CHITDETAILINFO SET FC_TYPE = '" + fcType + "' WHERE CHITDETAIL_CD = '" + escapeSqlValue(item.STATE_CD) + "';  ";
                                }
                            }
                            // Advances for every row, whether or not it succeeded, so the bar
                            // reaches list.Count.
                            progressBarPerform(progressBarControl);

                            if (i == list.Count - 1)
                            {
                                timestart = System.DateTime.Now;

                                memoEditWindowStatus.BeginInvoke(new System.Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n"));
                            }
                        }

                        // Skips the batch when no insert succeeded, because calculateSql is then
                        // empty.
                        if (stateCD != "")
                        {
                            Net_Procedur.Instance.execute(calculateSql, Net_DB.Net_DB_Company);
                        }
                    }
                    else
                    {
                        memoEditWindowStatus.BeginInvoke(new System.Action(() => memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n"));
                    }

                    frmExcelIE.BeginInvoke(new System.Action(() => frmExcelIE.ProcessFinished = true));
                }
            }
            catch (System.Exception ex)
            {
                // Any exception not caught inside insertData ends the import. It is appended to
                // the memo and written to the error trace.
                memoEditWindowStatus.Text += ex.Message + "\r\n";

                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // Runs on every exit path, including validation failure and exceptions, so the
                // form never stays in the unfinished state.
                frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Opens the file read-only in a hidden Excel instance. It reads from row 2 down to the end
        /// of the used range, or until the first empty row, and returns one record per row in sheet
        /// order.
        /// </summary>
        private List<ImportInventoryOutputClass> getDataFromExcel(string filePath)
        {
            List<ImportInventoryOutputClass> returnList = new List<ImportInventoryOutputClass>();

            // Not restored here. The culture stays en-US for validation and insertion and is reset
            // only in processImportData's finally.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            try
            {

            Workbook xlWorkbook = excelApp.Workbooks.Open(filePath,
                            Type.Missing, true, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value,
                            Missing.Value, Missing.Value);

            excelApp.Visible = false;

            Worksheet xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkbook.Sheets[1];

            // The row count comes from the used range, so trailing formatted-but-empty rows can be
            // included. The empty-row check stops the loop at those rows.
            Microsoft.Office.Interop.Excel.Range range = xlWorksheet.UsedRange;

            int rows = range.Rows.Count;

            int currentRow = 0;

            // Row 1 is never read; data starts at row 2.
            for (int rowCount = 2; rowCount <= rows; ++rowCount)
            {
                // The first row that checkEmptyRowInSheet reports as empty across the first eight
                // columns ends the read, so nothing below it is imported.
                if (checkEmptyRowInSheet(xlWorksheet, rowCount, INVENTORY_FINAL_USED_COLUMN))
                {
                    break;
                }

                Microsoft.Office.Interop.Excel.Range range_KohNo;

                ImportInventoryOutputClass info = new ImportInventoryOutputClass();

                // currentRow starts at 0 and is incremented once per row at column 0, so
                // currentRow + 1 always equals rowCount. For the first data row, currentRow
                // becomes 1 and the address row is 2.
                for (int columnCount = 0; columnCount < INVENTORY_FINAL_USED_COLUMN; ++columnCount)
                {
                    if (columnCount == 0)
                    {
                        currentRow += 1;
                        range_KohNo = range.get_Range("A" + (currentRow + 1));
                    }
                    else
                    {
                        // Maps indexes 1–7 to letters B–H (65 is 'A'). Index 0 is handled above
                        // with a literal "A".
                        char columnChar = (char)(65 + columnCount);
                        range_KohNo = range.get_Range(columnChar.ToString() + (currentRow + 1));
                    }

                    switch (columnCount)
                    {
                        case 0:
                            // Text is the cell's displayed text, so dates and numbers arrive as
                            // formatted strings rather than raw values.
                            info.DATE = range_KohNo.Text.ToString().Trim();
                            break;

                        case 1:
                            info.CHIT_NO = range_KohNo.Text.ToString().Trim();
                            break;

                        case 2:
                            info.ACC_CD = range_KohNo.Text.ToString().Trim();
                            break;

                        case 3:
                            info.PRODUCT_CD = range_KohNo.Text.ToString().Trim();
                            break;

                        case 4:
                            info.STORE_CD = range_KohNo.Text.ToString().Trim();
                            break;

                        case 5:
                            info.QUANTITY = range_KohNo.Text.ToString().Trim();
                            break;

                        case 6:
                            info.FC_TYPE = range_KohNo.Text.ToString().Trim();
                            break;

                        case 7:
                            // A blank unit price becomes "0", so Common.AsDouble later reads it as
                            // zero and validation never sees it empty.
                            info.UNIT_PRICE = range_KohNo.Text.ToString().Trim() == "" ? "0" : range_KohNo.Text.ToString().Trim();
                            break;
                    }
                }
                
                returnList.Add(info);
            }

            }
            finally
            {
                // Runs even if opening or reading throws, so the hidden Excel process is told to
                // quit either way.
                excelApp.Workbooks.Close();
                excelApp.Quit();
            }

            return returnList;
        }

        /// <summary>
        /// Validates every record, not just up to the first failure, and returns one (index,
        /// message) pair per failing record. An empty result means the file may be written.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<ImportInventoryOutputClass> list)
        {
            List<KeyValuePair<int, string>> listImportException = new List<KeyValuePair<int, string>>();

            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    ImportInventoryOutputClass item = list[i];

                    Message messageWarning = new Message();

                    if (!checkData(item, messageWarning, list))
                    {
                        // checkData keeps only its first failed check, so each row contributes at
                        // most one message.
                        listImportException.Add(new KeyValuePair<int, string>(i, messageWarning.Content));
                    }

                }
            }

            return listImportException;
        }

        /// <summary>
        /// Writes one inventory output row through the Net_SetInventory_Output query. It returns
        /// true if no exception was thrown, even when the built query is empty and nothing runs.
        /// </summary>
        private bool insertData(ImportInventoryOutputClass info)
        {
            try
            {
                // DATE has already passed IOCommonUtils.IsFormatDateTime in checkData, which is
                // the basis for this conversion.
                System.DateTime dt = IOCommonUtils.ConvertToDateTime(info.DATE);

                double qty = Common.AsDouble(info.QUANTITY);
                double costamt = 0;
                double bill_no = 0;
                double stocknrcpt = 0;
                double stocknrcpt_m = 0;
                string pack_type = "3";
                double unit_price = Common.AsDouble(info.UNIT_PRICE);
                double stocksno = 0;
                double cost = 0;
                double costamt_m = 0;

                string fc_type = "";

                // Accepts either the digit code or the currency text in any case, for example "2"
                // or "krw" both become "KRW". Anything else is passed on as an empty string.
                if (info.FC_TYPE == "1" || info.FC_TYPE.ToUpper() == "USD") fc_type = "USD";
                else if (info.FC_TYPE == "2" || info.FC_TYPE.ToUpper() == "KRW") fc_type = "KRW";
                else if (info.FC_TYPE == "3" || info.FC_TYPE.ToUpper() == "EUR") fc_type = "EUR";
                else if (info.FC_TYPE == "4" || info.FC_TYPE.ToUpper() == "HKD") fc_type = "HKD";
                else if (info.FC_TYPE == "5" || info.FC_TYPE.ToUpper() == "JPY") fc_type = "JPY";
                else if (info.FC_TYPE == "6" || info.FC_TYPE.ToUpper() == "SGD") fc_type = "SGD";

                // The arguments are positional for the query builder. Only product, store,
                // quantity, unit price, STATE_CD, date and currency come from the row, and
                // Common.GetMAXCode supplies a new code on each call.
                string sSqlQuery = Net_Procedur.Instance.getSQLQuery(
                    Net_Define.Net_SetInventory_Output,
                    "1",
                    Config.Instance.configData.userID,
                    Common.GetMAXCode("173").ToString(),
                    info.PRODUCT_CD,
                    "",
                    info.STORE_CD,
                    "",
                    qty,
                    unit_price,
                    costamt,
                    bill_no,
                    stocksno,
                    stocknrcpt,
                    stocknrcpt_m,
                    "",
                    "1",
                    info.STATE_CD,
                    dt,
                    Common.VarSTOCKCALCNO.ToString(),
                    "0",
                    costamt_m,
                    cost,
                    pack_type,
                    fc_type,
                    "",
                    "",
                    1,
                    "*");

                // An empty query from the builder is skipped rather than executed.
                if (string.Empty != sSqlQuery)
                {
                    Net_Procedur.Instance.execute(sSqlQuery, Net_DB.Net_DB_Company);
                }

                return true;
            }

            catch (System.Exception ex)
            {
                // The error goes to the memo, and returning false makes processImportData leave
                // this row out of its chit detail updates.
                memoEditWindowStatus.BeginInvoke(new System.Action(() => memoEditWindowStatus.Text += ex.Message + "\r\n"));

                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which sets message.Content.
        /// It also writes the found chit detail code into info.STATE_CD, even if a later check
        /// fails.
        /// </summary>
        private bool checkData(ImportInventoryOutputClass info, Message message, List<ImportInventoryOutputClass> list)
        {
            // The first six fields are required. FC_TYPE is optional, and UNIT_PRICE cannot be
            // empty because the reader turns a blank into "0".
            if (string.Empty == info.DATE)
            {
                // Ngày giao dịch
                message.Content = LanguageManager.Instance.getLanguage("DATE", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);

                return false;
            }
            else if (string.Empty == info.CHIT_NO)
            {
                // 전표번호
                message.Content = LanguageManager.Instance.getLanguage("CHIT_NO", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);

                return false;
            }
            else if (string.Empty == info.ACC_CD)
            {
                // 계정코드
                message.Content = LanguageManager.Instance.getLanguage("ACC_CD", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);

                return false;
            }
            else if (string.Empty == info.PRODUCT_CD)
            {
                // 품목코드
                message.Content = LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);

                return false;
            }
            else if (string.Empty == info.STORE_CD)
            {
                // 창고코드
                message.Content = LanguageManager.Instance.getLanguage("lblstore_cd", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);

                return false;
            }
            else if (string.Empty == info.QUANTITY)
            {
                // 수량
                message.Content = LanguageManager.Instance.getLanguage("lblQUANTITY", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);

                return false;
            }

            string str_Sub = "";

            string returnValue = "";

            str_Sub = LanguageManager.Instance.getLanguage("DATE", true);

            // The format check comes before getChitCD, which converts DATE into the chit date.
            if (!IOCommonUtils.IsFormatDateTime(info.DATE))
            {
                message.Content = str_Sub + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25", true);

                return false;
            }

            str_Sub = LanguageManager.Instance.getLanguage("CHIT_NO", true);

            // A chit number only counts when it exists on the same date as the row's DATE.
            string chitCD = getChitCD(info.CHIT_NO, info.DATE);

            if (string.IsNullOrEmpty(chitCD))
            {
                message.Content = str_Sub + " " + LanguageManager.Instance.getLanguage("msg_NoExist", true);

                return false;
            }

            str_Sub = LanguageManager.Instance.getLanguage("ACC_CD", true);

            // The account must exactly match a key in the list ExplainInfoUtils.getAccCode returns
            // for this filter on several Account_C200 prefixes. A prefix-only match is not enough.
            List<KeyValuePair<string, string>> dt_acc = ExplainInfoUtils.getAccCode(
                    "ACC_CD like '" + Account_C200._s152 + "%' OR ACC_CD like '" + Account_C200._s153 + "%' OR ACC_CD like '" + Account_C200._s156 + "%' OR ACC_CD like '" + Account_C200._s155 + "%'  OR ACC_CD like '" + Account_C200._s511 + "%' OR ACC_CD like '" + Account_C200._s3387 + "%'"
                );

            bool check_Balance = false;

            for (int i = 0; i < dt_acc.Count; ++i)
            {
                KeyValuePair<string, string> pair = dt_acc[i];

                if (pair.Key.ToString().Equals(info.ACC_CD))
                {
                    check_Balance = true;

                    break;
                }
            }

            if (!check_Balance)
            {
                message.Content = str_Sub + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);

                return false;
            }

            // Looks up the chit detail line of the found chit whose CREDIT is this account. Both
            // the chit number and the account are named in the error.
            string chitDetailCD = getChitDetailCD(chitCD, info.ACC_CD);

            if (string.IsNullOrEmpty(chitDetailCD))
            {
                message.Content = LanguageManager.Instance.getLanguage("CHIT_NO", true) + " " + LanguageManager.Instance.getLanguage("msg_NoExist", true) + " " + str_Sub;

                return false;
            }
            else
            {
                info.STATE_CD = chitDetailCD;
            }

            // A chit detail that already has a non-deleted inventory output row is rejected, so
            // the same detail cannot be imported twice.
            string inventory = getInventory(chitDetailCD);

            if (!string.IsNullOrEmpty(inventory))
            {
                message.Content = str_Sub + " " + LanguageManager.Instance.getLanguage("msg_IsExist", true) + " " + LanguageManager.Instance.getLanguage("lblstock", true);

                return false;
            }

            str_Sub = LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true);

            // checkValueColumnLength returns an empty string when the value fits within 50
            // characters, and a ready message otherwise.
            returnValue = checkValueColumnLength(str_Sub, info.PRODUCT_CD, 50);

            if (returnValue != string.Empty)
            {
                message.Content = returnValue;

                return false;
            }

            // Looks for existing active (STATE = 0, not deleted) output rows for the same store
            // and product to find the currency already in use.
            string funSQL = "SELECT FC_TYPE FROM INVENTORY_OUTPUT WHERE STATE = 0 AND IFNULL(ISDEL, 0) <> 1 AND STORE_CD = '" + escapeSqlValue(info.STORE_CD) + "' AND PRODUCT_CD = '" + escapeSqlValue(info.PRODUCT_CD) + "' ;";
            System.Data.DataTable dt_funcType = Net_Procedur.Instance.executeTable(funSQL, Net_DB.Net_DB_Company);
            if (dt_funcType.Rows.Count == 0)
            {
                // Falls back to one deleted row when no active row exists, so a deleted row's
                // currency still constrains the import.
                funSQL = "SELECT FC_TYPE FROM INVENTORY_OUTPUT WHERE STATE = 0 AND IFNULL(ISDEL, 0) = 1 AND STORE_CD = '" + escapeSqlValue(info.STORE_CD) + "' AND PRODUCT_CD = '" + escapeSqlValue(info.PRODUCT_CD) + "' LIMIT 1;";
                dt_funcType = Net_Procedur.Instance.executeTable(funSQL, Net_DB.Net_DB_Company);
            }

            // If a previous row exists, its FC_TYPE must match, and the product, store-length and
            // store-list checks below are skipped. Those checks run only for a store and product
            // pair with no previous rows.
            if (dt_funcType.Rows.Count > 0)
            {
                string fcType = "";

                if (info.FC_TYPE == "1" || info.FC_TYPE.ToUpper() == "USD") fcType = "USD";
                else if (info.FC_TYPE == "2" || info.FC_TYPE.ToUpper() == "KRW") fcType = "KRW";
                else if (info.FC_TYPE == "3" || info.FC_TYPE.ToUpper() == "EUR") fcType = "EUR";
                else if (info.FC_TYPE == "4" || info.FC_TYPE.ToUpper() == "HKD") fcType = "HKD";
                else if (info.FC_TYPE == "5" || info.FC_TYPE.ToUpper() == "JPY") fcType = "JPY";
                else if (info.FC_TYPE == "6" || info.FC_TYPE.ToUpper() == "SGD") fcType = "SGD";

                // Compares the mapped currency with the first row returned. Example: input "1"
                // maps to "USD" and passes against "USD". An empty input passes only against an
                // empty stored value.
                if (fcType != dt_funcType.Rows[0]["FC_TYPE"].ToString())
                {
                    // An unmapped or empty input is shown as VND in the message, but it was
                    // compared as an empty string.
                    if (fcType == "") fcType = "VND";
                    
                    message.Content = LanguageManager.Instance.getLanguage("FC_TYPE", true) + "(" + fcType + ") " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);

                    return false;
                }
            }
            else
            {
                // An empty filter is passed, and the product code must exactly equal one of the
                // returned keys.
                List<KeyValuePair<string, string>> list_product = ExplainInfoUtils.getProduc_CD("");

                bool check_Product_CD = false;

                for (int i = 0; i < list_product.Count; ++i)
                {
                    KeyValuePair<string, string> pair = list_product[i];

                    if (pair.Key.ToString().Equals(info.PRODUCT_CD))
                    {
                        check_Product_CD = true;

                        break;
                    }
                }

                if (!check_Product_CD)
                {
                    message.Content = str_Sub + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);

                    return false;
                }

                str_Sub = LanguageManager.Instance.getLanguage("lblstore_cd", true);

                // The store code may be at most 10 characters.
                returnValue = checkValueColumnLength(str_Sub, info.STORE_CD, 10);

                if (returnValue != string.Empty)
                {
                    message.Content = returnValue;

                    return false;
                }

                // The store code must exactly equal a key from the store list.
                List<KeyValuePair<string, string>> list_Stores = ExplainInfoUtils.getStores();

                bool check_Store = false;

                for (int i = 0; i < list_Stores.Count; ++i)
                {
                    KeyValuePair<string, string> pair = list_Stores[i];

                    if (pair.Key.ToString().Equals(info.STORE_CD))
                    {
                        check_Store = true;
                        break;
                    }
                }

                if (!check_Store)
                {
                    message.Content = str_Sub + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);

                    return false;
                }
            }

            str_Sub = LanguageManager.Instance.getLanguage("lblQUANTITY", true);

            // The only numeric check, and the last one. A row that passes everything earlier can
            // still fail on a non-numeric quantity.
            if (!IOCommonUtils.IsDouble(info.QUANTITY))
            {
                message.Content = str_Sub + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);

                return false;
            }



            return true;
        }

        /// <summary>
        /// Returns STATE_CD from the first non-deleted inventory_output row linked to the chit
        /// detail, or an empty string when there is none. checkData treats a non-empty result as a
        /// duplicate.
        /// </summary>
        private string getInventory(string chitdetail_CD)
        {
            string retValue = string.Empty;

            // ISDEL is treated as not deleted when NULL or any value other than '1'.
            string funSql = "SELECT STATE_CD FROM inventory_output WHERE (ISDEL IS NULL OR ISDEL != '1') and state_cd = '" + escapeSqlValue(chitdetail_CD) + "';";

            System.Data.DataSet dtResulit = Net_Procedur.Instance.execute(funSql, Net_DB.Net_DB_Company);

            if (dtResulit != null && dtResulit.Tables.Count > 0)
            {
                if (dtResulit.Tables[0].Rows.Count > 0)
                {
                    retValue = dtResulit.Tables[0].Rows[0]["STATE_CD"].ToString();
                }
            }

            return retValue;
        }

        /// <summary>
        /// Returns the CHITDETAIL_CD of the first non-deleted detail line of the chit whose CREDIT
        /// equals the account, or an empty string if none. With several matches the query has no
        /// ORDER BY, so which row comes first is up to the database.
        /// </summary>
        private string getChitDetailCD(string chit_CD, string acc_CD)
        {
            string retValue = string.Empty;

            string funSql = "select CHITDETAIL_CD from chitdetailinfo where (ISDEL IS NULL OR ISDEL != '1') and chit_cd ='" + escapeSqlValue(chit_CD) + "' and CREDIT='" + escapeSqlValue(acc_CD) + "'";

            System.Data.DataSet dtResulit = Net_Procedur.Instance.execute(funSql, Net_DB.Net_DB_Company);

            if (dtResulit != null && dtResulit.Tables.Count > 0)
            {
                if (dtResulit.Tables[0].Rows.Count > 0)
                {
                    retValue = dtResulit.Tables[0].Rows[0]["CHITDETAIL_CD"].ToString();
                }
            }

            return retValue;
        }

        /// <summary>
        /// Returns the chit_cd of the first non-deleted chit with this number and date, or an empty
        /// string if none.
        /// </summary>
        private string getChitCD(string chit_NO, string chit_YMD)
        {
            string retValue = string.Empty;

            // chit_ymd is compared as an eight-digit year-month-day string, so the date's time
            // part is dropped before formatting.
            string cheitYMD = IOCommonUtils.ConvertToDateTime(chit_YMD).Date.ToString("yyyyMMdd");

            string funSql = "select chit_cd from chitinfo where (ISDEL IS NULL OR ISDEL != '1') and chit_no='" + escapeSqlValue(chit_NO) + "' and chit_ymd='" + cheitYMD + "'";

            System.Data.DataSet dtResulit = Net_Procedur.Instance.execute(funSql, Net_DB.Net_DB_Company);

            if (dtResulit != null && dtResulit.Tables.Count > 0)
            {
                if (dtResulit.Tables[0].Rows.Count > 0)
                {
                    retValue = dtResulit.Tables[0].Rows[0]["CHIT_CD"].ToString();
                }
            }

            return retValue;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Null is returned unchanged, which
        /// becomes an empty string when concatenated into the query.
        /// </summary>
        private static string escapeSqlValue(string value)
        {
            if (value == null)
            {
                return value;
            }

            // Backslashes are doubled first, then single quotes. For example, O'Ne\il becomes
            // O''Ne\\il.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
