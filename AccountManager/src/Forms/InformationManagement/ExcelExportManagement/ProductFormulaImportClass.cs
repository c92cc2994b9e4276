/*
 * Reads product formula rows from the first worksheet of a workbook through Excel interop and
 * checks them against the company product list. processImportData shows a wait form, calls
 * getDataFromExcel and returns the rows, or null when none were read or reading failed. The caller
 * then passes that list to checkListImport, which loads the product list once and runs checkData
 * on each row. checkData also fills in the name and unit of each matching row, so the caller's
 * list is changed in place. Both processImportData and checkListImport show and close the wait
 * form themselves.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using Utils;
using AccountManager.Forms.InformationManagement;
using AccountManager.Forms.InformationManagement.ExcelImportManagement;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    /// <summary>
    /// Reads product formula rows, with product code and quantity, from the first sheet of a
    /// workbook and returns them to the caller for checking.
    /// </summary>
    public class ProductFormulaImportClass :ImportExcelBaseClass
    {
        #region Constructor & Method
        /// <summary>
        /// Only columns A and B are read: the product code and the quantity.
        /// </summary>
        private const int FIXEDASSET_FINAL_USED_COLUMN = 2;

        public ProductFormulaImportClass() { }
        /// <summary>
        /// The rows are returned only when at least one was read. An empty sheet and any exception
        /// while reading both end at the null return below, with the exception message traced
        /// first. checkListImport accepts null and then reports no errors.
        /// </summary>
        public List<ImportProductFormulaClass> processImportData(string fileName)
        {
            Common.ShowWaitForm();

            try
            {
                List<ImportProductFormulaClass> list = new List<ImportProductFormulaClass>();
                list = getDataFromExcel(fileName);
                // An empty sheet returns null rather than an empty list, and so does a read error.
                if (list != null && list.Any())
                {
                    Common.CloseWaitForm();
                    return list;
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }

            // This line is reached after an empty result and after a caught exception, so the wait
            // form is closed on both paths.
            Common.CloseWaitForm();
            return null;
        }

        private List<ImportProductFormulaClass> getDataFromExcel(string filePath)
        {
            int row, col, temp;
            List<ImportProductFormulaClass> list = new List<ImportProductFormulaClass>();
            // Sets the current thread's culture to en-US so that cell text reads the same way on
            // every machine. Nothing in this method restores it afterwards.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
            // The third argument opens the workbook read-only, so the source file is never
            // modified.
            Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Open(filePath, System.Type.Missing, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            app.Visible = false;

            Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
            Microsoft.Office.Interop.Excel.Range sheetRange = sheet.UsedRange;
            // The row count covers the used range, but reading may stop earlier at the first blank
            // row.
            int rowsNumber = sheetRange.Rows.Count;

            temp = 0;
            //행부터!
            for (row = 2; row <= rowsNumber; row++)
            {
                // A row whose columns A and B are both empty ends the import, and any rows below
                // it are ignored.
                if (checkEmptyRowInSheet(sheet, row, FIXEDASSET_FINAL_USED_COLUMN)) break;

                ImportProductFormulaClass info = new ImportProductFormulaClass();

                for (col = 0; col < FIXEDASSET_FINAL_USED_COLUMN; col++)
                {
                    Microsoft.Office.Interop.Excel.Range temprange;
                    if (col == 0)
                    {
                        // temp stays one behind the sheet row. On the third data row temp becomes
                        // 3 and cell A4 is read, the same row as row = 4.
                        temp = temp + 1;
                        temprange = sheetRange.get_Range("A" + (temp + 1), System.Reflection.Missing.Value);
                    }
                    else
                    {
                        // With only two columns used, this branch runs only for col 1, which gives
                        // column B.
                        char c = (char)('A' + col);
                        temprange = sheetRange.get_Range(c.ToString() + (temp + 1), System.Reflection.Missing.Value);
                    }

                    switch (col)
                    {
                        case 0:
                            // Text is the cell's displayed text, not its underlying value. It is
                            // stored without trimming, so any spaces around the code become part
                            // of it and affect the lookup in checkData.
                            info.PRODUCT_FORMULA_CD = ((object)temprange.Text).ToString();
                            break;
                        case 1:
                            // An empty quantity cell is stored as "0".
                            info.QUANTITY = ((object)temprange.Text).ToString() == "" ? "0" : ((object)temprange.Text).ToString();
                            break;                        
                    }                    
                }
                list.Add(info);
            }
            }
            finally
            {
                // Closing the workbooks and quitting Excel in finally means no hidden Excel
                // instance is left running, even when reading throws.
                app.Workbooks.Close();
                app.Quit();
            }

            return list;
        }

        /// <summary>
        /// Returns one pair per failing row, holding the row's index and its message. An empty
        /// result means every row passed the check.
        /// </summary>
        public List<KeyValuePair<int, string>> checkListImport(List<ImportProductFormulaClass> list)
        {
            Common.ShowWaitForm();
            List<KeyValuePair<int, string>> li = new List<KeyValuePair<int, string>>();

            // Loads the product list once for all rows; the filter keeps only products whose
            // DIVISION starts with 152.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProduct_Info,
                                                                              Net_DB.Net_DB_Company,
                                                                              new object[]
                                                                              {
                                                                                "1",
                                                                                BaseSingleton<Config>.Instance.configData.languages,
                                                                                BaseSingleton<GlobalData>.Instance.data.decision,
                                                                                " DIVISION like '152%' "
                                                                              }
                                                                              );

            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ImportProductFormulaClass info = list[i];
                    Message message = new Message();
                    if (!checkData(info, message, list, ds))
                    {
                        // The index starts at 0 for the first data row, so index 0 is sheet row 2.
                        li.Add(new KeyValuePair<int, string>(i, message.Content));
                    }
                }
            }
            Common.CloseWaitForm();
            return li;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// The product code is checked before the quantity, and the first failure sets the message
        /// and returns false, so each row reports at most one error. Name and unit are filled only
        /// for rows whose code is found.
        /// </summary>
        private bool checkData(ImportProductFormulaClass info, Message message, List<ImportProductFormulaClass> list, DataSet ds)
        {
            string lang = "";
            // The localized field label becomes the prefix of each product code message, for
            // example label plus "does not exist".
            lang = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true);
            if (info.PRODUCT_FORMULA_CD == "")
            {
                message.Content = lang + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_26", true);
                return false;
            }      
            else
            {
                // An empty product list fails every row with "does not exist".
                if (ds != null && ds.Tables[0].Rows.Count>0)
                {
                    // Single quotes are doubled so that a code containing a quote does not break
                    // the Select filter.
                    DataRow[] foundRows = ds.Tables[0].Select("PRODUCT_CD = '" + info.PRODUCT_FORMULA_CD.Replace("'", "''") + "'");
                    // A code missing from the list is rejected as nonexistent.
                    if (foundRows != null && foundRows.Length>0)
                    {
                        // string.Concat turns a null or DBNull column into an empty string instead
                        // of throwing. When several products share the code, the first match is
                        // used.
                        info.PRODUCT_FORMULA_NM = string.Concat(foundRows[0]["PRODUCT_NM"]);
                        info.UNIT_NM = string.Concat(foundRows[0]["STOCKUNIT"]);
                    }
                    else
                    {
                        message.Content = lang + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("msg_NoExist", true);
                        return false;
                    }
                }
                else
                {
                    message.Content = lang + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("msg_NoExist", true);
                    return false;
                }
            }

            // From here on, messages are prefixed with the quantity label instead of the product
            // code label.
            lang = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
            // getDataFromExcel already turns an empty quantity into "0", so this branch only
            // applies to rows built some other way.
            if (String.Empty == info.QUANTITY)
            {
                info.QUANTITY = "0";
            }
            else if (!CommonUtils.IOCommonUtils.IsDouble(info.QUANTITY))
            {
                // A quantity that IsDouble rejects fails the row. The value is kept as text and is
                // not converted here.
                message.Content = lang + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }
            return true;
        }
        #endregion

        #region Class
        /// <summary>
        /// One imported row; name and unit stay empty until checkData finds the product code in the
        /// product list.
        /// </summary>
        public class ImportProductFormulaClass
        {
            public string PRODUCT_FORMULA_CD = "";
            /// <summary>
            /// The default "0" matches the value given to an empty quantity cell.
            /// </summary>
            public string QUANTITY = "0";

            public string PRODUCT_FORMULA_NM = "";
            public string UNIT_NM = "";
        }
        #endregion
    }
}
