/*
 * Exports a blank customer import template to an Excel workbook, with localized column headers,
 * hint text and lists of allowed code values. ProcessExport asks for a target path, logs each
 * stage with a timestamp to the status memo, builds the header list and hands it to
 * SaveToExcelBaseFile. saveToExcelBaseFileFromWorkBook fills the active sheet, advances the
 * progress bar once per column and saves the workbook. The frmFileIOManagement form's
 * ProcessFinished flag is cleared while the export runs and set again in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using DevExpress.XtraEditors;
using AccountManager.Forms.InformationManagement.CommonUtils;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class CustomerInfoExportClass : ExportExcelBaseClass
    {
        /// <summary>
        /// Progress bar that is reset at the start of each export and stepped once per column while
        /// the sheet is filled.
        /// </summary>
        ProgressBarControl progressBarControl;
        /// <summary>
        /// Status log; every stage appends a line ending in "\r\n" instead of replacing the text,
        /// so earlier runs stay visible.
        /// </summary>
        MemoEdit memoEditWindowStatus;

        /// <summary>
        /// Owning form whose ProcessFinished flag is cleared while an export runs.
        /// </summary>
        frmFileIOManagement frmExcelIE;

        public CustomerInfoExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// If the dialog returns null or empty, the method returns before the try block, so
        /// ProcessFinished and the memo are left untouched.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            progressBarReset(progressBarControl);

            string fileName = getFileNameFromDialog(generatedFileName);

            if (string.IsNullOrEmpty(fileName))
                return;

            List<string> columnNames;

            try
            {
                memoEditWindowStatus.Text = memoEditWindowStatus.Text
                    + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_5", true) + ": "
                    + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true)
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                // Cleared only after the path is chosen; the finally block sets it back to true
                // whether the export succeeds or throws.
                frmExcelIE.ProcessFinished = false;

                #region columnNames
                //[컬럼명 정보 생성중..] [일시]
                memoEditWindowStatus.Text = memoEditWindowStatus.Text
                    + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36", true)
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm();

                // The order of this list matters: saveToExcelBaseFileFromWorkBook picks the
                // columns that receive value lists by their index in it.
                columnNames = initExcelBaseFileColumnNames();

                Common.CloseWaitForm();
                #endregion


                //[파일에 정보 기록중..] [일시]
                memoEditWindowStatus.Text = memoEditWindowStatus.Text
                    + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37", true)
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                SaveToExcelBaseFile(columnNames, fileName);

                //[파일 생성이 완료되었습니다.:] [경로] [일시]
                memoEditWindowStatus.Text = memoEditWindowStatus.Text
                    + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_39", true)
                    + " " + fileName
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

            }
            catch (Exception err)
            {
                // A failure is both appended to the memo and written to the trace as an error, and
                // execution then falls through to the finally block.
                memoEditWindowStatus.Text = memoEditWindowStatus.Text
                    + err.Message
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, err.Message);
            }
            finally
            {
                frmExcelIE.ProcessFinished = true;

                //[종료합니다.] [일시]
                memoEditWindowStatus.Text = memoEditWindowStatus.Text
                    + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true)
                    + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
            }
        }

        /// <summary>
        /// Adds no behaviour of its own and passes the column names and path straight to the base
        /// implementation.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            object misValue = System.Reflection.Missing.Value;

            Worksheet ws = ((Worksheet)wb.ActiveSheet);

            // Formats columns G to J as text, so values typed there are not turned into numbers or
            // dates. These columns hold the headers at list positions 6 to 9.
            Range range = ws.get_Range("G:J", System.Reflection.Missing.Value);
            range.NumberFormat = "@";

            int i = 0;

            string columnName;
            foreach (string temp in columnNames)
            {
                columnName = temp;
                // Excel cells are 1-based, so list position i goes to column i + 1. Position 0
                // goes to A1 and position 15 to P1.
                ws.Cells[1, i + 1] = columnName;
                i++;
            }

            i = 0;
            // The bar's maximum is the column count, which matches the one progressBarPerform call
            // made per loop pass.
            progressBarInit(progressBarControl, columnNames.Count);

            foreach (string temp in columnNames)
            {
                columnName = temp;

                // Row 2 stays empty. Row 3 gives each column its name followed by the localized
                // FILE_MANAGER_30 text.
                ws.Cells[3, i + 1] = columnName + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30", true);

                // Pairs are written from row 4 downward into Excel column i, as "Key (Value)". For
                // example, a three-entry list at i == 1 fills rows 4 to 6 of column 1.
                if (i == 1)
                {
                    List<KeyValuePair<string, string>> list = ExplainInfoUtils.getCustomerType();
                    for (int j = 0; j < list.Count; j++)
                    {
                        KeyValuePair<string, string> pair = list[j];
                        ws.Cells[4 + j, i] = pair.Key + " (" + pair.Value + ")";
                    }
                }

                if (i == 2)
                {
                    List<KeyValuePair<string, string>> list = ExplainInfoUtils.getCustomerCategory();
                    for (int j = 0; j < list.Count; j++)
                    {
                        KeyValuePair<string, string> pair = list[j];
                        ws.Cells[4 + j, i] = pair.Key + " (" + pair.Value + ")";
                    }
                }

                // Same pattern with address entries. A list of n pairs at i == 8 fills rows 4 to 3
                // + n of column 8 (H).
                if (i == 8)
                {
                    List<KeyValuePair<string, string>> list = ExplainInfoUtils.getAddress();
                    for (int j = 0; j < list.Count; j++)
                    {
                        KeyValuePair<string, string> pair = list[j];
                        ws.Cells[4 + j, i] = pair.Key + " (" + pair.Value + ")";
                    }
                }

                // Same pattern with bank entries, written into column 10 (J), which was set to
                // text format above.
                if (i == 10)
                {
                    List<KeyValuePair<string, string>> list = ExplainInfoUtils.getBanks();
                    for (int j = 0; j < list.Count; j++)
                    {
                        KeyValuePair<string, string> pair = list[j];
                        ws.Cells[4 + j, i] = pair.Key + " (" + pair.Value + ")";
                    }
                }


                progressBarPerform(progressBarControl);
                i++;
            }

            // Column widths are fitted after all header, hint and list text is written, so the
            // longest entries set the widths.
            autoFitColumns(ws);

            // An .xlsx name is saved as an Open XML workbook, any other in the legacy
            // xlWorkbookNormal format, with exclusive access. The file name extension comes from
            // the dialog.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue,
                XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
        }

        /// <summary>
        /// Returns 16 localized header labels in a fixed order. Adding, removing or moving an entry
        /// shifts which columns the index checks (1, 2, 8, 10) and the G:J text formatting apply
        /// to.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            return new List<string>() {
                BaseSingleton<LanguageManager>.Instance.getLanguage("lbloutside", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_CustomerCategory", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_USER_CD", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_NM", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_NM_EN", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_NM_KOR", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_TaxCode", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("AddressDO", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblADDR1", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("BANK_CD", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblTEL", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblFax", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblOWNER", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblSAUPNO", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblUPTAE", true),
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblJONGMOK", true),
            };
        }
    }
}
