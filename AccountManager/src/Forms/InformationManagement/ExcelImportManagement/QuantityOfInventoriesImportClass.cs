/*
 * Reads inventory rows from the first sheet of an Excel file into ImportInventoryClass objects,
 * then checks and completes them. processImportData drives the sequence under a wait form.
 * getDataFromExcel opens the file read-only in a hidden Excel instance and copies the displayed
 * text of columns A to I, from row 2 up to the first empty row. checkListImport then validates
 * each object through checkData, which also fills in GG_FC_TYPE from the database. For
 * AdjustType.출고 it also loads stock figures through five stored-procedure calls and replaces
 * GG_EXCHANGE_RATES of each valid item with an amount-weighted rate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class QuantityOfInventoriesImportClass : ImportExcelBaseClass
    {
        #region Members

        #endregion

        #region Fixed Columns
        /// <summary>
        /// Number of sheet columns read per row, A through I, matching ListCol positions 0 to 8. It
        /// is also the span given to checkEmptyRowInSheet, and the ListCol FC_TYPE entry at
        /// position 9 is not read from the sheet.
        /// </summary>
        private const Int32 FIXEDASSET_FINAL_USED_COLUMN = 9; // Total = FIXEDASSET_FINAL_USED_COLUMN + 1

        #endregion

        #region Constructors and Destructors
        public QuantityOfInventoriesImportClass()
        {
        }
        #endregion

        #region Get Data From Excel
        /// <summary>
        /// processImportData
        /// </summary>
        /// <param name="fileName"></param>
        public List<ImportInventoryClass> processImportData(string fileName, DateTime startDate, DateTime endDate, AM_Enums.AdjustType m_AdjustType)
        {
            try
            {
                List<ImportInventoryClass> retMyList = new List<ImportInventoryClass>();

                // The wait form is closed on the normal path, and by the catch below when reading
                // or checking throws.
                Common.ShowWaitForm(null);
                retMyList = getDataFromExcel(fileName);
                // checkListImport changes the items in place, so the list returned below already
                // carries the filled FC type, the defaulted quantity and unit cost, and, for 출고,
                // recomputed exchange rates.
                var retErrorMsg = checkListImport(retMyList,startDate, endDate,m_AdjustType);
                Common.CloseWaitForm();

                // An empty sheet gives an empty list, which is returned as null, the same result
                // as a failure.
                if (retMyList != null && retMyList.Any())
                {
                    return retMyList;
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading or checking is logged and turns into a null result;
                // nothing is shown to the user here.
                Common.CloseWaitForm();
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private List<ImportInventoryClass> getDataFromExcel(string filePath)
        {
            List<ImportInventoryClass> rList = new List<ImportInventoryClass>();

            // Forces the en-US culture on the calling thread so cell text is formatted
            // consistently. The change stays in effect until the caller's import ends.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            //Create COM Objects. Create a COM object for everything that is referenced
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            try
            {
            // The third argument opens the file read-only, so the source file is not modified by
            // the import.
            Microsoft.Office.Interop.Excel.Workbook xlWorkbook = xlApp.Workbooks.Open(filePath, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            xlApp.Visible = false;
            // Sheets is 1-based, so index 1 is the first sheet in the workbook.
            Microsoft.Office.Interop.Excel.Worksheet xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkbook.Sheets[1];

            Microsoft.Office.Interop.Excel.Range xlRange = xlWorksheet.UsedRange;
            int cols = 0;
            int rows = 0;

            // all rows row
            int rowCount = xlRange.Rows.Count;
            // j tracks the sheet row apart from rows: it is raised once per row at column 0, so j
            // + 1 equals rows, e.g. the first data row has j = 1 and reads A2 through I2.
            int j = 0;

            // Row 1 is treated as the header and skipped; the UsedRange row count bounds the loop
            // when no empty row is met first.
            for (rows = 2; rows <= rowCount; rows++)
            {
                // Check End-Row
                if (checkEmptyRowInSheet(xlWorksheet, rows, FIXEDASSET_FINAL_USED_COLUMN))
                {
                    // Reading stops at the first row reported empty, so rows after a blank row are
                    // not imported.
                    break;
                }

                ImportInventoryClass importObject = new ImportInventoryClass();

                Microsoft.Office.Interop.Excel.Range cell;
                for (cols = 0; cols < FIXEDASSET_FINAL_USED_COLUMN; cols++)
                {
                    if (cols == 0)
                    {
                        j = j + 1;
                        cell = xlRange.get_Range("A" + (j + 1), Type.Missing);
                    }
                    else
                    {
                        // Columns after A are addressed by letter from the ASCII code, e.g. cols =
                        // 3 gives (char)68, "D", read as UNIT_COST. Only single letters are
                        // produced, which covers the nine columns read.
                        char c = (char)(65 + cols);
                        cell = xlRange.get_Range(c.ToString() + (j + 1), Type.Missing);
                    }

                    switch (cols)
                    {
                        case (Int32)ListCol.PRODUCT_CD:
                            // Text gives the cell as Excel displays it, so number formatting and
                            // the en-US culture set above shape the strings stored here.
                            importObject.GG_PRODUCT_CD = cell.Text.ToString();
                            break;
                        case (Int32)ListCol.STORE_CD:
                            importObject.GG_STORE_CD = cell.Text.ToString();
                            break;
                        case (Int32)ListCol.QUANTITY:
                            // A blank quantity becomes "0"; the same default applies to unit cost,
                            // exchange rate and foreign-currency amount, while import tax, VAT and
                            // summary keep an empty string.
                            importObject.GG_QUANTITY = cell.Text.ToString() == "" ? "0" : cell.Text.ToString();
                            break;
                        case (Int32)ListCol.UNIT_COST:
                            importObject.GG_AMOUNT_CC = cell.Text.ToString() == "" ? "0" : cell.Text.ToString();
                            break;
                        case (Int32)ListCol.EXCHANGE_RATE:
                            importObject.GG_EXCHANGE_RATES = cell.Text.ToString() == "" ? "0" : cell.Text.ToString();
                            break;
                        case (Int32)ListCol.AMOUNT_FC:
                            importObject.GG_AMOUNT_FC = cell.Text.ToString() == "" ? "0" : cell.Text.ToString();
                            break;
                        case (Int32)ListCol.IMPORT_TAX:
                            importObject.GG_IMPORT_AMOUNT = cell.Text.ToString();
                            break;
                        case (Int32)ListCol.VAT_ETC:
                            importObject.GG_VAT_ETC = cell.Text.ToString();
                            break;
                        case (Int32)ListCol.GG_SUMMARY:
                            importObject.GG_SUMMARY = cell.Text.ToString();
                            break;
                    }

                    // getFC_Type gives an empty string for any code, so GG_FC_TYPE is empty at
                    // this point; checkData fills it later from INVENTORY_INPUT.
                    importObject.GG_FC_TYPE = getFC_Type(importObject.GG_PRODUCT_CD);
                }

                rList.Add(importObject);
            }
            //cleanup
            }
            finally
            {
                // Runs whether reading succeeded or threw, closing the workbooks and quitting
                // Excel; xlApp is created before the try, so it exists here.
                xlApp.Workbooks.Close();
                xlApp.Quit();
            }
            return rList;
        }

        /// <summary>
        /// Returns an empty string for any product code.
        /// </summary>
        private string getFC_Type(string sProduct_CD)
        {
            return "";
        }

        #endregion

        #region Check Data

        /// <summary>
        /// Returns one (index, message) pair for each item that fails checkData, where index is the
        /// item's 0-based position in list. A null or empty list gives an empty result and makes no
        /// database calls.
        /// </summary>
        public List<KeyValuePair<Int32, string>> checkListImport(List<ImportInventoryClass> list, DateTime startDate, DateTime endDate, AM_Enums.AdjustType m_AdjustType)
        {
            List<KeyValuePair<Int32, string>> MessageList = new List<KeyValuePair<Int32, string>>();

            if (list != null && list.Any())
            {
                DataSet bizInventoryStocks = null;
                // Stock figures are loaded only for 출고, once for the whole list, and are used in
                // the loop below only for items that pass checkData.
                if (m_AdjustType == AM_Enums.AdjustType.출고)
                {
                    string dtTime = Common.DateTimeToString(startDate);
                    string dtEndTime = Common.DateTimeToString(endDate);
                    string sproc = "";
                    // INVENTORY_TYPE 0 selects getInventoryStockNotByStore and any other value
                    // selects getInventoryStock; the same test later picks the matching
                    // calculation method.
                    if (Common.INVENTORY_TYPE == 0)
                        sproc = "getInventoryStockNotByStore";
                    else
                        sproc = "getInventoryStock"; 

                    // The configured language is escaped before it is spliced into the quoted SQL
                    // literals below.
                    string language = escapeSqlValue(Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages);

                    // The form instance is created only to call its calculation methods and is
                    // released after use.
                    frmCalculatingPriceOutward frmCalculatingPriceOutward = new frmCalculatingPriceOutward();
                    // The five calls differ only in the first argument, '1' to '5'. The
                    // calculation method combines their results into one DataSet, whose first
                    // table is searched below by PRODUCT_CD and FC_TYPE.
                    string sql1 = "call " + sproc + "('1',  '" + dtTime + "', '" + dtEndTime + "', '" + language + "');";
                    var baseInfo = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql1, Net_DB.Net_DB_Company); 

                    string sql2 = "call "+ sproc + "('2','" + dtTime + "', '" + dtEndTime + "', '" + language + "');";
                    var inputInfo = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql2, Net_DB.Net_DB_Company);


                    string sql3 = "call " + sproc + "('3', '" + dtTime + "', '" + dtEndTime + "', '" + language + "');";
                    var outputInfo = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql3, Net_DB.Net_DB_Company);
                    string sql4 = "call " + sproc + "('4', '" + dtTime + "', '" + dtEndTime + "', '" + language + "');";
                    var nInputInfo = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql4, Net_DB.Net_DB_Company);

                    string sql5 = "call " + sproc + "('5','" + dtTime + "', '" + dtEndTime + "', '" + language + "');";
                    var nOutputInfo = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql5, Net_DB.Net_DB_Company);

                    if(Common.INVENTORY_TYPE == 0)
                        bizInventoryStocks = frmCalculatingPriceOutward.SetBaseInventoryCalculateNotByStock(baseInfo, inputInfo, outputInfo, nInputInfo, nOutputInfo);
                    else
                        bizInventoryStocks = frmCalculatingPriceOutward.SetBaseInventoryCalculateVND(baseInfo, inputInfo, outputInfo, nInputInfo, nOutputInfo);
                    frmCalculatingPriceOutward = null;
                }
                for (Int32 index = 0; index < list.Count; index++)
                {
                    ImportInventoryClass info = list[index];

                    Message errorMessage = new Message();
                    // checkData may change info (FC type, defaulted quantity and unit cost) before
                    // the stock lookup below, and that lookup depends on the FC type it sets.
                    if (!checkData(info, errorMessage, list))
                    {
                        MessageList.Add(new KeyValuePair<int, string>(index, errorMessage.Content));
                    }
                    else
                    {
                        //계산결과를 반영한다.
                        if (m_AdjustType == AM_Enums.AdjustType.출고)
                        {
                            if (bizInventoryStocks != null)
                            {
                                DataTable dtInventoryStock = bizInventoryStocks.Tables[0];
                                // Matching uses GG_FC_TYPE as filled by checkData, and both values
                                // are escaped for DataTable filter syntax.
                                DataRow[] rows = dtInventoryStock.Select("PRODUCT_CD = '" + escapeFilterValue(info.GG_PRODUCT_CD) + "' AND FC_TYPE = '" + escapeFilterValue(info.GG_FC_TYPE) + "'");
                                if (rows.Length > 0)
                                {
                                    DataTable dtInput = rows.CopyToDataTable();
                                    // OPEN_* columns are read as double and INPUT_* columns as
                                    // decimal, so the table's column types must match or Field
                                    // throws InvalidCastException. Only rows with a positive
                                    // foreign-currency amount are summed.
                                    var UnitPrice = dtInput.AsEnumerable().Where(r => r.Field<double>("OPEN_AMOUNT_FC") > 0).Sum(r => r.Field<double>("OPEN_AMOUNT"));
                                    var UnitPriceFc = dtInput.AsEnumerable().Where(r => r.Field<double>("OPEN_AMOUNT_FC") > 0).Sum(r => r.Field<double>("OPEN_AMOUNT_FC"));
                                    var InputUnitPrice = dtInput.AsEnumerable().Where(r => r.Field<decimal>("INPUT_AMOUNT_FC") > 0).Sum(r => r.Field<decimal>("INPUT_AMOUNT"));
                                    var InputUnitPriceFc = dtInput.AsEnumerable().Where(r => r.Field<decimal>("INPUT_AMOUNT_FC") > 0).Sum(r => r.Field<decimal>("INPUT_AMOUNT_FC"));
                                    // Input amounts are added only when their foreign-currency
                                    // total is positive. For example, open 2,300,000 over 100 plus
                                    // input 4,600,000 over 200 gives 6,900,000 / 300 = 23,000.
                                    if (InputUnitPriceFc > 0)
                                    {
                                        UnitPrice += (double)InputUnitPrice;
                                        UnitPriceFc += (double)InputUnitPriceFc;
                                    }

                                    // With a zero foreign-currency total, the rate read from the
                                    // sheet is kept. Otherwise the quotient is stored as text in
                                    // the current thread culture.
                                    if(UnitPriceFc > 0)
                                    info.GG_EXCHANGE_RATES = (UnitPrice / UnitPriceFc).ToString();
                                }
                            }
                        }
                    }
                }
            }
            return MessageList;
        }
        /// <summary>
        /// Checks one item and stops at the first failure, putting its localized text in
        /// message.Content and returning false. The order is: product code length, FC type lookup,
        /// product and store existence only when no FC type is found, then quantity and unit cost.
        /// </summary>
        private Boolean checkData(ImportInventoryClass info, Message message, List<ImportInventoryClass> list)
        {
            string colHeader = "";
            string outMessValid = "";
            #region 품목code


            colHeader = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true);
            // A non-empty result is treated as the error text; 50 is the product-code length limit
            // passed in.
            outMessValid = checkValueColumnLength(colHeader, info.GG_PRODUCT_CD, 50);
            if (outMessValid != string.Empty)
            {
                message.Content = outMessValid;
                return false;
            }
            #endregion

            {
                // Looks for a foreign-currency type among non-deleted state 0 inputs for this
                // store and product, falling back to state 1 when none is found; the first row's
                // FC_TYPE is taken.
                string sql = "SELECT FC_TYPE FROM INVENTORY_INPUT WHERE STATE = 0 AND IFNULL(ISDEL, 0) <> 1 AND STORE_CD = '" + escapeSqlValue(info.GG_STORE_CD) + "' AND PRODUCT_CD = '" + escapeSqlValue(info.GG_PRODUCT_CD) + "' AND IFNULL(FC_TYPE, '') <> '' ;";
                DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
                if (dt.Rows.Count == 0)
                {
                    sql = "SELECT DIStINCT FC_TYPE FROM INVENTORY_INPUT WHERE STATE = 1 AND IFNULL(ISDEL, 0) <> 1 AND STORE_CD = '" + escapeSqlValue(info.GG_STORE_CD) + "' AND PRODUCT_CD = '" + escapeSqlValue(info.GG_PRODUCT_CD) + "' AND IFNULL(FC_TYPE, '') <> '' ;";
                    dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
                }
                // When an FC type is found, the product and store existence checks below are
                // skipped and validation goes straight to quantity and unit cost.
                if (dt.Rows.Count > 0)
                {
                    info.GG_FC_TYPE = dt.Rows[0]["FC_TYPE"].ToString();
                }
                else
                {
                    // Existence is checked by a linear search over the full product list,
                    // comparing codes with case-sensitive Equals.
                    var productList = AccountManager.Forms.InformationManagement.CommonUtils.ExplainInfoUtils.getProduc_CD("");
                    bool bCheckProduct = false;
                    for (Int32 index = 0; index < productList.Count; index++)
                    {
                        KeyValuePair<string, string> product = productList[index];
                        if (product.Key.ToString().Equals(info.GG_PRODUCT_CD))
                        {
                            bCheckProduct = true;

                            break;
                        }
                    }

                    // A non-empty code must be in the list; an empty code falls through to the
                    // required-field message below.
                    if (info.GG_PRODUCT_CD != string.Empty)
                    {
                        if (bCheckProduct == false)
                        {
                            message.Content = colHeader + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_26", true); //해당 품목이 존재하지 않습니다.
                            return false;
                        }
                    }
                    else
                    {
                        info.GG_PRODUCT_CD = string.Empty;
                    }

                    if (string.Empty == info.GG_PRODUCT_CD)
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true) + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true); //은(는) 반드시 입력되어야 합니다.
                        return false;
                    }

                    #region 창고

                    colHeader = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblstore_cd", true);
                    // Store codes are limited to 10 characters.
                    outMessValid = checkValueColumnLength(colHeader, info.GG_STORE_CD, 10);
                    if (outMessValid != string.Empty)
                    {
                        message.Content = outMessValid;
                        return false;
                    }

                    // Same linear, case-sensitive lookup as for products, this time against the
                    // store list.
                    var storeList = AccountManager.Forms.InformationManagement.CommonUtils.ExplainInfoUtils.getStores();
                    bool bCheckStore = false;
                    for (Int32 index = 0; index < storeList.Count; index++)
                    {
                        KeyValuePair<string, string> store = storeList[index];
                        if (store.Key.ToString().Equals(info.GG_STORE_CD))
                        {
                            bCheckStore = true;

                            break;
                        }
                    }

                    if (info.GG_STORE_CD != string.Empty)
                    {
                        if (bCheckStore == false)
                        {
                            message.Content = colHeader + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_26", true); //해당 품목이 존재하지 않습니다.
                            return false;
                        }
                    }
                    else
                    {
                        info.GG_STORE_CD = string.Empty;
                    }

                    if (string.Empty == info.GG_STORE_CD)
                    {
                        message.Content = colHeader + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true); //은(는) 반드시 입력되어야 합니다.
                        return false;
                    }
                    #endregion



                }

                #region 입고량
                colHeader = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
                // A blank quantity is defaulted to "0" before the numeric check, so only non-blank
                // text can fail it.
                if (string.Empty == info.GG_QUANTITY)
                {
                    info.GG_QUANTITY = "0"; //빈값일 경우 디폴트값 셋팅
                }
                if (!AccountManager.Forms.InformationManagement.CommonUtils.IOCommonUtils.IsDouble(info.GG_QUANTITY))
                {
                    message.Content = colHeader + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_22", true); //은(는) 숫자 이어야 합니다.
                    return false;
                }

                #endregion

                #region 입고단가
                colHeader = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNITCOST", true);

                if (string.Empty == info.GG_AMOUNT_CC)
                {
                    info.GG_AMOUNT_CC = "0"; //빈값일 경우 디폴트값 셋팅 
                }
                // IsDouble decides what counts as a number; the amount stays a string after the
                // check.
                if (!AccountManager.Forms.InformationManagement.CommonUtils.IOCommonUtils.IsDouble(info.GG_AMOUNT_CC))
                {
                    message.Content = colHeader + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_22", true); //은(는) 숫자 이어야 합니다.
                    return false;
                }
                #endregion
            }
            // Reaching here means every check that applied to this item passed.
            return true;
        }

        private static string escapeSqlValue(string value)
        {
            // Backslashes and single quotes are doubled so the value can sit inside a
            // single-quoted SQL literal, e.g. P'01 becomes P''01; null stays null and concatenates
            // as empty.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private static string escapeFilterValue(string value)
        {
            // DataTable.Select filter strings need only single quotes doubled, not backslashes.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region Enums
        /// <summary>
        /// Member order matches sheet columns by position, from PRODUCT_CD = 0 for column A up to
        /// GG_SUMMARY = 8 for column I; the switch in getDataFromExcel relies on that order.
        /// </summary>
        private enum ListCol
        {
            PRODUCT_CD,
            STORE_CD,
            QUANTITY,
            UNIT_COST,
            EXCHANGE_RATE,
            AMOUNT_FC,
            IMPORT_TAX,
            VAT_ETC,
            GG_SUMMARY,
            FC_TYPE
        }

        #endregion
        /// <summary>
        /// Holds one sheet row as raw text. Numeric fields stay strings and are checked only with
        /// IsDouble, and GG_FC_TYPE and GG_EXCHANGE_RATES may be replaced during checking.
        /// </summary>
        public class ImportInventoryClass
        {
            public string GG_PRODUCT_CD;
            public string GG_STORE_CD;
            public string GG_QUANTITY;
            public string GG_AMOUNT_CC;
            public string GG_SUMMARY;
            public string GG_EXCHANGE_RATES;
            public string GG_AMOUNT_FC;
            public string GG_IMPORT_AMOUNT;
            public string GG_VAT_ETC;
            public string GG_FC_TYPE;
        }
    }
}
