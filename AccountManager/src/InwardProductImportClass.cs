/*
 * Reads product codes and unit prices from the first worksheet of an Excel file through Office
 * interop, then checks each row before import. processImportData shows a wait form and calls
 * getDataFromExcel, which reads columns A and B from row 2 down into ImportInwardProductClass
 * items and closes Excel when it is done. checkListImport then runs checkData on each item and
 * collects a message for every row that fails. checkData can rewrite an empty UNIT_PRICE to "0",
 * so the list itself is changed by the check.
 */
namespace AccountManager
{
    using AccountManager.Forms.InformationManagement.CommonUtils;
    using AccountManager.Forms.InformationManagement.ExcelImportManagement;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using Utils;

    /// <summary>
    /// Builds on ImportExcelBaseClass, whose checkEmptyRowInSheet and checkValueColumnLength are
    /// used here to end the row scan and to check field length.
    /// </summary>
    public class InwardProductImportClass : ImportExcelBaseClass
    {
        private const int FIXEDASSET_FINAL_USED_COLUMN = 2;

        /// <summary>
        /// Returns null, not an empty list, both when the sheet yields no rows and when reading
        /// throws, so callers must test for null; the exception message is only traced. The wait
        /// form is closed in finally on every path.
        /// </summary>
        public System.Collections.Generic.List<ImportInwardProductClass> processImportData(string fileName)
        {
            try
            {
                List<ImportInwardProductClass> list = new List<ImportInwardProductClass>();
                Common.ShowWaitForm(null);

                list = this.getDataFromExcel(fileName);
                if ((list != null) && list.Any<ImportInwardProductClass>())
                {
                    return list;
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message, new object[0]);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return null;
        }

        private List<ImportInwardProductClass> getDataFromExcel(string filePath)
        {
            int i;
            List<ImportInwardProductClass> list = new List<ImportInwardProductClass>();
            // The en-US culture is set for the whole thread until importPrices puts it back, so
            // the later parsing there also uses a dot decimal separator.
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
            try
            {
            Workbook workbook = application.Workbooks.Open(filePath, Type.Missing, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            application.Visible = false;
            Worksheet worksheet = (Worksheet) workbook.Sheets[1];
            Range usedRange = worksheet.UsedRange;
            // Row 1 is taken as a header, so the loop starts at 2; a sheet with only a header row
            // gives an empty list.
            int rows = usedRange.Rows.Count;
            int rowIndex = 0;
            for (int j = 2; j <= rows; j++)
            {
                // Reading stops at the first row that checkEmptyRowInSheet reports as empty over
                // the two columns, so rows below a blank row are never read.
                if (this.checkEmptyRowInSheet(worksheet, j, 2))
                {
                    break;
                }
                ImportInwardProductClass item = new ImportInwardProductClass();
                for (i = 0; i < 2; i++)
                {
                    Range range;
                    if (i == 0)
                    {
                        // rowIndex advances once per data row, so rowIndex + 1 equals j; the first row
                        // read is sheet row 2, giving cells A2 and B2.
                        rowIndex++;
                        range = usedRange.get_Range("A" + (rowIndex + 1), System.Reflection.Missing.Value);
                    }
                    else
                    {
                        // Builds the column letter from the index: i = 1 gives 0x42, the letter B.
                        char c = (char) (0x41 + i);
                        range = usedRange.get_Range(c.ToString() + (rowIndex + 1), System.Reflection.Missing.Value);
                    }
                    switch (i)
                    {
                        case 0:
                            // Range.Text is the cell's displayed text, so the code is kept as
                            // formatted in Excel.
                            item.PRODUCT_CD = (range.Text).ToString();
                            break;

                        case 1:
                            // A blank price cell is stored as "0" so that it passes the numeric
                            // check later.
                            item.UNIT_PRICE = ((range.Text).ToString() == "") ? "0" : (range.Text).ToString();
                            break;

                        default:
                            break;
                    }
                }
                list.Add(item);
            }
            }
            finally
            {
                // The workbook is closed and Excel quit also when an exception is thrown above, so
                // the Excel process is not left running.
                application.Workbooks.Close();
                application.Quit();
            }
            return list;
        }

        /// <summary>
        /// Each error pairs the zero-based list index with its message, and index i is sheet row i
        /// + 2 because reading starts at row 2 and stops at the first empty row. A null or empty
        /// list gives an empty result, and only the first failing rule per item is reported.
        /// </summary>
        public List<KeyValuePair<int, string>> checkListImport(List<ImportInwardProductClass> list)
        {
            List<KeyValuePair<int, string>> errorList = new List<KeyValuePair<int, string>>();
            if ((list != null) && list.Any<ImportInwardProductClass>())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ImportInwardProductClass info = list[i];
                    Message message = new Message();
                    if (!this.checkData(info, message, list))
                    {
                        errorList.Add(new KeyValuePair<int, string>(i, message.Content));
                    }
                }
            }
            return errorList;
        }

        private bool checkData(ImportInwardProductClass info, Message message, List<ImportInwardProductClass> list)
        {
            string language = "";
            string lengthMessage = "";
            language = BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_NM", true);
            // The length limit of 50 is tested before emptiness, and a non-empty string back from
            // checkValueColumnLength means the check failed.
            lengthMessage = this.checkValueColumnLength(language, info.PRODUCT_CD, 50);
            if (lengthMessage != string.Empty)
            {
                message.Content = lengthMessage;
                return false;
            }
            if (info.PRODUCT_CD == "")
            {
                message.Content = language + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_26", true);
                return false;
            }
            language = BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE", true);
            // The "0" is written to the item itself, so the caller's list holds the corrected
            // value after checking.
            if (string.Empty == info.UNIT_PRICE)
            {
                info.UNIT_PRICE = "0";
            }
            else if (!IOCommonUtils.IsDouble(info.UNIT_PRICE))
            {
                message.Content = language + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;

            }

            return true;
        }

        /// <summary>
        /// Holds one sheet row as read; both fields are strings, so the price is only tested as
        /// numeric by checkData and is not converted here.
        /// </summary>
        public class ImportInwardProductClass
        {
            public string PRODUCT_CD;
            public string UNIT_PRICE;
        }
    }
}
