using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using AccountManager.Forms.InformationManagement.CommonUtils;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    /// <summary>
    /// 제품정보 엑셀 내보내기 담당 클래스
    /// </summary>
    public class ProductFormulaExportClass : ExportExcelBaseClass
    {
        public ProductFormulaExportClass()
        {

        }

        /// <summary>
        /// 제품정보 엑셀 내보내기 프로세싱을 담당하는 메서드
        /// </summary>
        /// <param name="generatedFileName">생성된 파일명</param>
        public void ProcessExport(string generatedFileName)
        {
            string exportFileDir = getFileNameFromDialog(generatedFileName);

            // An empty path means the user cancelled the save dialog, and nothing is exported.
            if (!String.IsNullOrEmpty(exportFileDir))
            {
                try
                {
                    AccountManager.Common.ShowWaitForm(null);

                    List<string> columnNames = initExcelBaseFileColumnNames();

                    SaveToExcelBaseFile(columnNames, exportFileDir);

                    AccountManager.Common.CloseWaitForm();
                }
                catch (Exception ex)
                {
                    // Errors are written to the trace log, the wait form is closed, and the user
                    // is shown the error message.
                    Utils.Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
                    AccountManager.Common.CloseWaitForm();
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
                }
                finally
                {

                }
            }
        }

        /// <summary>
        /// 엑셀 기반 파일에 데이터 출력 및 결과를 내보내는 역할을 담당하는 메서드
        /// </summary>
        /// <param name="columnNames">엑셀기반 파일에 출력될 컬럼명 리스트</param>
        /// <param name="exportFileDir">엑셀 기반 파일을 저장할 디렉토리</param>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// 엑셀 기반 파일에 데이터를 출력하고 파일을 저장하는 메서드
        /// </summary>
        /// <param name="columnNames">엑셀기반 파일에 출력될 컬럼명 리스트</param>
        /// <param name="exportFileDir">엑셀 기반 파일을 저장할 디렉토리</param>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            object misValue = System.Reflection.Missing.Value;

            Worksheet worksheet = (Worksheet)wb.ActiveSheet;

            Range range = worksheet.get_Range("A:F", System.Reflection.Missing.Value);
            // "@" is Excel's Text format, so codes and quantities typed into columns A to F keep
            // leading zeros and are not turned into numbers or dates.
            range.NumberFormat = "@";

            for (int i = 0; i < columnNames.Count; i++)
            {
                string columnName = columnNames[i];

                worksheet.Cells[1, (i + 1)] = columnName;

            }

            for (int i = 0; i < columnNames.Count; i++)
            {
                string columnName = columnNames[i];

                // Row 3 holds an input hint for each header, and row 2 is left empty between the
                // header row and the hints.
                worksheet.Cells[3, (i + 1)] = columnName + ": " + AccountManager.LanguageManager.Instance.getLanguage("FILE_MANAGER_30", true);

                if (i == 0)
                {
                    // Only the first column, the product code, gets a list of valid entries: each
                    // code with its name in parentheses, filled downward from row 4.
                    List<KeyValuePair<string, string>> allKeyValues = ExplainInfoUtils.getProduc_CD("AND DIVISION like '152%'");

                    for (int j = 0; j < allKeyValues.Count; j++)
                    {
                        var item = allKeyValues[j];

                        worksheet.Cells[4 + j, (i + 1)] = item.Key + " (" + item.Value + ")";
                    }
                }
            }

            autoFitColumns(worksheet);

            // An .xlsx path chosen in the dialog is saved as an Open XML workbook, any other in the
            // classic workbook format (xlWorkbookNormal).
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, XlSaveAsAccessMode.xlExclusive,
            misValue, misValue, misValue, misValue, misValue);
        }

        //#####
        // 유틸리티성 메서드 영역

        /// <summary>
        /// 엑셀 기반 파일에 출력될 컬럼명 리스트를 초기화 하는 메서드
        /// </summary>
        /// <returns>엑셀 기반 파일에 출력될 컬럼명 리스트</returns>
        private List<string> initExcelBaseFileColumnNames()
        {
            // The order of this list sets the column order: the product code goes in A and the
            // quantity in B.
            return new List<string>()
            {
                AccountManager.LanguageManager.Instance.getLanguage("PRODUCT_CD", true),
                AccountManager.LanguageManager.Instance.getLanguage("lblQUANTITY", true)
            };
        }
    }
}
