/*
 * Builds an Excel template with product-code and unit-price headers, a hint row, and column A
 * filled from row 4 with product codes from ExplainInfoUtils.getProduc_CD. ProcessExport gets the
 * path from the base dialog, keeps a wait form up through header building and the save, and closes
 * it in a finally block. Errors are traced and shown in a message box, with no progress bar or
 * status memo.
 */
#region

using System;
using System.Collections.Generic;
using System.Reflection;
using AccountManager.Forms.InformationManagement;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using Utils;

#endregion

namespace AccountManager
{
    public class InwardProductExportClass : AccountManager.Forms.InformationManagement.ExcelExportManagement.ExportExcelBaseClass
    {

        public InwardProductExportClass()
        {

        }

        public void ProcessExport(String generatedFileName)
        {
            // A null or empty path skips everything, and no wait form is shown.
            String fileDir = getFileNameFromDialog(generatedFileName);
            if (!String.IsNullOrEmpty(fileDir))
            {
                try
                {
                    

                    // The wait form stays up through the save and is closed only in the finally
                    // block, even when an error occurs.
                    Common.ShowWaitForm(null);
                    List<String> columnNames = initExcelBaseFileColumnNames();

                 
                    SaveToExcelBaseFile(columnNames, fileDir);
                    
                }
                catch (Exception ex)
                {
                    // Failures are traced and shown to the user.
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                }
                finally
                {
                    Common.CloseWaitForm();
                    
                }
            }
        }

        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        public override void SaveToExcelBaseFile(List<String> columnNames, String exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        public override void saveToExcelBaseFileFromWorkBook(List<String> columnNames, Workbook wb, String exportFileDir)
        {
            object misValue = System.Reflection.Missing.Value;

            Worksheet sheet = (Worksheet)wb.ActiveSheet;
            // Only column A gets text format, so codes keep their typed form while unit prices
            // stay general.
            sheet.get_Range("A:A", Type.Missing).NumberFormat = "@";
            for (int i = 0; i < columnNames.Count; i++)
            {
                String columnValue = columnNames[i];
                sheet.Cells[1, i + 1] = columnValue;
                sheet.Cells[3, i + 1] = columnValue + ": " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30", true);
                // The code list goes only under column A, from row 4: pair 0 is row 4, pair 1 is
                // row 5. Each is written as "Key (Value)", for example "P001 (Bolt)".
                if (i == 0)
                {
                    List<KeyValuePair<string, string>> companies = AccountManager.Forms.InformationManagement.CommonUtils.ExplainInfoUtils.getProduc_CD("");
                    for(int j = 0; j<companies.Count; j++)
                    {
                        KeyValuePair<string, string> item = companies[j];
                        sheet.Cells[4 + j, i + 1] = item.Key + " (" + item.Value + ")";
                    }
                }
                
            }
            
            // Autofit runs after the code list is written, so column A fits the longest entry.
            autoFitColumns(sheet);
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, misValue,
                 misValue, misValue, misValue, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive,
                 misValue, misValue, misValue, misValue, misValue);
        }


        /// <summary>
        /// Column A is the product code and B is the unit price; list order sets the column order.
        /// </summary>
        private List<String> initExcelBaseFileColumnNames()
        {
            return new List<string>()
            {
                //A
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true),

                //B
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE", true),

            };
        }
    }
}
