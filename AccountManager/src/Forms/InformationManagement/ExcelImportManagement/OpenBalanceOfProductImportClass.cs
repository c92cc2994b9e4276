/*
 * Imports opening stock balances for products from the first sheet of an Excel workbook into the
 * inventory input table. processImportData drives the steps in order: it stops if the
 * carry-forward month is already closed, reads the rows with getDataFromExcel, and validates all
 * of them with checkListImport and checkData. If every row passes, a worker thread calls
 * InsertData for each row in turn. The UI controls passed to the constructor carry progress and
 * status text, and the worker updates them through BeginInvoke. getDataFromExcel switches the
 * calling thread to en-US while it reads, and processImportData restores the saved culture in its
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AccountManager.Forms.InformationManagement.CommonUtils;
using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Globalization;


namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class OpenBalanceOfProductImportClass : ImportExcelBaseClass
    {
        #region 变量
        /// <summary>
        /// Column count handed to checkEmptyRowInSheet when getDataFromExcel decides where the data
        /// rows end.
        /// </summary>
        private const int CUSTOMER_FINAL_USED_COLUMN = 4;
        private DataTable dataTable = null;
        /// <summary>
        /// Controls and form owned by the caller. The worker thread in processImportData reaches
        /// them through BeginInvoke or the base-class progress helpers.
        /// </summary>
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        private GroupControl gcProgressBar;
        private frmFileIOManagement frmExcelIE;
        #endregion

        #region 构造函数
        /// <summary>
        /// Only stores the references. All work starts in processImportData.
        /// </summary>
        public OpenBalanceOfProductImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }
        #endregion

        #region 公用方法
        public void processImportData(string fileName)
        {
            // Saved before anything else so the finally block can undo the en-US culture that
            // getDataFromExcel sets on this thread.
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);

                // 从Excel获取货品列表
                List<ProductForward> listImport = new List<ProductForward>();
                // Each status line is a localized label followed by the current date and time in
                // brackets, appended to the memo.
                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_33", true) + ": " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm();
                // The first four characters of the carry-forward value are the year passed to
                // getClosedMonth, and the first six are matched against close_ymd. A value shorter
                // than six characters makes Substring throw, which is handled by the outer catch.
                string year = Common.VarCARRYFORWARD_YMD.Substring(0, 4);

                string strWhere = string.Format("close_ymd = '{0}'", Common.VarCARRYFORWARD_YMD.Substring(0, 6));
                DataTable closedMonthTable = Common.getClosedMonth(year);
                DataRow[] drs = closedMonthTable.Select(strWhere);
                // A matching closed month blocks the whole import before Excel is opened. The
                // finally block still runs on this early return.
                if (drs.Length > 0)
                {
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT", true) + "\r\n";
                    Common.CloseWaitForm();
                    return;
                }

                // The inner finally closes the wait form even when reading fails. The exception
                // then reaches the outer catch, which calls CloseWaitForm again.
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }


                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                Common.ShowWaitForm();
                // 对从Excel获取到的货品列表进行检查
                List<KeyValuePair<int, string>> checkResult = checkListImport(listImport);
                Common.CloseWaitForm();
                // A single failing row cancels the whole import, so nothing is inserted unless
                // every row passes checkData.
                if (checkResult.Any())
                {
                    showMessageCheckImportValue(memoEditWindowStatus, checkResult);
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    return;
                }

                // 把获取到的货品列表插入到数据库中
                Thread newThread = new Thread(() =>
                {
                    // Everything in this lambda runs off the UI thread. ProcessFinished is set to
                    // false before the inserts and back to true after the last one, and controls
                    // are only changed through BeginInvoke.
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = false));
                    DateTime dateTimeNow = DateTime.Now;
                    memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                    gcProgressBar.BeginInvoke(new Action(() => gcProgressBar.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03", true)));
                    progressBarInit(progressBarControl, listImport.Count);
                    // getDataFromExcel always returns a list, so only the empty case reaches the
                    // else branch, which just logs the finish message.
                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            ProductForward product = listImport[i];
                            // Rows are inserted one at a time in sheet order. InsertData reports
                            // its own errors and returns a flag that is not read here, so the loop
                            // moves on to the next row after a failure.
                            InsertData(product);
                            progressBarPerform(progressBarControl);
                            // The finish message is posted only after the last row has been
                            // inserted and the progress bar advanced.
                            if (i == listImport.Count - 1)
                            {
                                dateTimeNow = DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                            }
                        }
                    }
                    else
                    {
                        memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                    }

                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = true));
                });
                // The apartment state has to be set before Start, and the worker then runs as a
                // single-threaded apartment.
                newThread.SetApartmentState(ApartmentState.STA);
                newThread.Start();
            }
            catch (Exception ex)
            {
                // Errors raised before the worker thread starts close the wait form and are shown
                // in the status box and traced. Any error stops the remaining steps.
                Common.CloseWaitForm();
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // This runs on every exit, including the early returns and the normal path right
                // after the worker has been started.
                frmExcelIE.ProcessFinished = true;
                // Undoes the en-US culture that getDataFromExcel set on this thread.
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        #endregion 

        #region 相关数据链接
        /// <summary>
        /// 是否使用过实地盘点
        /// </summary>
        private bool isUse(string sPtCD, string sStCD)
        {
            // Looks for rows that are not deleted, have state 0 and a positive quantity, and match
            // both the product and store codes. Single quotes are doubled and null codes become
            // empty strings.
            string sSql = "SELECT INPUT_CD FROM inventory_input WHERE (ISDEL IS NULL OR ISDEL != '1') and PRODUCT_CD = '" + (sPtCD ?? "").Replace("'", "''") + "' and STORE_CD = '" + (sStCD ?? "").Replace("'", "''") + "' and STATE = 0 and QUANTITY > 0 ";
            try
            {
                DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sSql);
                // Any single matching row is enough to report the pair as already entered.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // On a query error the message is logged and the method returns false, so this
                // check does not block the row.
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, ex.Message);
            }
            return false;
        }
        /// <summary>
        /// 将读取到的数据插入到数据库中
        /// </summary>
        /// <param name="productForward">货品信息</param>
        /// <returns>true 插入数据成功  false插入数据失败</returns>
        private bool InsertData(ProductForward productForward)
        {
            try
            {
                // The text fields were checked with IsDouble in checkData before any insert
                // starts.
                double Amount_CC = StringEx.ToDouble(productForward.AmountCC);
                double Amount_FC = StringEx.ToDouble(productForward.AmountFC);
                String CURRENCY = "";

                // Only the digit codes 1 to 5 map to a currency code. Any other value, including a
                // text code such as "USD" that checkData treats as equal to "1", leaves CURRENCY
                // empty.
                if (productForward.FC_Type == "1")
                {
                    CURRENCY = "USD";
                }
                else if (productForward.FC_Type == "2")
                {
                    CURRENCY = "KRW";
                }
                else if (productForward.FC_Type == "3")
                {
                    CURRENCY = "EUR";
                }
                else if (productForward.FC_Type == "4")
                {
                    CURRENCY = "HKD";
                }
                else if (productForward.FC_Type == "5")
                {
                    CURRENCY = "JPY";
                }

                double exchangeRate = StringEx.ToDouble(productForward.ExchangeRates);
                double quantity = StringEx.ToDouble(productForward.Quantity);

                double UPRICE = 0;
                double FC_UPRICE = 0;

                //外幣大於0  匯率大於0
                if (Amount_FC > 0 && exchangeRate > 0)
                {
                    // When both the foreign amount and the rate are positive, the local amount
                    // from column D is replaced. For example, FC 100 at rate 25000 with quantity 3
                    // gives Amount_CC 2,500,000, FC_UPRICE Math.Round(33.33) = 33, and UPRICE
                    // 833,333.
                    Amount_CC = Amount_FC * exchangeRate;

                    if (quantity > 0)
                    {
                        // Math.Round with no mode rounds halves to the nearest even number, so 2.5
                        // becomes 2.
                        FC_UPRICE = Math.Round(Amount_FC / quantity);
                    }
                }

                // checkData rejects quantities of zero or less, so both unit prices are normally
                // computed.
                if (quantity > 0)
                {
                    UPRICE = Math.Round(Amount_CC / quantity);
                }


                // Builds the Net_SetInventory_Input call text, using a new code from GetMAXCode,
                // the current timestamp and the stock calculation number. Amount_CC is passed in
                // two positions.
                string sSql = Utils.BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_SetInventory_Input
                    , "1"
                    , Utils.BaseSingleton<Config>.Instance.configData.userID
                    , Common.GetMAXCode(172.ToString()).ToString()
                    , productForward.ProductCD
                    , ""
                    , productForward.StoreCD
                    , ""
                    , quantity
                    , UPRICE
                    , FC_UPRICE
                    , exchangeRate
                    , Amount_CC
                    , Amount_FC
                    , ""
                    , "0"
                    , "0"
                    , "0"
                    , "0"
                    , ""
                    , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                    , Common.VarSTOCKCALCNO.ToString()
                    , "0"
                    , "0"
                    , Amount_CC
                    , ""
                    , CURRENCY
                    , "0"
                    , string.Empty
                    , 1
                    , "*"
                    );
                // The generated SQL is first written to the company log with the user serial
                // number and then executed. If the execution fails, the log entry already exists.
                Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { sSql, StringEx.ToInt32(Common.VarUSERSN) });
                Utils.BaseSingleton<Net_Procedur>.Instance.execute(sSql);
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of the status memo, and the method
                // returns false.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error");
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, ex.Message);
                return false;
            }
            return true;
        }



        #endregion

        #region CheckImportValue


        /// <summary>
        /// 从Excel读取信息
        /// </summary>
        /// <param name="filePath">Excel文件路径</param>
        /// <returns>货品列表</returns>
        private List<ProductForward> getDataFromExcel(string filePath)
        {
            // Each entry holds one sheet row as raw cell text. Conversion to numbers happens later
            // in InsertData.
            List<ProductForward> listImport = new List<ProductForward>();
            // Setting en-US makes decimal points and separators in cell text follow one fixed
            // format. The change stays on the calling thread until processImportData ends.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

            // A new Excel process is started for each call, and the finally block closes its
            // workbooks and quits it even if reading throws.
            Excel.Application app = new Excel.Application();
            try
            {
            // The third argument opens the workbook read-only.
            Excel.Workbook wb = app.Workbooks.Open(filePath, Type.Missing, true,
                                                       Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                       Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                       Type.Missing, Type.Missing, Type.Missing);
            app.Visible = false;
            // Excel sheet indexes start at 1, so only the first worksheet is read.
            Excel.Worksheet sheet = (Excel.Worksheet)wb.Sheets[1]; // 获取第一个工作表
            Excel.Range range = sheet.UsedRange;

            // Row 1 is treated as a header, and data is read from row 2 up to the last row of the
            // used range.
            int rowCount = range.Rows.Count;
            for (int i = 2; i <= rowCount; i++)
            {
                // 如果空行结束
                if (checkEmptyRowInSheet(sheet, i, CUSTOMER_FINAL_USED_COLUMN))
                {
                    // Reading stops at the first row reported empty, and rows after that gap are
                    // ignored.
                    break;
                }
                ProductForward product = new ProductForward();
                // Columns A to G map in order to product code, store code, quantity, local amount,
                // currency type, exchange rate and foreign amount. Text returns the cell's
                // displayed text, so its number formatting carries into the string.
                Excel.Range codeRange = range.get_Range("A" + i.ToString());
                Excel.Range storeRange = range.get_Range("B" + i.ToString());
                Excel.Range quantityRange = range.get_Range("C" + i.ToString());
                Excel.Range amount_CCRange = range.get_Range("D" + i.ToString());
                Excel.Range fC_TypeRange = range.get_Range("E" + i.ToString());
                Excel.Range exchangeRatesRange = range.get_Range("F" + i.ToString());
                Excel.Range amount_FCRange = range.get_Range("G" + i.ToString());

                // A row is kept if either the product code or the store code is filled in. A row
                // with both blank is skipped without ending the loop.
                if (string.IsNullOrEmpty(codeRange.Text.ToString()) == false || string.IsNullOrEmpty(storeRange.Text.ToString()) == false)
                {
                    product.ProductCD = codeRange.Text.ToString();
                    product.StoreCD = storeRange.Text.ToString();
                    // Blank numeric cells become "0" so that they pass IsDouble. The currency type
                    // is only trimmed and may stay empty.
                    product.Quantity = string.IsNullOrEmpty(quantityRange.Text.ToString()) ? "0" : quantityRange.Text.ToString();
                    product.AmountCC = string.IsNullOrEmpty(amount_CCRange.Text.ToString()) ? "0" : amount_CCRange.Text.ToString();
                    product.FC_Type = (fC_TypeRange.Text + "").Trim();
                    product.ExchangeRates = string.IsNullOrEmpty(exchangeRatesRange.Text.ToString()) ? "0" : exchangeRatesRange.Text.ToString();
                    product.AmountFC = string.IsNullOrEmpty(amount_FCRange.Text.ToString()) ? "0" : amount_FCRange.Text.ToString();

                    listImport.Add(product);
                }
            }
            }
            finally
            {
                app.Workbooks.Close();
                app.Quit();
            }
            return listImport;
        }

        /// <summary>
        /// The key of each error is the row's 0-based position in the list, not its sheet row
        /// number, because the header and skipped rows are not counted. A null or empty list
        /// returns an empty result.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<ProductForward> list)
        {
            List<KeyValuePair<int, string>> errorMessageList = new List<KeyValuePair<int, string>>();
            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ProductForward recordInfo = list[i];
                    Message errMessage = new Message();
                    // checkData writes the reason into errMessage, and only failing rows are
                    // added.
                    if (!checkData(recordInfo, errMessage, list))
                    {
                        errorMessageList.Add(new KeyValuePair<int, string>(i, errMessage.Content));
                    }
                }
            }
            return errorMessageList;
        }

        /// <summary>
        /// Runs the checks in a fixed order and returns false at the first failure, leaving its
        /// text in message. The order is store, product, quantity format and sign, the three amount
        /// and rate formats, the existing inventory entry, and finally currency consistency.
        /// </summary>
        private bool checkData(ProductForward info, Message message, List<ProductForward> list)
        {
            string fieldPrefix = string.Empty;
            string fieldMessage = string.Empty;
            fieldPrefix = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblstore_cd", true);
            // The store list, and the product list further down, are fetched again on every call,
            // which means once per imported row.
            List<KeyValuePair<string, string>> stores = ExplainInfoUtils.getStores();

            bool storeFound = false;
            for (int i = 0; i < stores.Count; i++)
            {
                // Codes are compared with case-sensitive Equals against the list keys.
                if (stores[i].Key.ToString().Equals(info.StoreCD))
                    storeFound = true;
            }
            if (!storeFound)
            {
                message.Content = fieldPrefix + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_26", true);
                return false;
            }

            fieldPrefix = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true);
            List<KeyValuePair<string, string>> products = ExplainInfoUtils.getProduc_CD("");

            bool productFound = false;
            for (int i = 0; i < products.Count; i++)
            {
                if (products[i].Key.ToString().Equals(info.ProductCD))
                    productFound = true;
            }
            if (!productFound)
            {
                message.Content = fieldPrefix + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_26", true);
                return false;
            }

            fieldPrefix = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
            if (!IOCommonUtils.IsDouble(info.Quantity))
            {
                message.Content = fieldPrefix + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            // Quantity must be strictly positive, so 0 and negative values fail here after passing
            // the format check.
            if (StringEx.ToDouble(info.Quantity) <= 0)
            {
                message.Content = fieldPrefix + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_26", true);
                return false;
            }

            // Only the format of the amounts and the rate is checked. Zero or negative values
            // pass.
            fieldPrefix = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_CC", true);
            if (!IOCommonUtils.IsDouble(info.AmountCC))
            {
                message.Content = fieldPrefix + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            fieldPrefix = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("EX_RATE", true);
            if (!IOCommonUtils.IsDouble(info.ExchangeRates))
            {
                message.Content = fieldPrefix + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            fieldPrefix = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_CC", true) + "(FC)";
            if (!IOCommonUtils.IsDouble(info.AmountFC))
            {
                message.Content = fieldPrefix + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }

            //檢查是否實地盘点已进行该货品期初输入
            if (isUse(info.ProductCD, info.StoreCD))
            {
                message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgEqualOpenItem", true);
                return false;
            }

            // 检查外币类型是否一致
            fieldPrefix = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FC_TYPE", true);
            // Every row with the same product code must carry exactly the same currency text. The
            // row itself always matches and is skipped by the inequality test.
            foreach (ProductForward item in list)
            {
                if (item.ProductCD == info.ProductCD)
                {
                    if (item.FC_Type != info.FC_Type)
                    {
                        string fc_type = "VND";
                        // The label is built from the other row's type followed by this row's
                        // type, and an unknown or empty value shows as VND. For example, "1"
                        // against "USD" differs as text and produces "USD / USD".
                        if (item.FC_Type == "1" || item.FC_Type == "USD")
                            fc_type = "USD";
                        else if (item.FC_Type == "2" || item.FC_Type == "KRW")
                            fc_type = "KRW";
                        else if (item.FC_Type == "3" || item.FC_Type == "EUR")
                            fc_type = "EUR";
                        else if (item.FC_Type == "4" || item.FC_Type == "HKD")
                            fc_type = "HKD";
                        else if (item.FC_Type == "5" || item.FC_Type == "JPY")
                            fc_type = "JPY";
                        if (info.FC_Type == "1" || info.FC_Type == "USD")
                            fc_type += " / USD";
                        else if (info.FC_Type == "2" || info.FC_Type == "KRW")
                            fc_type += " / KRW";
                        else if (info.FC_Type == "3" || info.FC_Type == "EUR")
                            fc_type += " / EUR";
                        else if (info.FC_Type == "4" || info.FC_Type == "HKD")
                            fc_type += " / HKD";
                        else if (info.FC_Type == "5" || info.FC_Type == "JPY")
                            fc_type += " / JPY";
                        else
                            fc_type += " / VND";
                        message.Content = fieldPrefix + ", " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_28", true) + " : " + fc_type;
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region 数据结构
        /// <summary>
        /// Holds one sheet row exactly as read, with every field as text. InsertData converts the
        /// fields to numbers.
        /// </summary>
        private class ProductForward
        {
            public string ProductCD;
            public string StoreCD;
            public string Quantity;
            public string AmountCC;
            public string FC_Type;
            public string ExchangeRates;
            public string AmountFC;
        }
        #endregion

    }
}
