/*
 * Builds an Excel template for entering inventory quantities and saves it to a path the user
 * picks. ProcessExport gets the path from a dialog, gathers nine localized column headers and
 * passes them to the base save routine. The saveToExcelBaseFileFromWorkBook override fills the
 * workbook's active sheet with the headers, a guidance row and lists of product and store codes,
 * then saves it. Failures are written only to the trace log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using DevExpress.XtraEditors;

using Microsoft.Office.Interop.Excel;
using System.Reflection;
using AccountManager.Forms.InformationManagement.CommonUtils;
namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class QuantityOfInventoriesExportClass : ExportExcelBaseClass
    {
        #region variables
        private DateTime beginDate = System.DateTime.Now;
        private DateTime endDate = System.DateTime.Now;
        #endregion

        #region constructor
        public QuantityOfInventoriesExportClass() { }
        #endregion

        #region interface method

        public void ProcessExport(String generatedFileName)
        {
            // An empty or null path from the dialog skips the export entirely, so no file is
            // produced.
            string exportFileDir = getFileNameFromDialog(generatedFileName);

            if (!String.IsNullOrEmpty(exportFileDir))
            {
                try
                {
                    AccountManager.Common.ShowWaitForm();
                    List<string> columnNames = initExcelBaseFileColumnNames();
                    AccountManager.Common.CloseWaitForm();

                    SaveToExcelBaseFile(columnNames, exportFileDir);
                }
                catch (Exception err)
                {
                    
                        // A failure in header gathering or in saving ends up here and is only
                        // traced; this method shows the user no message.
                        Utils.Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, err.Message);
                }
                finally
                {
                }
            }
        }
        #endregion

        #region method
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }
        /// <summary>
        /// Row 1 holds the headers, row 2 stays blank, row 3 holds one guidance text per column,
        /// and from row 4 down the first two columns list allowed codes.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Microsoft.Office.Interop.Excel.Workbook wb, string exportFileDir)
        {
            object misValue = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)wb.ActiveSheet;
            Range range = worksheet.get_Range("A:F");

            // Formatting A to F as text keeps codes typed later, such as "0012", from being turned
            // into numbers.
            range.NumberFormat = "@";//format column - String

            #region set firt row :head title
            for (int i = 0; i < columnNames.Count; i++)
            {
                string head_title = columnNames[i];
                // Excel cells are 1-based, so header i goes to column i + 1 and index 0 goes to
                // column A.
                worksheet.Cells[1, i + 1] = head_title;
            }
            #endregion
            //huong dan cho nguoi su dung file excel
            for (int i = 0; i < columnNames.Count; i++)
            {
                string column_name = columnNames[i];
                worksheet.Cells[3, i + 1] = column_name + ": "+AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_30", true);

                // Column A lists product codes starting at row 4, so item j lands in row 4 + j.
                if (i == 0)
                {
                    var mListProductCD = ExplainInfoUtils.getProduc_CD("");
                          
                    for (int j = 0; j < mListProductCD.Count; j++)
                    {
                        var item = mListProductCD[j];
                        // For company code "2082" only the key is written. For any other company
                        // the value follows in parentheses, so key "P01" with value "Chair" gives
                        // "P01 (Chair)".
                        if (AccountManager.Config.Instance.configData.companyCD == "2082")
                            worksheet.Cells[4 + j, i + 1] = item.Key ;
                        else
                           worksheet.Cells[4 + j, i + 1] = item.Key + " (" + item.Value + ")"; 
                    }        
                }
                // Column B lists stores in the same layout, always as key with value in
                // parentheses.
                if (i == 1)
                {//みせCD
                    var mListProductCD = ExplainInfoUtils.getStores();

                    for (int j = 0; j < mListProductCD.Count; j++)
                    {
                        var item = mListProductCD[j];
                        worksheet.Cells[4 + j, i + 1] = item.Key + " (" + item.Value + ")";
                    }
                }
            }

            autoFitColumns(worksheet);

            // An .xlsx file name is saved as an Open XML workbook, any other in the legacy .xls
            // format (xlWorkbookNormal).
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
        }
        /// <summary>
        /// The list order sets the template's column order. The AMOUNT_CC label appears twice, the
        /// second time with " (FC)" appended.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            return new List<string>() {
            AccountManager.LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true),
            AccountManager.LanguageManager.Instance.getLanguage("lblstore_cd", true),
            AccountManager.LanguageManager.Instance.getLanguage("lblQUANTITY", true),// Quantity
            AccountManager.LanguageManager.Instance.getLanguage("AMOUNT_CC", true),// Amount（CC）
            AccountManager.LanguageManager.Instance.getLanguage("EXCHANGE_RATES", true),// 為替レート
            AccountManager.LanguageManager.Instance.getLanguage("AMOUNT_CC", true)+" (FC)",
            AccountManager.LanguageManager.Instance.getLanguage("IMPORT_AMOUNT", true),// Import Amount
            AccountManager.LanguageManager.Instance.getLanguage("VAT_ETC", true),// VAT ETC
            AccountManager.LanguageManager.Instance.getLanguage("SUMMARY", true)// Chu thich
            };
        }
        #endregion
    }
}
