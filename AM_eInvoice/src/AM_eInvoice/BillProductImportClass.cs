/*
 * Loads invoice lines from the first sheet of an Excel workbook through Excel interop and
 * validates them. processImportData reads every row as trimmed display text into
 * ImportBillProductClass items and returns null when nothing usable was read. checkListImport then
 * checks each item and rewrites its quantity, price, amount and VAT fields in place into
 * normalized form. The numbers in an item should therefore be read only after checkListImport has
 * reported no error for it.
 */
using AccountManager;
using AccountManager.Forms.InformationManagement.ExcelImportManagement;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Utils;

namespace AM_eInvoice
{
    /// <summary>
    /// Reads the invoice lines of a workbook laid out as BillProductExportClass writes it: row 1
    /// holds the headers, data starts at row 2 and ends at the first row whose six columns
    /// (A product, B unit, C quantity, D unit price, E amount, F VAT) are all empty.
    /// </summary>
    public class BillProductImportClass : ImportExcelBaseClass
    {
        /// <summary>
        /// Number of columns, A to F, that the empty-row test looks at; a new column would have to
        /// be counted here to be part of that test.
        /// </summary>
        private const int FINAL_USED_COLUMN = 6;

        /// <summary>Null when the file cannot be read or holds no line.</summary>
        public List<ImportBillProductClass> processImportData(string fileName)
        {
            // Any exception from Excel or the sheet is only traced, so the caller sees the same
            // null as for a workbook with no lines.
            try
            {
                List<ImportBillProductClass> list = getDataFromExcel(fileName);
                if (list != null && list.Any())
                {
                    return list;
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            return null;
        }

        private List<ImportBillProductClass> getDataFromExcel(string filePath)
        {
            List<ImportBillProductClass> list = new List<ImportBillProductClass>();
            Application application = new Application();
            // The third argument opens the workbook read-only; every other optional argument is
            // passed as missing.
            Workbook workbook = application.Workbooks.Open(filePath, Type.Missing, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            try
            {
                Worksheet worksheet = (Worksheet)workbook.Sheets[1];
                // UsedRange gives the upper bound, but the loop stops at the first empty row, so
                // any lines below a blank row are not imported.
                int rows = worksheet.UsedRange.Rows.Count;
                for (int row = 2; row <= rows; row++)
                {
                    if (checkEmptyRowInSheet(worksheet, row, FINAL_USED_COLUMN))
                    {
                        break;
                    }
                    ImportBillProductClass item = new ImportBillProductClass();
                    item.PRODUCT_NM = cellText(worksheet, row, 1);
                    item.UNIT_NM = cellText(worksheet, row, 2);
                    item.QUANTITY = cellText(worksheet, row, 3);
                    item.UNIT_PRICE = cellText(worksheet, row, 4);
                    item.BILL_AMOUNT = cellText(worksheet, row, 5);
                    item.VAT = cellText(worksheet, row, 6);
                    list.Add(item);
                }
            }
            finally
            {
                // Runs even when reading a cell throws, so Excel is closed and quit before the
                // exception reaches processImportData.
                application.Workbooks.Close();
                application.Quit();
            }
            return list;
        }

        private static string cellText(Worksheet worksheet, int row, int column)
        {
            Range range = (Range)worksheet.Cells[row, column];
            // Text is the value as displayed with its cell formatting, for example 1,200 rather
            // than 1200. Appending an empty string turns a null into empty before trimming.
            return (range.Text + "").Trim();
        }

        /// <summary>
        /// Errors keyed by the zero-based list index (index 0 is sheet row 2); rows that pass are
        /// not listed. Empty numbers are read as 0.
        /// </summary>
        public List<KeyValuePair<int, string>> checkListImport(List<ImportBillProductClass> list)
        {
            List<KeyValuePair<int, string>> errors = new List<KeyValuePair<int, string>>();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    string message;
                    if (!checkData(list[i], out message))
                    {
                        errors.Add(new KeyValuePair<int, string>(i, message));
                    }
                }
            }
            return errors;
        }

        private bool checkData(ImportBillProductClass info, out string message)
        {
            LanguageManager lang = BaseSingleton<LanguageManager>.Instance;
            string column = lang.getLanguage("PRODUCT_NM", true);
            // Length is checked before emptiness, so an empty name passes the 500 limit and is
            // reported by the next test.
            message = checkValueColumnLength(column, info.PRODUCT_NM, 500);
            if (message != string.Empty)
            {
                return false;
            }
            if (info.PRODUCT_NM == "")
            {
                message = column + " " + lang.getLanguage("FILE_MANAGER_26", true);
                return false;
            }
            message = checkValueColumnLength(lang.getLanguage("UnitNM", true), info.UNIT_NM, 50);
            if (message != string.Empty)
            {
                return false;
            }

            // Short-circuit order means only the first bad field among quantity, unit price and
            // amount is reported, and the fields after it are left unnormalized.
            if (!checkNumber(ref info.QUANTITY, lang.getLanguage("lblQUANTITY", true), out message)
                || !checkNumber(ref info.UNIT_PRICE, lang.getLanguage("UNIT_PRICE", true), out message)
                || !checkNumber(ref info.BILL_AMOUNT, lang.getLanguage("AMOUNT", true), out message))
            {
                return false;
            }

            // The accepted VAT codes are those the exported sheet lists (0, 5, 10), plus -1 for a
            // line without VAT, which the invoice form reads as rate 0.
            string vat = info.VAT.Split(' ')[0];
            // Only the text before the first space counts, so 10 followed by any label is accepted
            // as 10, while an empty cell gives an empty code and fails.
            if (vat != "0" && vat != "5" && vat != "10" && vat != "-1")
            {
                message = lang.getLanguage("lblVAT", true) + " " + lang.getLanguage("FILE_MANAGER_22", true);
                return false;
            }
            // The cell text is replaced by the bare code, so later readers see only 0, 5, 10 or
            // -1.
            info.VAT = vat;
            return true;
        }

        /// <summary>
        /// An empty cell becomes 0 and passes. Otherwise the text is parsed with invariant culture
        /// and NumberStyles.Any, which accepts group separators, signs and exponents, and is
        /// written back in invariant form, so 1,200.50 becomes 1200.5. A comma meant as a decimal
        /// separator is read as a group separator, so 1,5 becomes 15.
        /// </summary>
        private static bool checkNumber(ref string value, string column, out string message)
        {
            message = string.Empty;
            if (value == "")
            {
                value = "0";
                return true;
            }
            double d;
            if (!double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
            {
                message = column + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_22", true);
                return false;
            }
            value = d.ToString(CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// Fields rather than properties so checkNumber can take them by ref; each starts as the
        /// trimmed cell text.
        /// </summary>
        public class ImportBillProductClass
        {
            public string PRODUCT_NM;
            public string UNIT_NM;
            public string QUANTITY;
            public string UNIT_PRICE;
            public string BILL_AMOUNT;
            public string VAT;
        }
    }
}
