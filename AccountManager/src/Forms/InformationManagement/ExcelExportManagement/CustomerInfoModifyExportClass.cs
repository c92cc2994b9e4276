/*
 * Exports the customer list to an Excel file in four columns: customer code, customer user code,
 * Korean name and English name. ProcessExport asks for a target path and, when one is given, logs
 * each stage with a timestamp in memoEditWindowStatus, builds the localized header names and hands
 * them to SaveToExcelBaseFile, which passes straight to the base class.
 * saveToExcelBaseFileFromWorkBook overrides the base step that receives an open workbook: it
 * writes the headers, fills the data rows and saves the file. frmExcelIE.ProcessFinished is false
 * while the export runs and is set back to true when it ends, whether it failed or not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;
using AccountManager.Forms.InformationManagement.CommonUtils;

using Microsoft.Office.Interop.Excel;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement {
    public class CustomerInfoModifyExportClass : ExportExcelBaseClass {
        /// <summary>
        /// UI objects passed in by the caller: the progress bar advances once per column and the
        /// memo collects the timestamped status log.
        /// </summary>
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        private frmFileIOManagement frmExcelIE;

        public CustomerInfoModifyExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE) {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        ///<summary>
        ///File: CustomerInfoModifyExportClass.cs
        ///Function: ProcessExport
        ///Argument: 
        ///    strign: 생성된 Excel파일 이름
        ///Procedure: Excel 파일Export(Format) 처리를 제공한다.
        ///</summary>
        public void ProcessExport(String generatedFileName) {
            /* 초기화 */
            progressBarReset(progressBarControl);
            /* 다이얼로그를 표시하여 파일이름 획득 */
            string exportFileDir = getFileNameFromDialog(generatedFileName);

            /* 파일 Export 작업 */
            if (!string.IsNullOrEmpty(exportFileDir)) {
                // An empty or null path from the dialog skips the whole export without any log
                // entry.
                List<string> columnNames;
                // Any exception from building the headers or saving is appended to the log and
                // traced rather than propagated; the finally block then reports completion, so the
                // log ends with the FILE_MANAGER_40 line either way.
                try {
                    this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_5", true) + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    // ProcessFinished stays false only while this block runs, since finally always
                    // sets it back to true.
                    this.frmExcelIE.ProcessFinished = false;
                    this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    Common.ShowWaitForm(null);
                    columnNames = initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();
                    this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    SaveToExcelBaseFile(columnNames, exportFileDir);
                    this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_39", true) + " " + exportFileDir + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                } catch (Exception ex) {
                    this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + ex.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, ex.Message);
                } finally {
                    this.frmExcelIE.ProcessFinished = true;
                    this.memoEditWindowStatus.Text = this.memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                }
            }
        }

        ///<summary>
        ///File: CustomerInfoModifyExportClass.cs
        ///Function: SaveToExcelBaseFile
        ///Argument: 
        ///    Microsoft.Office.Interop.Excel: Export시 Excel 파일에 Header로 입력될 모든 Column이름
        ///    string: Export될 파일의 경로
        ///Procedure: 엑셀 Export 시 Workbook 지정 및 Export 시켜줄 메서드를 호출한다.
        ///</summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir) {
            // Adds nothing to the base behaviour; both arguments are passed through unchanged.
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        ///<summary>
        ///File: CustomerInfoModifyExportClass.cs
        ///Function: saveToExcelBaseFileFromWorkBook
        ///Argument: 
        ///    Microsoft.Office.Interop.Excel: Excel 파일에 Header로 사용될 모든 Column 이름 List
        ///    Workbook: Excel 파일을 참조할 Workbook
        ///    string: 사용자가 지정한 저장될 Excel 파일의 경로
        ///Procedure: Export될 Excel 파일의 적용될 Worksheet 를 Activation 시키고, Cells에 값을 입력시켜 Export 될 수 있게 처리해준다.
        ///</summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Microsoft.Office.Interop.Excel.Workbook wb, string exportFileDir) {
            // Type.Missing fills the SaveAs arguments left at Excel's defaults.
            object missing = Type.Missing;
            Worksheet worksheet = (Worksheet)wb.ActiveSheet;
            // Text format "@" on columns A to D keeps codes such as 007 from being turned into
            // numbers by Excel.
            Range range = worksheet.get_Range("A:D"); range.NumberFormat = "@";
            int i = 0;
            // Row 1 holds the headers, one per column in list order; Excel cells are 1-based,
            // hence i + 1.
            foreach (string columnName in columnNames) {
                worksheet.Cells[1, i + 1] = columnName;
                i++;
            }
            // From here i is the 1-based column number, and it alone chooses the data source for a
            // column; a fifth or later name would get a header but no data.
            i = 1;
            // One progress step per column, not per row.
            progressBarInit(progressBarControl, columnNames.Count);
            foreach (string columnName in columnNames) {
                if (i == 1) { // 고객코드
                    // Data starts on row 2 under the headers. Columns 1 and 3 take Key and Value
                    // of the same getCustomers pairs, so a code and its Korean name share a row,
                    // while columns 2 and 4 line up with them only if getCustomers_UserCD and
                    // getCustomers_EN return customers in the same order and number.
                    List<KeyValuePair<string, string>> result = ExplainInfoUtils.getCustomers();
                    for (int j = 0; j < result.Count; j++) {
                        KeyValuePair<string, string> pair = result[j];
                        worksheet.Cells[2 + j, i] = pair.Key;
                    }
                } if (i == 2) { // 고객사용자코드
                    List<KeyValuePair<string, string>> result = ExplainInfoUtils.getCustomers_UserCD();
                    for (int j = 0; j < result.Count; j++) {
                        KeyValuePair<string, string> pair = result[j];
                        worksheet.Cells[2 + j, i] = pair.Value;
                    }
                } if (i == 3) { // 고객명(KR)
                    List<KeyValuePair<string, string>> result = ExplainInfoUtils.getCustomers();
                    for (int j = 0; j < result.Count; j++) {
                        KeyValuePair<string, string> pair = result[j];
                        worksheet.Cells[2 + j, i] = pair.Value;
                    }
                } if (i == 4) { // 고객명(EN)
                    List<KeyValuePair<string, string>> result = ExplainInfoUtils.getCustomers_EN();
                    for (int j = 0; j < result.Count; j++) {
                        KeyValuePair<string, string> pair = result[j];
                        worksheet.Cells[2 + j, i] = pair.Value;
                    }
                }
                progressBarPerform(progressBarControl);
                i++;
            }
            // Widths are fitted after all data is written, so they follow the longest values.
            autoFitColumns(worksheet);
            // Saved with exclusive access at the path the user chose: an .xlsx name as an Open XML
            // workbook, any other in the older binary workbook format.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing, missing);
        }

        ///<summary>
        ///File: CustomerInfoModifyExportClass.cs
        ///Function: initExcelBaseFileColumnNames
        ///Procedure: 엑셀 파일에 Header로 사용할 Column Name를 리턴한다.
        ///</summary>
        private List<string> initExcelBaseFileColumnNames() {
            // Four headers in the order the column numbers in saveToExcelBaseFileFromWorkBook
            // expect; the English-name header is the customer-name label followed by the lblENG
            // text.
            return new List<string> {
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_CD", true)
                , BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_USER_CD", true)
                , BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_NM", true)
                , BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_NM", true) + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true)
            };
        }
    }
}
