/*
 * Exports a fixed-asset name sheet to an Excel workbook, and reports progress in a status memo and
 * a progress bar that the calling form supplies. ProcessExport asks for a target path and builds
 * three localized header names. It passes them with the path to SaveToExcelBaseFile, which here
 * only calls the base class. saveToExcelBaseFileFromWorkBook fills the workbook's active sheet: it
 * sets text formatting on selected columns, writes headers in row 1, writes lookup pairs from
 * ExplainInfoUtils down the first three columns, and saves in a format chosen from the file
 * extension. The owning form's ProcessFinished flag is cleared while an export runs and set again
 * afterwards, whether or not the export succeeded.
 */
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utils;
using AccountManager.Forms.InformationManagement.CommonUtils;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public class FixedAssetExport_ModifyName_Class : ExportExcelBaseClass
    {
        // 共通
        private ProgressBarControl progressBarControl;
        /// <summary>
        /// Status log for the export; each step appends a line ending in the current date and time
        /// instead of replacing the text.
        /// </summary>
        private MemoEdit memoEditWindowStatus;
        /// <summary>
        /// Owning form whose ProcessFinished flag ProcessExport clears at the start of the try
        /// block and sets again in finally.
        /// </summary>
        private frmFileIOManagement frmExcelIE;

        
        // 参照用
        private DateTime beginDate = DateTime.Now;   // 集計開始期間
        private DateTime endDate = DateTime.Now;     // 集計終了期間
        public FixedAssetExport_ModifyName_Class(ProgressBarControl progressBarControl,
                                                 MemoEdit memoEditWindowStatus,
                                                 frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;

        }
        //****↓↓↓**** Export Code ****↓↓↓****

        #region エクセル共通クラスのExportCodeをオーバーライド

        /// <summary>
        /// 変更履歴名エクセル Export process
        /// </summary>
        /// <param name="generatedFileName">文件名</param>
        public void ProcessExport(string generatedFileName)
        {
            // 1. 進度バーを初期画面に設定
            this.progressBarReset(progressBarControl);
            // 2. 生成されたファイルのパスを取得
            string exportFileDir = getFileNameFromDialog(generatedFileName);

            // An empty or cancelled path ends the export here, before the try block, so
            // ProcessFinished is left unchanged and no start or finish line is logged.
            if (string.IsNullOrEmpty(exportFileDir)) return;
            try
            {
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_28", true) + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + System.Environment.NewLine;
                frmExcelIE.ProcessFinished = false;
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + System.Environment.NewLine;

                //データ初期化＋download
                Common.ShowWaitForm(null);
                // The wait form covers only building the header list; the workbook writing that
                // follows reports through the progress bar instead.
                List<string> columnNames = initExcelBaseFileColumnNames();
                Common.CloseWaitForm();

                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + System.Environment.NewLine;

                // Goes through the virtual override, which calls the base implementation with the
                // same headers and path.
                this.SaveToExcelBaseFile(columnNames, exportFileDir);

                memoEditWindowStatus.Text = memoEditWindowStatus.Text + "Export data successfully at " + exportFileDir + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + System.Environment.NewLine;
            }
            catch (Exception ex)
            {
                // An exception from building headers or writing the file is logged to the memo and
                // traced as an error, and is not passed on to the caller.
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + ex.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + System.Environment.NewLine;
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the form is not left marked busy once the
                // try block has started.
                frmExcelIE.ProcessFinished = true;
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + System.Environment.NewLine;
            }
        }


        /// <summary>
        /// 変更履歴名エクセルファイルを作成する
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="exportFileDir"></param>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// 変更履歴名エクセルファイル内容
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="wb"></param>
        /// <param name="exportFileDir"></param>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {

            #region ExportCode
            object misValue = System.Reflection.Missing.Value;
            Worksheet newWs = (Worksheet)wb.ActiveSheet;
            // 品番、区、旧名、新名をテキスト形式に定義
            Range range = newWs.get_Range("A:H", System.Reflection.Missing.Value);
            // Text format "@" makes Excel keep cell contents as typed, so a code such as 00123
            // does not become the number 123; columns A to H, N and P get it, though only A to C
            // are filled below.
            range.NumberFormat = "@";
            range = newWs.get_Range("N:N", System.Reflection.Missing.Value);
            range.NumberFormat = "@";
            range = newWs.get_Range("P:P", System.Reflection.Missing.Value);
            range.NumberFormat = "@";

            // ヘッド部
            for (int i = 0; i < columnNames.Count; i++)
            {
                // テーブル項目を書き込む
                string columnName = columnNames[i];
                // Excel cells are 1-based, so header i goes to row 1, column i + 1, and the three
                // headers land in A1, B1 and C1.
                newWs.Cells[1, i + 1] = columnName;
            }
            // データ行
            progressBarInit(progressBarControl, columnNames.Count);
            // The bar was initialised with one step per header, and each pass ends with one
            // progressBarPerform, so the bar is full after the last column whatever that column
            // writes.
            for (int i = 0; i < columnNames.Count; i++)
            {
                // テーブル項目を書き込む
                string columnName = columnNames[i];
                if (i == 0)
                {
                    // Column A takes each pair's Key starting at row 2, so the pair at list index
                    // 0 lands in A2 and the pair at index 5 in A7.
                    List<KeyValuePair<string, string>> orderDatas = ExplainInfoUtils.getfixasset_modify_ENG();
                    for (int colIndex = 0; colIndex < orderDatas.Count; colIndex++)
                    {
                        KeyValuePair<string, string> pair = orderDatas[colIndex];
                        newWs.Cells[2 + colIndex, i + 1] = pair.Key;
                    }
                }
                if (i == 1)
                {
                    // Column B reads the same list again and writes each Value on the row of its
                    // Key, so code and name sit side by side.
                    List<KeyValuePair<string, string>> orderDatas = ExplainInfoUtils.getfixasset_modify_ENG();
                    for (int colIndex = 0; colIndex < orderDatas.Count; colIndex++)
                    {
                        KeyValuePair<string, string> pair = orderDatas[colIndex];
                        newWs.Cells[2 + colIndex, i + 1] = pair.Value;
                    }
                }
                if (i == 2)
                {
                    // Column C reads a different list and lines up with A and B only by position:
                    // its index 0 goes to C2 whatever key that pair carries.
                    List<KeyValuePair<string, string>> orderDatas = ExplainInfoUtils.getfixasset_NM_EN_modify();
                    for (int colIndex = 0; colIndex < orderDatas.Count; colIndex++)
                    {
                        KeyValuePair<string, string> pair = orderDatas[colIndex];
                        newWs.Cells[2 + colIndex, i + 1] = pair.Value;
                    }
                }
                this.progressBarPerform(progressBarControl);
            }
            // Columns are auto-fitted after all rows are written, so widths follow the longest
            // entries; the save below uses the Open XML format only for names ending in .xlsx in
            // any letter case, such as report.XLSX, and the older workbook format for any other
            // name, such as report.xls.
            this.autoFitColumns(newWs);
            #endregion
            // 保存
            wb.SaveAs(
                exportFileDir,
                exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal,
                misValue,
                misValue,
                misValue,
                misValue,
                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                misValue,
                misValue,
                misValue,
                misValue,
                misValue
                );
        }

 
        /// <summary>
        /// 変更履歴名エクセルテーブル項目
        /// </summary>
        /// <returns></returns>
        private List<string> initExcelBaseFileColumnNames()
        {
            // The third header is the second label with "(ENG)" appended, so columns B and C share
            // a base caption; the list's three entries set how many columns the writer fills and
            // how many progress steps it takes.
            return new List<string>()
            {
                //品番	旧名       新名
                BaseSingleton<LanguageManager>.Instance.getLanguage("FA_PRODUCT_CD", true),           
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblFA_NM", true),                    
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblFA_NM", true) + "(ENG)"
            };
        }
        #endregion


        //****↑↑↑****  Export Code   ****↑↑↑****
        
    }
}
