/*
 * Imports product master records from the first worksheet of an Excel file into the company
 * database, and reports progress and status text to a progress bar and memo box owned by the
 * calling form. processImportData runs the steps in order: getListProduct loads the existing
 * products and caches their table in dataTable, getDataFromExcel turns each sheet row into a
 * Product_Info, and checkListImport runs checkData on every row. If any row is rejected, the
 * import stops before anything is written. Otherwise a background STA thread calls insertData once
 * per row and sends its UI updates through BeginInvoke. checkData also rewrites some fields that
 * insertData later sends (an empty IsUse becomes "0", an empty stock unit becomes null), so
 * validation must come before insertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using AccountManager.Forms.InformationManagement.CommonUtils;
using Utils;
using System.Data;
using System.Threading;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// Progress bar, empty-row, length and message helpers come from the base class; dataTable
    /// lives on the instance and stays set across repeated imports.
    /// </summary>
    public class ProductInfoImportClass : ImportExcelBaseClass
    {
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;
        private DevExpress.XtraEditors.GroupControl gcProgressBar;
        /// <summary>
        /// Number of sheet columns read per row, A through O. Column index 0..14 becomes a letter
        /// by adding 65, so 14 gives 'O'. The same count bounds the empty-row test.
        /// </summary>
        private readonly int PRODUCT_FINAL_USED_COLUMN = 15;
        /// <summary>
        /// Owning form; only its ProcessFinished flag is set from here.
        /// </summary>
        private frmFileIOManagement frmExcelIE;
        /// <summary>
        /// First table of the existing-product query. getListProduct fills it and checkData
        /// searches it for codes already stored. While it is null, checkData rejects every row.
        /// </summary>
        private System.Data.DataTable dataTable = null;

        /// <summary>
        /// Keeps the controls that receive progress and log text; both the calling thread and the
        /// insert thread write to them.
        /// </summary>
        public ProductInfoImportClass(DevExpress.XtraEditors.ProgressBarControl progressBarControl, DevExpress.XtraEditors.MemoEdit memoEditWindowStatus, DevExpress.XtraEditors.GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;

            this.frmExcelIE = frmExcelIE;
        }
        
        public void processImportData(string fileName)
        {
            // Saved because getDataFromExcel switches this thread to en-US; the finally block
            // below puts it back.
            System.Globalization.CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                this.progressBarReset(this.progressBarControl);

                List<Product_Info> existList = new List<Product_Info>();
                
                List<Product_Info> listImport = new List<Product_Info> { };

                this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_32", true) + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_10", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                Common.ShowWaitForm();
                // Besides returning the list, this call fills dataTable, which the existing-code
                // check in checkData relies on.
                existList = getListProduct();
                Common.CloseWaitForm();
                this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                Common.ShowWaitForm();
                // The wait form is closed even when reading the workbook throws; the exception
                // then reaches the outer catch and is logged.
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }
                this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                Common.ShowWaitForm();
                // Each entry pairs a zero-based list index with the reason that row failed.
                List<KeyValuePair<int, string>> resultCheckList = checkListImport(listImport);
                Common.CloseWaitForm();
                // One bad row blocks the whole file: the messages are shown and the method returns
                // before the insert thread exists, so nothing is written.
                if (resultCheckList.Any())
                {
                    showMessageCheckImportValue(this.memoEditWindowStatus, resultCheckList);
                    this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    return;
                }
                // Inserts run on a separate thread. Log, caption and form-flag updates inside it
                // go through BeginInvoke, which queues them on the control's UI thread.
                Thread thread = new Thread(() =>
                {
                    // The flag is false while rows are being inserted and is set true again after
                    // the loop.
                    this.frmExcelIE.BeginInvoke((Action)(() => this.frmExcelIE.ProcessFinished = false));
                 
                    DateTime dateTimeNow;
                    dateTimeNow = DateTime.Now;
                    
                    this.memoEditWindowStatus.BeginInvoke((Action)(() => this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                    this.gcProgressBar.BeginInvoke((Action)(() => this.gcProgressBar.Text = LanguageManager.Instance.getLanguage("FILE_MANAGER_03", true) + ""));

                    this.progressBarInit(this.progressBarControl, listImport.Count);

                    // An empty list here means the sheet had no data rows before the first empty
                    // one; only the finished message is logged then.
                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            Product_Info info = listImport[i];
                            // The return value is ignored. A failed insert has already logged its
                            // error and the loop continues, so a file can end up partly imported.
                            this.insertData(info);
                            this.progressBarPerform(this.progressBarControl);
                            // The finished message is queued only after the last row.
                            if (i == listImport.Count - 1)
                            {
                                dateTimeNow = DateTime.Now;
                                this.memoEditWindowStatus.BeginInvoke((Action)(() => this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                            }
                        }
                    }
                    else
                    {
                        this.memoEditWindowStatus.BeginInvoke((Action)(() => this.memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n"));
                    }
                    this.frmExcelIE.BeginInvoke((Action)(() => this.frmExcelIE.ProcessFinished = true));
                });
                // The apartment state must be set before Start; the worker runs as single-threaded
                // apartment.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            catch (Exception e)
            {
                // This catch covers only the steps run on this thread; an exception thrown inside
                // the worker thread does not reach it.
                this.memoEditWindowStatus.Text += e.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
            }
            finally {
                // This finally runs as soon as the worker has been started, not when it finishes;
                // the worker sets the flag through its own queued calls.
                this.frmExcelIE.ProcessFinished = true;
                // Undoes the en-US switch made in getDataFromExcel.
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
        
        /// <summary>
        /// Reads data rows from the first worksheet, starting at row 2 below the header, and
        /// returns one Product_Info per row with trimmed text. Fields the sheet does not carry get
        /// empty strings or zero.
        /// </summary>
        private List<Product_Info> getDataFromExcel(string filePath)
        {
            int row = 0;
            int col = 0;
            int index = 0;

            List<Product_Info> resultList = new List<Product_Info> { };
            // The switch stays in effect on the calling thread through validation, until
            // processImportData restores the saved culture.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // Excel is started before the try, so the finally block can quit it whenever a later
            // step fails.
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            try
            {
            // The third argument opens the workbook read-only.
            Workbook xlWorkBook = xlApp.Workbooks.Open(filePath, System.Type.Missing, true);
            xlApp.Visible = false;
            Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Sheets[1];
            Microsoft.Office.Interop.Excel.Range xlRange = xlWorkSheet.UsedRange;
            // UsedRange counts include the header row, which is why the loop starts at 2.
            int numRow = xlRange.Rows.Count;
            int numCol = xlRange.Columns.Count;
            index = 0;
            for (row = 2; row <= numRow; row++)
            {
                // Reading stops at the first row the empty test reports over the first 15 columns;
                // rows after such a gap are not read even if filled.
                if (checkEmptyRowInSheet(xlWorkSheet, row, this.PRODUCT_FINAL_USED_COLUMN))
                {
                    break;
                }
                Product_Info info = new Product_Info();
                info.DivisionNM = string.Empty;
                info.DepartmentNM = string.Empty;
				info.InboundUnitCD = string.Empty;
                info.InboundUnitNM = string.Empty;
                info.OutboundUnitCD = string.Empty;
                info.OutboundUnitNM = string.Empty;
                info.materialInputUnitCD = string.Empty;
                info.materialInputUnitNM = string.Empty;
				info.StockUnitCD = string.Empty;
                info.StockUnitNM = string.Empty;
                info.InboundQuantity = 0;
                info.OutboundQuantity = 0;
                info.MaterialInputQuantity = 0;
                info.HaveChildBOM = string.Empty;
                
                //read from excel form
                for (col = 0; col < this.PRODUCT_FINAL_USED_COLUMN; col++)
                {
                    Range range;
                    if (col == 0)
                    {
                        // index starts at 0 and advances once per row at column 0, so index + 1
                        // tracks row: on the first pass, row 2 gives index 1 and address A2.
                        index = index + 1;
                        range = xlRange.get_Range("A" + (index + 1), System.Type.Missing);
                    }
                    else
                    {
                        // Example: col 4 on the first data row gives 65 + 4 = 69, 'E', so the
                        // address is "E2".
                        range = xlRange.get_Range("" + Convert.ToChar(65 + col) + (index + 1), System.Type.Missing);
                    }
                    //put value to data info
                    switch (col)
                    {
                        case 0:
                            // Text is the cell's displayed text, so numbers arrive as formatted
                            // strings; checkData and insertData parse them later.
                            info.DepartmentCD = (range.Text).ToString().Trim();
                            break;
                        case 1:
                            info.DivisionCD = (range.Text).ToString().Trim();
                            break;
                        case 2:
                            info.ProductKindCD = (range.Text).ToString().Trim();
                            break;
                        case 3:
                            info.ProductCD = (range.Text).ToString().Trim();
                            break;
                        case 4:
                            info.ProductNM = (range.Text).ToString().Trim();
                            break;
                        case 5:
                            info.ProductNM_ENG = (range.Text).ToString().Trim();
                            break;
                        case 6:
                            info.StockUnitCD = (range.Text).ToString().Trim();
                            break;
                        case 7:
                            info.StoreCD = (range.Text).ToString().Trim();
                            break;
                        case 8:
                            info.FitnessStock = (range.Text).ToString().Trim();
                            break;
                        case 9:
                            info.StandardCD = (range.Text).ToString().Trim();
                            break;
                        case 10:
                            info.UnitPrice = (range.Text).ToString().Trim();
                            break;
                        case 11:
                            info.FcUnitPirce = (range.Text).ToString().Trim();
                            break;
                        case 12:
                            info.ExRate = (range.Text).ToString().Trim();
                            break;
                        case 13:
                            info.Summary = (range.Text).ToString().Trim();
                            break;
                        case 14:
                            info.IsUse = (range.Text).ToString().Trim();
                            break;

                    }
                }
                // Every read row is kept; rejection happens only in checkListImport.
                resultList.Add(info);
            }
            }
            finally
            {
                // The workbook is closed and Excel quit also when reading throws.
                xlApp.Workbooks.Close();
                // Runs on success and on failure, so Excel is closed and quit whichever way
                // reading ends.
                xlApp.Quit();
            }
            return resultList;
        }

        /// <summary>
        /// Validates each row against the whole list so duplicates inside the file can be found.
        /// Index i is zero-based, so entry 0 refers to sheet row 2. A null or empty list yields an
        /// empty result, and processImportData then proceeds.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<Product_Info> list)
        {
            List<KeyValuePair<int, string>> resultList = new List<KeyValuePair<int, string>>();
            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Product_Info info = list[i];
                    // A new Message per row keeps one row's reason from carrying over to the next.
                    Message message = new Message();
                    bool check = checkData(info, message, list);
                    if (!check)
                    {
                        resultList.Add(new KeyValuePair<int, string>(i, message.Content));
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Builds the setProduct_Info call text and executes it on the company database; this runs
        /// on the insert thread. Returns true unless an exception occurs.
        /// </summary>
        private bool insertData(Product_Info info)
        {
            try
            {
                // The arguments are positional, so their order here is the order getSQLQuery
                // receives them in. Text amounts go through Common.AsDouble and IsUse through
                // StringEx.ToInt32; checkData has already limited these to numeric or empty text
                // and set an empty IsUse to "0".
                string query = Net_Procedur.Instance.getSQLQuery("setProduct_Info", new object[] {
				"1",Config.Instance.configData.userID
                ,StringEx.ToInt32(Common.VarUSERSN)
                ,info.ProductCD // Ma hang  
                ,info.DivisionCD //Bo phan
                ,info.ProductKindCD // nhom hang
                ,info.DepartmentCD // phòng ban
                ,info.ProductNM //Ten mat hang
                ,info.ProductNM_ENG //Ten mat hang tieng Anh              
                ,info.InboundUnitCD    //Ma don vi nhap hang
                ,info.OutboundUnitCD //Ma don vi xuat khan
                ,info.materialInputUnitCD   //Ma don vi nhap vat lieu
                ,info.StockUnitCD       //Ma don vi do luong
                ,info.InboundQuantity             //so luong nhap
                ,info.OutboundQuantity              //So luong xuat
                ,info.MaterialInputQuantity              //so luong nhap vat lieu
                ,info.StoreCD        //Ma loai kho
                ,info.StandardCD              //Quy cach
                ,Common.AsDouble(info.FitnessStock)              //Ton cuoi hop li
                ,Common.AsDouble(info.UnitPrice)              //Unit price vnd
                ,Common.AsDouble(info.FcUnitPirce)              //unit price usd
                ,Common.AsDouble(info.ExRate)              //ty gia
                ,info.CCType              //Don vi tien te Noi te
                ,info.FCType              //Don vi tien te Ngoai te
				,info.Summary,StringEx.ToInt32(info.IsUse),info.HaveChildBOM});
                // An empty query text is skipped, yet the method still reports success.
                if (string.Empty != query)
                {
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                }
                return true;
            }
            catch (Exception e)
            {
                // BeginInvoke is needed because this method runs off the UI thread.
                this.memoEditWindowStatus.BeginInvoke((Action)(() => this.memoEditWindowStatus.Text += e.Message + "\r\n"));
            }
            finally
            {
            }
            // Reached only after an exception.
            return false;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure writes message.Content and returns
        /// false, so each rejected row carries exactly one reason. Some checks also change info:
        /// IsUse and StockUnitCD.
        /// </summary>
        private bool checkData(Product_Info info, Message message, List<Product_Info> list)
        {
            //1. checking null value
            if (string.Empty == info.ProductCD)
            {
                // Product code, division and name are required. Cells are always read as trimmed
                // strings, so a blank cell equals string.Empty here.
                message.Content = LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (string.Empty == info.DivisionCD)
            {
                message.Content = LanguageManager.Instance.getLanguage("lblDIVISION", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else if (string.Empty == info.ProductNM)
            {
                message.Content = LanguageManager.Instance.getLanguage("lblPRODUCT_NM", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true);
                return false;
            }
            else
            {
                string columnName = "";
                string result = "";

                //2. check char length 
                columnName = LanguageManager.Instance.getLanguage("lblPRODUCT_CD",true);
                // checkValueColumnLength yields an empty string when the value fits and a message
                // otherwise. The limits are 50 for the code, 100 for the name and 255 for the
                // summary.
                result = checkValueColumnLength(columnName, info.ProductCD, 50);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("lblPRODUCT_NM", true);
                result = checkValueColumnLength(columnName, info.ProductNM, 100);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }
                
                //3. check numeric values
                if (info.FitnessStock != string.Empty)
                {
                    // Numeric fields are optional: empty text skips the test, and anything else
                    // must pass IsDouble.
                    if (!IOCommonUtils.IsDouble(info.FitnessStock))
                    {
                        message.Content = LanguageManager.Instance.getLanguage("FitnessStock", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                        return false;
                    }
                }
                if (info.UnitPrice != string.Empty)
                {
                    if (!IOCommonUtils.IsDouble(info.UnitPrice))
                    {
                        message.Content = LanguageManager.Instance.getLanguage("BasicUnitPrice", true) + "["+ LanguageManager.Instance.getLanguage("UNIT_VN", true) +"] " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22",true);
                        return false;
                    }
                }
                if (info.FcUnitPirce != string.Empty)
                {
                    if (!IOCommonUtils.IsDouble(info.FcUnitPirce))
                    {
                        message.Content = LanguageManager.Instance.getLanguage("BasicUnitPrice", true) + "[" + LanguageManager.Instance.getLanguage("UNIT_USD", true) + "] " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22", true);
                        return false;
                    }
                }
                
                if (info.ExRate != string.Empty)
                {
                    if (!IOCommonUtils.IsDouble(info.ExRate))
                    {
                        message.Content = LanguageManager.Instance.getLanguage("EX_RATE",true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_22",true);
                        return false;
                    }
                }

                if (info.IsUse != string.Empty)
                {
                    if (!IOCommonUtils.IsInt(info.IsUse))
                    {
                        message.Content = LanguageManager.Instance.getLanguage("IsUse", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_23", true);
                        return false;
                    }
                }
                else
                {
                    // Writes back into the row, so insertData sends 0 for a blank IsUse.
                    info.IsUse = "0";
                }


                columnName = LanguageManager.Instance.getLanguage("SUMMARY", true);
                result = checkValueColumnLength(columnName, info.Summary, 255);
                if (result != string.Empty)
                {
                    message.Content = result;
                    return false;
                }

                //check duplicate value
                if (!this.checkDuplicateProductCD(info.ProductCD, list, message))
                {
                    return false;
                }
                // Without the existing-product table the row is rejected, and no message is set
                // here.
                if (null == dataTable) return false;
                // Single quotes are doubled to form a valid filter literal: O'1 becomes 'O''1'. A
                // code already stored gets the same message as an in-file duplicate.
                DataRow[] dtRow = dataTable.Select("PRODUCT_CD='" + info.ProductCD.Replace("'", "''") + "'");
                if (dtRow != null && dtRow.Length > 0)
                {
                    message.Content = LanguageManager.Instance.getLanguage("MsgEqualCode", true);
                    return false;
                }

                columnName = LanguageManager.Instance.getLanguage("StockUnit", true);
                //check stockunit
                List<KeyValuePair<string, string>> list_units = ExplainInfoUtils.getProductUnits();
                bool unitFound = false;
                // Scans every unit key with exact, case-sensitive equality and does not stop at
                // the first match.
                for (int i = 0; i < list_units.Count; i++)
                {
                    KeyValuePair<string, string> unit = list_units[i];
                    if (unit.Key.ToString().Equals(info.StockUnitCD))
                        unitFound = true;
                }
                // An empty stock unit is allowed and is replaced with null, so insertData passes
                // null instead of an empty string.
                if (info.StockUnitCD != "")
                {
                    if (!unitFound)
                    {
                        message.Content = columnName + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_26", true);
                        return false;
                    }
                } else {
                    info.StockUnitCD = null;
                }
                //if data is valid then return true else return false
                return true;
            }
        }

        /// <summary>
        /// Runs the existing-product query, stores its first table in dataTable and maps each row
        /// to a Product_Info. On an exception it shows a message box and returns whatever was
        /// mapped so far. If the query fails before the assignment or returns no table, dataTable
        /// keeps its earlier value.
        /// </summary>
        private List<Product_Info> getListProduct()
        {
            List<Product_Info> ListProduct_Info = new List<Product_Info>();
            try
            {
                DataSet sps = Net_Procedur.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company, "1", Config.Instance.configData.languages, GlobalData.Instance.data.decision, string.Empty);

                if (sps != null && sps.Tables.Count > 0)
                {
                    // Assigned before the mapping loop, so dataTable is set even if mapping a
                    // later row throws.
                    dataTable = sps.Tables[0];
                    foreach (DataRow dr in sps.Tables[0].Rows)
                    {
                        Product_Info info = new Product_Info();
                        info.ProductCD = dr["PRODUCT_CD"].ToString();
                        info.DivisionCD = dr["DIVISION_CD"].ToString();
                        info.ProductKindCD = dr["PRODUCTKIND_CD"].ToString();
                        info.DepartmentCD = dr["DEPARTMENT_CD"].ToString();
                        info.ProductNM = dr["PRODUCT_NM"].ToString();
                        info.ProductNM_ENG = dr["PRODUCT_NM_ENG"].ToString();
                        info.InboundUnitCD = dr["INBOUND_UNIT"].ToString();
                        info.OutboundUnitCD = dr["OUTBOUND_UNIT"].ToString();
                        info.materialInputUnitCD = dr["MATERIALINPUT_UNIT"].ToString();
                        info.StockUnitCD = dr["STOCK_UNIT"].ToString();
                        info.StoreCD = dr["STORE_CD"].ToString();
                        info.StandardCD = dr["STANDARD_CD"].ToString();
                        info.FitnessStock = dr["FITNESS_STOCK"].ToString();
                        info.UnitPrice = dr["UNIT_PRICE_CC"].ToString();
                        info.FcUnitPirce = dr["UNIT_PRICE_FC"].ToString();
                        info.ExRate = dr["EX_RATE"].ToString();
                        info.CCType = dr["CC_TYPE"].ToString();
                        info.FCType = dr["FC_TYPE"].ToString();
                        info.Summary = dr["SUMMARY"].ToString();
                        info.IsUse = dr["ISUSE"].ToString();
                        ListProduct_Info.Add(info);
                    }
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
            }
            return ListProduct_Info;
        }

        /// <summary>
        /// Counts case-insensitive matches of productCD in the list. The row being checked matches
        /// itself once, so a second match means a duplicate. Example: with "P01" and "p01" in the
        /// file, both rows reach a count of 2 and both are rejected. It returns as soon as the
        /// count reaches 2.
        /// </summary>
        private bool checkDuplicateProductCD(string productCD, List<Product_Info> list, Message message)
        {
            //for insert
            if (list != null && list.Any())
            {
                int count = 0;
                foreach (Product_Info infoItem in list)
                {
                    if (string.Compare(productCD, infoItem.ProductCD, true) == 0)
                    {
                        count++;
                    }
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
