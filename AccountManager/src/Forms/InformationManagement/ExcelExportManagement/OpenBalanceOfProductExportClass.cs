/*
 * Writes an Excel template for entering opening product balances. ProcessExport asks for a target
 * path and, if one is given, logs timestamped status lines to the memo control. It builds seven
 * localized column titles and hands them to the base class's SaveToExcelBaseFile. The workbook
 * override puts those titles in row 1 and repeats them in row 3 with a localized note. It lists
 * valid product, store and currency codes from row 4 down, then saves. The owning form's
 * ProcessFinished flag is false while this runs and is reset in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utils;
using AccountManager.Forms.InformationManagement.CommonUtils;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement {
    public class OpenBalanceOfProductExportClass : ExportExcelBaseClass {
        ProgressBarControl progressBarControl;
        MemoEdit memoEditWindowStatus;
        frmFileIOManagement frmExcelIE;

        public OpenBalanceOfProductExportClass(ProgressBarControl progressBarControl,
                                                MemoEdit memoEditWindowStatus,
                                                frmFileIOManagement frmExcelIE) {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// A null or empty path from the dialog ends the method with no status lines, leaving
        /// ProcessFinished untouched. Otherwise any exception is appended to the memo and traced as
        /// an error, not rethrown. The finally block still marks the form finished and appends the
        /// closing status line.
        /// </summary>
        public void ProcessExport(string generatedFileName) {
            progressBarReset(progressBarControl);

            //파일 내보내기 경로
            string exportFileDir = getFileNameFromDialog(generatedFileName);

            if (!String.IsNullOrEmpty(exportFileDir)) {
                try {
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_33") + ": "
                        + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31")
                        + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]\r\n";

                    // Cleared before any work so the form can tell an export is in progress; only
                    // the finally block below sets it back.
                    frmExcelIE.ProcessFinished = false;
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36")
                        + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]\r\n";
                    
                    Common.ShowWaitForm(null);
                    List<string> columnNames = initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();

                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37")
                        + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]\r\n";

                    SaveToExcelBaseFile(columnNames, exportFileDir);

                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_39")
                        + " " + exportFileDir
                        + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]\r\n";
                }
                catch (Exception ex) {
                    memoEditWindowStatus.Text += ex.Message
                        + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]\r\n";

                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                }
                finally {
                    frmExcelIE.ProcessFinished = true;
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40")
                        + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()
                        + "]\r\n";
                }
            }
        }

        /// <summary>
        /// Only forwards to the base implementation; it is kept as an override so the save step can
        /// be changed here later.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir) {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir) {
            object Optional = Missing.Value;
            Worksheet ws = (Worksheet)wb.ActiveSheet;

            //열의 타입을 문자열 (@)로 설정
            Microsoft.Office.Interop.Excel.Range oRng = ws.get_Range("A:B", Missing.Value);
            // Text format on columns A and B makes Excel keep product and store codes as typed
            // text instead of converting them to numbers.
            oRng.NumberFormat = "@";

            //엑셀 헤더 정보 입력
            int columnPos = 0;
            // Excel cells are 1-based, so the zero-based counter is shifted by one; for example,
            // the first title lands in A1.
            foreach (string columnTitle in columnNames) {
                //cell 데이타 입력
                ws.Cells[1, columnPos + 1] = columnTitle;
                columnPos++;
            }

            //컬럼정보 필드명 붙이기.
            columnPos = 1;
            // The bar is sized to the column count and advanced once per column, so it reaches its
            // maximum after the last title.
            progressBarInit(this.progressBarControl, columnNames.Count);
            foreach (string columnTitle in columnNames) {
                // Row 2 is left empty; row 3 repeats each title followed by the localized note.
                ws.Cells[3, columnPos] = columnTitle + ": " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30");

                // Column 1 holds the product code title, so its valid codes are listed from row 4
                // down as "Key (Value)". For example, three entries fill A4:A6.
                if (columnPos == 1) {
                    List<KeyValuePair<string, string>> productCds = ExplainInfoUtils.getProduc_CD("");
                    for (int i = 0; i < productCds.Count; i++) {
                        KeyValuePair<string, string> productCd = productCds[i];
                        ws.Cells[4 + i, columnPos] = productCd.Key + " (" + productCd.Value + ")";
                    }
                }

                // Column 2 matches the store code title; the store list is written the same way
                // starting at B4.
                if (columnPos == 2) {
                    List<KeyValuePair<string, string>> stores = ExplainInfoUtils.getStores();
                    for (int i = 0; i < stores.Count; i++) {
                        KeyValuePair<string, string> sterCd = stores[i];
                        ws.Cells[4 + i, columnPos] = sterCd.Key + " (" + sterCd.Value + ")";
                    }
                }

                // Column 5 matches the FC_TYPE title; the five fixed currency codes fill E4:E8.
                if (columnPos == 5) {
                    ws.Cells[4, columnPos] = "1 (USD)";
                    ws.Cells[5, columnPos] = "2 (KRW)";
                    ws.Cells[6, columnPos] = "3 (EUR)";
                    ws.Cells[7, columnPos] = "4 (HKD)";
                    ws.Cells[8, columnPos] = "5 (JPY)";
                }

                progressBarPerform(progressBarControl);
                columnPos++;
            }

            // Fitting runs after all rows are written so the widths cover the code lists as well
            // as the titles.
            autoFitColumns(ws);

            // An .xlsx name is saved as an Open XML workbook, any other in the legacy workbook
            // format (xlWorkbookNormal).
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal,
                Optional, Optional, Optional, Optional, XlSaveAsAccessMode.xlNoChange,
                Optional, Optional, Optional, Optional, Optional);
        }

        /// <summary>
        /// Order matters: the workbook override picks positions 1, 2 and 5 for its code lists.
        /// Moving an entry here would put those lists under the wrong header. The last title reuses
        /// the AMOUNT_CC text with an " (FC)" suffix.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames() {
            return new List<string>() {
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD"),
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD"),
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY"),
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_CC"),
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FC_TYPE"),
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("EX_RATE"),
                Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT_CC") + " (FC)"
            };
        }
    }
}
