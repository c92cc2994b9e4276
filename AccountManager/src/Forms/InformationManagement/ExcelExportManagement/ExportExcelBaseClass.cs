/*
 * Base for Excel exports. A subclass supplies saveToExcelBaseFileFromWorkBook, and
 * SaveToExcelBaseFile wraps it: it starts a hidden Excel instance, creates a one-sheet workbook
 * and calls that hook. It then closes the workbook, quits Excel and restores the thread culture.
 * Subclasses can pick a target path with getFileNameFromDialog, load rows through
 * getDataToDataTable, and write a whole DataTable with saveAllColumns, which fills the active
 * sheet and saves it. progressBarInit and progressBarPerform queue their updates onto the
 * control's UI thread, so they can be called from a worker thread.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;
using AccountManager;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    public abstract class ExportExcelBaseClass
    {
        /// <summary>
        /// One dialog instance is kept for the exporter's lifetime and reused by every
        /// getFileNameFromDialog call.
        /// </summary>
        private SaveFileDialog _saveFileDlg = new SaveFileDialog();
        /// <summary>
        /// Holds the path chosen in the most recent dialog, or an empty string after a cancel;
        /// getFileNameFromDialog both sets and returns it.
        /// </summary>
        public string _sSavePath = string.Empty;

        #region Protected Methods

        /// <summary>
        /// getFileNameFromDialog
        /// </summary>
        /// <param name="generatedFileName"></param>
        /// <returns></returns>
        protected string getFileNameFromDialog(string generatedFileName)
        {
            // The filter lets the user pick either extension; saveAllColumns later chooses the
            // save format from whether the chosen name ends in .xlsx.
            _saveFileDlg.Filter = "Excel File|*.xls;*.xlsx";
            // The suggested name is only preselected and the user may change it, so callers must
            // use the returned path.
            _saveFileDlg.FileName = generatedFileName;
            if (_saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                _sSavePath = _saveFileDlg.FileName;
            }
            else
            {
                // A cancel is reported to the user as an export failure and yields an empty
                // string, which callers need to test before writing anything.
                _sSavePath = string.Empty;
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_FAIL_FILEEXPORT", true), MessageBoxExButton.OK);
            }
            return _sSavePath;
        }

        /// <summary>
        /// getDataToDataTable
        /// </summary>
        /// <param name="net_Define"></param>
        /// <param name="net_DB"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        protected System.Data.DataTable getDataToDataTable(Net_Define net_Define, Net_DB net_DB, params object[] param)
        {
            // Stays null when the query returns no tables or throws, so callers must check for
            // null.
            System.Data.DataTable dt = null;
            try
            {
                //QUERY
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(net_Define, net_DB, param);
                if (ds != null && ds.Tables.Count > 0)
                {
                    // Only the first result table is kept; any further tables in the DataSet are
                    // ignored.
                    dt = ds.Tables[0];
                }
            }
            catch (Exception exc)
            {
                // The exception is shown to the user and not rethrown, so the caller sees the
                // failure only as a null result.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(exc.Message, "error", MessageBoxExButton.OK);
            }
            finally
            { }

            return dt;
        }

        /// <summary>
        /// autoFitColumns
        /// </summary>
        /// <param name="sheet"></param>
        protected void autoFitColumns(Worksheet sheet)
        {
            if (null != sheet)
            {
                // UsedRange covers just the cells that hold content or formatting, so column
                // widths are fitted to what was written.
                Range range = sheet.UsedRange;
                range.Columns.AutoFit();
            }
        }

        /// <summary>
        /// formatAsTextAllWorksheet
        /// </summary>
        /// <param name="sheet"></param>
        protected void formatAsTextAllWorksheet(Worksheet sheet)
        {
            if (null != sheet)
            {
                Range range = sheet.Cells;
                // "@" is Excel's Text format; values entered afterwards stay as typed, e.g. a code
                // 007 keeps its leading zeros instead of becoming the number 7.
                range.NumberFormat = "@";
            }
        }

        /// <summary>
        /// getValue
        /// </summary>
        /// <param name="code"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        protected string getValue(string code, List<KeyValuePair<string, string>> list)
        {
            // Returns the value of the first pair whose key equals code (case-sensitive); a
            // missing key or a null list both give an empty string, which cannot be told apart
            // from a key whose value is empty.
            string rValue = string.Empty;
            if (list != null)
            {
                foreach (KeyValuePair<string, string> item in list)
                {
                    if (item.Key == code)
                    {
                        rValue = item.Value;
                        break;
                    }
                }
            }
            return rValue;
        }
        #endregion

        #region SetProgressBarControl
        /// <summary>
        /// 프로그래스바 초기화
        /// </summary>
        /// <param name="progressBarControl"></param>
        /// <param name="maxValue"></param>
        protected void progressBarInit(ProgressBarControl progressBarControl, Int32 maxValue)
        {
            // Each assignment is queued with BeginInvoke so the method can be called from a worker
            // thread. The queued actions run on the control's UI thread in the order posted.
            // BeginInvoke needs the control's window handle to exist already.
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.EditValue = 0));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Step = 1));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.ShowTitle = true));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.PercentView = true));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Maximum = maxValue));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Minimum = 0));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Appearance.Options.UseTextOptions = true));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center));
            // Shows the number padded to two digits followed by a literal percent sign, e.g. 5
            // appears as 05%.
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.DisplayFormat.FormatString = "00\"%\""));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.DisplayFormat.FormatType = FormatType.Custom));
        }

        /// <summary>
        /// 프로그래스바 퍼포먼스
        /// </summary>
        /// <param name="progressBarControl"></param>
        protected void progressBarPerform(ProgressBarControl progressBarControl)
        {
            // Both calls are queued, not run here; with Step set to 1 by progressBarInit, each
            // call advances the bar by one unit of the Maximum given there.
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.PerformStep()));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Update()));
        }

        /// <summary>
        /// 프로그래스바 리셋
        /// </summary>
        /// <param name="progressBarControl"></param>
        protected void progressBarReset(ProgressBarControl progressBarControl)
        {
            // Unlike the other two progress-bar helpers, this writes to the control directly, so
            // it must be called on the thread that owns the control.
            progressBarControl.EditValue = 0;
        }
        #endregion

        #region Export To Excel
        /// <summary>
        /// SaveToExcelBaseFile (Use For Report Dynamic)
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="exportFileDir"></param>
        public virtual void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            // The caller's culture is saved so the finally block can put it back even when the
            // export throws.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            //Create COM Objects. Create a COM object for everything that is referenced
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();

            xlApp.Visible = false;
            // xlWBATWorksheet creates a new workbook holding a single worksheet, which becomes the
            // active sheet the subclass receives.
            Microsoft.Office.Interop.Excel.Workbook xlWorkbook = xlApp.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
            Microsoft.Office.Interop.Excel.Worksheet xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkbook.ActiveSheet;
            try
            {
                saveToExcelBaseFileFromWorkBook(columnNames, xlWorkbook, exportFileDir);
            }
            catch
            {
                // On a failure the workbook is closed without saving and Excel is quit before the
                // exception is passed on, so this path leaves no hidden Excel process behind.
                xlWorkbook.Close(false, Type.Missing, Type.Missing);
                xlApp.Quit();
                throw;
            }
            // The true argument saves any pending changes as the workbook closes.
            xlWorkbook.Close(true, Type.Missing, Type.Missing);
            xlWorkbook = null;
            xlApp.Quit();
            xlApp = null;
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// saveToExcelBaseFileFromWorkBook
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="wb"></param>
        /// <param name="exportFileDir"></param>
        public abstract void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Microsoft.Office.Interop.Excel.Workbook wb, string exportFileDir);

        /// <summary>
        /// saveAllColumns
        /// </summary>
        /// <param name="table"></param>
        /// <param name="wb"></param>
        /// <param name="exportFileDir"></param>
        protected void saveAllColumns(System.Data.DataTable table, Microsoft.Office.Interop.Excel.Workbook wb, string exportFileDir)
        {
            // Switches the calling thread to en-US and does not restore it here; when reached
            // through SaveToExcelBaseFile, that method's finally block puts the earlier culture
            // back.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // Missing.Value is passed for each SaveAs argument that should keep Excel's default.
            object Nothing = System.Reflection.Missing.Value;

            //Create COM Objects. Create a COM object for everything that is referenced
            Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.ActiveSheet;

            Int32 cols = 0;
            Int32 rows = 0;

            //Write Headers
            for (Int32 j = 0; j < table.Columns.Count; j++)
            {
                // Header cells fill row 1 from column A, one cell per DataTable column in table
                // order.
                string str = table.Columns[j].ColumnName;
                if (null != str)
                {
                    ws.Cells[1, cols + 1] = str;
                    cols++;
                }
            }

            //Write datas
            for (Int32 i = 0, j = 0; i < table.Rows.Count; i++)
            {
                for (Int32 k = 0; k < table.Columns.Count; k++)
                {
                    // Each value is written as text via ToString, so DBNull becomes an empty
                    // string and numbers and dates follow the en-US culture set above. Data row i
                    // lands on sheet row i + 2 because row 1 holds the headers, e.g. the first
                    // data row goes to row 2.
                    string str = table.Rows[i][k].ToString();
                    if (null != str)
                    {
                        ((Microsoft.Office.Interop.Excel.Range)ws.Cells[i + 2, j + 1]).NumberFormat = "@";
                        ws.Cells[i + 2, j + 1] = str;
                        // j counts the cells written in the current row and so gives the next
                        // column; it is reset to 0 after each row.
                        j++;
                    }
                }
                j = 0;
            }

            // Excel rejects a sheet name that is empty, longer than 31 characters or containing
            // characters such as : / ? * [ ], so TableName must fit those limits.
            ws.Name = table.TableName;
            // Columns are fitted after all data is written, so widths reflect the longest value in
            // each column.
            autoFitColumns(ws);
            // An .xlsx name is saved as an Open XML workbook, any other in the older .xls format
            // (xlWorkbookNormal).
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook : Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                Nothing, Nothing, Nothing, Nothing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Nothing, Nothing, Nothing, Nothing, Nothing);
        }
        #endregion
    }
}
