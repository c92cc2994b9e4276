/*
 * Builds and saves an Excel template for product data. The user picks a path, and the sheet gets a
 * row of localized column headers, a row of column descriptions and, under selected columns, the
 * valid code lists. ProcessExport runs the whole export, writing a timestamped line to the status
 * memo at each stage and clearing the owning form's ProcessFinished flag until the work ends.
 * saveToExcelBaseFileFromWorkBook fills the workbook it is handed from a column list. The position
 * of each column in that list decides which code list is written under it, so that method must
 * stay in step with initExcelBaseFileColumnNames.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Utils;
using DevExpress.XtraEditors;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class ProductInfoExportClass : ExportExcelBaseClass
    {
        /// <summary>
        /// These are UI targets given by the caller and kept for the object's lifetime: the
        /// progress bar that is stepped once per column, the memo that receives the log lines, and
        /// the form whose ProcessFinished flag brackets an export.
        /// </summary>
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        private frmFileIOManagement frmExcelIE;

        public ProductInfoExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// Runs one export from start to end. A null or empty path from getFileNameFromDialog
        /// returns before anything is logged and before ProcessFinished is touched. Any exception
        /// inside try is appended to the memo and traced as an error, but it is not rethrown, so
        /// the caller sees no failure. The finally block still restores the flag and writes the
        /// closing log line.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            progressBarReset(progressBarControl);

            // 파일 경로 초기화
            string exportFileDir = getFileNameFromDialog(generatedFileName);
            if (string.IsNullOrEmpty(exportFileDir)) return;

            try
            {
                // 로그 정보 입력
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_32")
                    + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_31") + " [" + DateTime.Now.ToShortDateString()
                    + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                // The flag is cleared before any work starts so the form can tell an export is
                // running. The finally block sets it again on both success and failure.
                frmExcelIE.ProcessFinished = false;

                // 로그 정보 입력
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_36")
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                // 파일 만들기 처리
                Common.ShowWaitForm();
                // The order of this list fixes each column's index, and
                // saveToExcelBaseFileFromWorkBook relies on those indexes to place code lists and
                // text formats.
                List<string> columnNames = initExcelBaseFileColumnNames();
                Common.CloseWaitForm();

                // 로그 정보 입력
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_37")
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                // 제품 정보 파일 만들기
                SaveToExcelBaseFile(columnNames, exportFileDir);

                // 로그 정보 입력
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_39")
                    + " " + exportFileDir + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                    + "]\r\n";
            }
            catch (Exception ex)
            {
                // 로그 정보 입력
                memoEditWindowStatus.Text += ex.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                frmExcelIE.ProcessFinished = true;
                
                // 로그 정보 입력
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_40")
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }
        }

        /// <summary>
        /// 제품 정보 파일 만들기
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// Fills the active sheet and saves it to exportFileDir. Row 1 holds the headers and row 2
        /// stays empty. Row 3 holds one description per column, and from row 4 down some columns
        /// list their codes.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            // Missing.Value is passed for every optional SaveAs argument so Excel uses its
            // defaults for them.
            object misValue = System.Reflection.Missing.Value;
            Worksheet ws = (Worksheet)wb.ActiveSheet;

            // Columns A to H and K are set to text format ("@") before any value is written, so
            // codes typed later keep leading zeros and are not converted to numbers or dates. K is
            // index 10, the first base unit price column, while I, J and L onward keep the default
            // format.
            Microsoft.Office.Interop.Excel.Range productCodesColumn = ws.get_Range("A:H", System.Reflection.Missing.Value);
            productCodesColumn.NumberFormat = "@";
            productCodesColumn = ws.get_Range("K:K", System.Reflection.Missing.Value);
            productCodesColumn.NumberFormat = "@";

            List<KeyValuePair<string, string>> depts;
            List<KeyValuePair<string, string>> assetTypes;
            List<KeyValuePair<string, string>> kinds;
            List<KeyValuePair<string, string>> units;
            List<KeyValuePair<string, string>> stores;
            List<KeyValuePair<string, string>> standards;
            List<KeyValuePair<string, string>> useornotuses;
            
            // 헤더 입력
            for (int i = 0; i < columnNames.Count; i++)
            {
                string columnName = columnNames[i];
                ws.Cells[1, i + 1] = columnName;
            }

            // The bar is sized to the column count, and the loop below steps it once per column,
            // 15 steps for the list from initExcelBaseFileColumnNames.
            progressBarInit(progressBarControl, columnNames.Count);

            for (int i = 0; i < columnNames.Count; i++)
            {
                string columnName = columnNames[i];

                // 설명 입력
                ws.Cells[3, i + 1] = columnName + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_30");

                // 부서 코드 입력
                if (i == 0)
                {
                    depts = CommonUtils.ExplainInfoUtils.getDepartments();
                    for (int j = 0; j < depts.Count; j++)
                    {
                        KeyValuePair<string, string> pair = depts[j];
                        ws.Cells[4 + j, i + 1] = pair.Key + " (" + pair.Value + ")";
                    }
                }
                // 고정자산 유형코드 입력
                if (i == 1)
                {
                    assetTypes = CommonUtils.ExplainInfoUtils.getTypeOfAsset();
                    for (int j = 0; j < assetTypes.Count; j++)
                    {
                        KeyValuePair<string, string> pair = assetTypes[j];
                        ws.Cells[4 + j, i + 1] = pair.Key + " (" + pair.Value + ")";
                    }
                }
                // 제품종류 입력
                if (i == 2)
                {
                    kinds = CommonUtils.ExplainInfoUtils.getProductKinds();
                    for (int j = 0; j < kinds.Count; j++)
                    {
                        KeyValuePair<string, string> pair = kinds[j];
                        ws.Cells[4 + j, i + 1] = pair.Key + " (" + pair.Value + ")";
                    }
                }
                // 재고단위 코드 입력
                if (i == 6)
                {
                    units = CommonUtils.ExplainInfoUtils.getProductUnits();
                    for (int j = 0; j < units.Count; j++)
                    {
                        KeyValuePair<string, string> pair = units[j];
                        ws.Cells[4 + j, i + 1] = pair.Key + " (" + pair.Value + ")";
                    }
                }
                // 창고 코드 입력
                if (i == 7)
                {
                    stores = CommonUtils.ExplainInfoUtils.getStores();
                    for (int j = 0; j < stores.Count; j++)
                    {
                        KeyValuePair<string, string> pair = stores[j];
                        ws.Cells[4 + j, i + 1] = pair.Key + " (" + pair.Value + ")";
                    }
                }
                // 제공조건 코드 입력
                if (i == 9)
                {
                    standards = CommonUtils.ExplainInfoUtils.getProductStandards();
                    for (int j = 0; j < standards.Count; j++)
                    {
                        KeyValuePair<string, string> pair = standards[j];
                        ws.Cells[4 + j, i + 1] = pair.Key + " (" + pair.Value + ")";
                    }
                }
                // 사용/미사용 입력
                if (i == 14)
                {
                    useornotuses = CommonUtils.ExplainInfoUtils.getUseOrNotuse();
                    for (int j = 0; j < useornotuses.Count; j++)
                    {
                        KeyValuePair<string, string> pair = useornotuses[j];
                        ws.Cells[4 + j, i + 1] = pair.Key + " (" + pair.Value + ")";
                    }
                }

                // 진행률 업데이트
                progressBarPerform(progressBarControl);
            }

            // Runs only after every cell is filled, so the descriptions and code lists count
            // toward the fitted widths.
            autoFitColumns(ws);
            // An .xlsx path is saved as an Open XML workbook, any other in format 56, the Excel
            // 97-2003 workbook format.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : (XlFileFormat)56, misValue, misValue, misValue, misValue, XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);
        }

        /// <summary>
        /// Returns 15 localized headers in sheet order. The two name headers add a language label
        /// in parentheses, and the two price headers add a currency label in brackets.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            return new List<string>{ 
                LanguageManager.Instance.getLanguage("lblPLACEZONE"), 
                LanguageManager.Instance.getLanguage("lblDIVISION"), 
                LanguageManager.Instance.getLanguage("lblProductKind"), 
                LanguageManager.Instance.getLanguage("lblPRODUCT_CD"), 
                LanguageManager.Instance.getLanguage("PRODUCT_NM") + "(" + LanguageManager.Instance.getLanguage("lblVIET") + ")", 
                LanguageManager.Instance.getLanguage("PRODUCT_NM") + "(" + LanguageManager.Instance.getLanguage("lblENG") + ")", 
                LanguageManager.Instance.getLanguage("StockUnit"), 
                LanguageManager.Instance.getLanguage("lblstore_cd"), 
                LanguageManager.Instance.getLanguage("FitnessStock"), 
                LanguageManager.Instance.getLanguage("lblStandardCD"), 
                LanguageManager.Instance.getLanguage("BasicUnitPrice") + "[" + LanguageManager.Instance.getLanguage("UNIT_VN") + "]", 
                LanguageManager.Instance.getLanguage("BasicUnitPrice") + "[" + LanguageManager.Instance.getLanguage("UNIT_USD") + "]", 
                LanguageManager.Instance.getLanguage("EX_RATE"), LanguageManager.Instance.getLanguage("SUMMARY"), LanguageManager.Instance.getLanguage("IsUse") };
        }
    }
}
