/*
 * Builds and saves an Excel template for staff basic information, following the same flow as the
 * product export. ProcessExport asks for a path, logs each stage to the status memo, clears and
 * later restores the form's ProcessFinished flag, and calls SaveToExcelBaseFile.
 * saveToExcelBaseFileFromWorkBook writes headers, descriptions, date format hints and the gender
 * and department code lists into the workbook it is handed, then saves it. Columns are matched by
 * their index in initExcelBaseFileColumnNames, so these two methods must change together.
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
    public class StaffBasicInfoExportClass : ExportExcelBaseClass
    {
        /// <summary>
        /// These caller-supplied UI targets are kept for the object's lifetime: the progress bar
        /// stepped per column, the memo receiving log lines, and the form whose ProcessFinished
        /// flag brackets an export.
        /// </summary>
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        private frmFileIOManagement frmExcelIE;

        public StaffBasicInfoExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// A null or empty path returns before anything is logged or flagged. An exception inside
        /// try is written to the memo and traced but not rethrown. The finally block always sets
        /// ProcessFinished back to true and appends the end line.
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
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_44")
                    + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_31") + " [" + DateTime.Now.ToShortDateString()
                    + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                // The flag stays false for the whole export and is set again in finally whatever
                // the outcome.
                frmExcelIE.ProcessFinished = false;

                // 로그 정보 입력
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_36")
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                // 파일 만들기 처리
                Common.ShowWaitForm();
                List<string> columnNames = initExcelBaseFileColumnNames();
                Common.CloseWaitForm();

                // 로그 정보 입력
                memoEditWindowStatus.Text += LanguageManager.Instance.getLanguage("FILE_MANAGER_37")
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                // 직원 기본정보 파일 만들기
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
        /// 직원 기본정보 파일 만들기
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// Uses the same layout as the product sheet: headers in row 1, row 2 left empty,
        /// descriptions in row 3, and hints or code lists from row 4 down.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            object misValue = System.Reflection.Missing.Value;
            Worksheet ws = (Worksheet)wb.ActiveSheet;

            // C:D are the joining and resign date columns (indexes 2 and 3), and G:O runs from
            // index 6, the department code, to index 14, the last column. As text, the values
            // typed there are kept as entered instead of being converted by Excel, while A, B, E
            // and F keep the default format.
            Microsoft.Office.Interop.Excel.Range productCodesColumn = ws.get_Range("C:D", System.Reflection.Missing.Value);
            productCodesColumn.NumberFormat = "@";
            productCodesColumn = ws.get_Range("G:O", System.Reflection.Missing.Value);
            productCodesColumn.NumberFormat = "@";

            // 헤더 입력
            for (int i = 0; i < columnNames.Count; i++)
                ws.Cells[1, i + 1] = columnNames[i];

            // The bar is sized to the 15 columns and stepped once per loop pass below.
            progressBarInit(progressBarControl, columnNames.Count);

            for (int i = 0; i < columnNames.Count; i++)
            {
                string columnName = columnNames[i];

                // 설명 입력
                ws.Cells[3, i + 1] = columnName + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_30");

                // The date columns get a format hint in row 4 instead of a code list. Because C:D
                // are text, a value typed as dd/MM/yyyy stays as typed rather than being parsed
                // under the machine's locale.
                if (i == 2) ws.Cells[4, i + 1] = "dd/MM/yyyy, Ex: 30/04/2014";
                if (i == 3) ws.Cells[4, i + 1] = "dd/MM/yyyy, Ex: 30/04/2014";
                        
                // 성별 코드 입력
                if (i == 4)
                {
                    List<KeyValuePair<string, string>> ynapplys = CommonUtils.ExplainInfoUtils.getGenders();
                    for (int j = 0; j < ynapplys.Count; j++)
                    {
                        KeyValuePair<string, string> pair = ynapplys[j];
                        ws.Cells[4 + j, i + 1] = pair.Key + " (" + pair.Value + ")";
                    }
                }

                // 부서 코드 입력
                if (i == 6)
                {
                    List<KeyValuePair<string, string>> stafftitles = CommonUtils.ExplainInfoUtils.getDepartmentSelect();
                    for (int j = 0; j < stafftitles.Count; j++)
                    {
                        KeyValuePair<string, string> pair = stafftitles[j];
                        ws.Cells[4 + j, i + 1] = pair.Key + " (" + pair.Value + ")";
                    }
                }

                // 진행률 업데이트
                progressBarPerform(progressBarControl);
            }

            autoFitColumns(ws);
            // An .xlsx path is saved as an Open XML workbook, any other in format 56, the Excel
            // 97-2003 workbook format.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : (XlFileFormat)56, misValue, misValue, misValue, misValue, XlSaveAsAccessMode.xlNoChange, misValue, misValue, misValue, misValue, misValue);
        }

        /// <summary>
        /// Returns 15 localized headers. Their positions must match the index checks in
        /// saveToExcelBaseFileFromWorkBook and the text ranges C:D and G:O.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            return new List<string>{ 
                LanguageManager.Instance.getLanguage("EMPLOYEE_CODE"), 
                LanguageManager.Instance.getLanguage("NAME"), 
                LanguageManager.Instance.getLanguage("JOINING_DATE"), 
                LanguageManager.Instance.getLanguage("RESIGN_DATE"), 
                LanguageManager.Instance.getLanguage("SEX"), 
                LanguageManager.Instance.getLanguage("ID_NUMBER"), 
                LanguageManager.Instance.getLanguage("DEPARTMENT_CD"), 
                LanguageManager.Instance.getLanguage("MOBILE_PHONE"), 
                LanguageManager.Instance.getLanguage("BANK_NAME"), 
                LanguageManager.Instance.getLanguage("BANK_ACCOUNT_NUMBER"), 
                LanguageManager.Instance.getLanguage("ADDRESS"), 
                LanguageManager.Instance.getLanguage("PERMANENT_ADDRESS"),
                LanguageManager.Instance.getLanguage("EMAIL"), 
                LanguageManager.Instance.getLanguage("PERSONAL_TAX_CODE"), 
                LanguageManager.Instance.getLanguage("PERSONAL_INSURANCE_CODE")};
        }
        
        /// <summary>
        /// Searches the list in order and returns the Value of the first pair whose Key equals
        /// departmentCode. It returns an empty string when nothing matches or the list is empty. A
        /// null list throws at the foreach.
        /// </summary>
        private string getDepartmentName(string departmentCode, List<KeyValuePair<string, string>> listDepartment)
        {
            string name = string.Empty;
            foreach (KeyValuePair<string, string> pair in listDepartment)
            {
                if (pair.Key == departmentCode)
                {
                    name = pair.Value;
                    break;
                }
            }
            return name;
        }
    }
}
