/*
 * Shared helpers for the Excel import classes: key/value lookups, progress-bar setup and stepping
 * from a worker thread, field length checks, quoting of values for SQL text, lookups against the
 * voucher and inventory tables, and detection of blank sheet rows. headerRowNum marks the sheet
 * row where data starts. Derived classes use it as the start of their read loop, and it also turns
 * list indexes back into sheet row numbers in error output. Database calls go through the
 * Net_Procedur singleton, and most lookups log failures and return an empty or false result
 * instead of throwing.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using Utils;

#endregion using

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class ImportExcelBaseClass
    {
        /// <summary>
        /// First data row, counted from 1; row 1 holds headers. An error on list index 0 is shown
        /// as row 2.
        /// </summary>
        protected int headerRowNum = 2;

        /// <summary>
        /// Returns the value of the first pair whose key equals code exactly. It returns an empty
        /// string when list is null or nothing matches, so a found empty value and a miss look the
        /// same.
        /// </summary>
        protected string getValue(string code, List<KeyValuePair<string, string>> list)
        {
            string value = string.Empty;
            if (list != null)
            {
                foreach (KeyValuePair<string, string> item in list)
                {
                    if (item.Key == code)
                    {
                        value = item.Value;
                        break;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Every setting is queued with BeginInvoke, so this can be called from a worker thread.
        /// The queued calls run in order on the control's thread, so the bar is configured before
        /// any PerformStep queued after this call. For example, a maxValue of 50 followed by 25
        /// steps shows 50%.
        /// </summary>
        public void progressBarInit(ProgressBarControl progressBarControl, int maxValue)
        {
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.EditValue = 0));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Step = 1));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.ShowTitle = true));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.PercentView = true));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Maximum = maxValue));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Minimum = 0));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Appearance.Options.UseTextOptions = true));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center));
            // Shows at least two digits followed by a percent sign.
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.DisplayFormat.FormatString = "00\"%\""));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom));

        }
        /// <summary>
        /// Each call advances the bar by Step, which progressBarInit sets to 1; Update then
        /// repaints it at once.
        /// </summary>
        public void progressBarPerform(ProgressBarControl progressBarControl)
        {
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.PerformStep()));
            progressBarControl.BeginInvoke(new System.Action(() => progressBarControl.Update()));
        }
        /// <summary>
        /// Sets the value directly, so unlike the other two progress helpers it must be called on
        /// the control's thread.
        /// </summary>
        public void progressBarReset(ProgressBarControl progressBarControl)
        {
            progressBarControl.EditValue = 0;
        }

        /// <summary>
        /// Compares keys only, using String.Compare's default case-sensitive, culture-sensitive
        /// comparison. A null or empty list gives false.
        /// </summary>
        protected bool IsExistedValues(List<KeyValuePair<string, string>> listKeyValue, string value)
        {
            if (listKeyValue != null && listKeyValue.Any())
            {
                foreach (KeyValuePair<string, string> item in listKeyValue)
                {
                    if (String.Compare(item.Key, value) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns an empty string when the value fits and a localized message naming the column
        /// and limit when it does not; value must not be null. With maxLength 100, a 101-character
        /// value returns the message and a 100-character value returns empty.
        /// </summary>
        protected string checkValueColumnLength(string columnName, string value, int maxLength)
        {
            string result = string.Empty;

            if (value.Length > maxLength)
            {
                result = columnName + " "
                   + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_19", true) + " "
                   + maxLength + " "
                   + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_20", true) + " ";
            }
            return result;
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s inside a quoted literal. Null stays
        /// null, and when concatenated into a query it adds nothing between the quotes.
        /// </summary>
        protected static string escapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns CHITDETAIL_CD of the first non-deleted detail row for the voucher. It returns an
        /// empty string when no row exists or the query fails; the failure is logged.
        /// </summary>
        protected string getVoucherDetail(string CHIT_CD)
        {
            string result = string.Empty;
            string query = "SELECT CHITDETAIL_CD FROM chitdetailinfo WHERE (ISDEL IS NULL OR ISDEL != '1') and CHIT_CD = '" + escapeSqlValue(CHIT_CD) + "'";
            try
            {
                DataSet dataSet = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query);
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    result = dataSet.Tables[0].Rows[0]["CHITDETAIL_CD"].ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Looks up a non-deleted voucher by number and date, with the date compared as the given
        /// string, so it must match the stored format. Returns CHIT_CD, or an empty string when no
        /// row is found or the query fails.
        /// </summary>
        protected string checkExistedVoucher(string CHIT_NO, string date)
        {
            string result = string.Empty;
            string query = "SELECT CHIT_CD FROM chitinfo WHERE (ISDEL IS NULL OR ISDEL != '1') and CHIT_NO = '" + escapeSqlValue(CHIT_NO) + "' and CHIT_YMD = '" + escapeSqlValue(date) + "'";
            try
            {
                DataSet dataSet = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query);
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    result = dataSet.Tables[0].Rows[0]["CHIT_CD"].ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }
            return result;
        }

        /// <summary>
        /// True when inventory_input or inventory_output has a non-deleted row whose STATE_CD
        /// equals the given value. Any failure, including a missing result table, is logged and
        /// gives false.
        /// </summary>
        protected bool checkExistedVoucherDetail(string CHIT_VOUCHER_DETAIL)
        {
            string query11 = "SELECT Count(INPUT_CD) as count FROM inventory_input WHERE (ISDEL IS NULL OR ISDEL != '1') and STATE_CD = '" + escapeSqlValue(CHIT_VOUCHER_DETAIL) + "'";
            string query12 = "SELECT Count(OUTPUT_CD) as count FROM inventory_output WHERE (ISDEL IS NULL OR ISDEL != '1') and STATE_CD = '" + escapeSqlValue(CHIT_VOUCHER_DETAIL) + "'";
            try
            {
                DataSet dataset11 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query11);
                DataSet dataset12 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query12);
                if (dataset11.Tables[0].Rows[0]["count"].ToString() != "0" || dataset12.Tables[0].Rows[0]["count"].ToString() != "0")
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }
            return false;
        }
        protected void showMessageCheckImportValue(MemoEdit memoEditWindowStatus, List<KeyValuePair<int,string>> listError)
        {
            memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_28",true) + "\r\n";
            foreach (KeyValuePair<int, string> pair in listError)
            {
                String result = BaseSingleton<LanguageManager>.Instance.getLanguage("Rows",true) + " ";
                // Turns the zero-based list index into a sheet row: with headerRowNum 2, index 3
                // prints as row 5.
                result += (pair.Key + this.headerRowNum).ToString();
                result += ": ";
                result += pair.Value;
                memoEditWindowStatus.Text = memoEditWindowStatus.Text + result + "\r\n";
            }
        }
       
        /// <summary>
        /// Returns true only when every cell in columns 1 through finalUsedColumn of the row has a
        /// null Value2. A row index outside the sheet returns false, so callers do not treat it as
        /// the blank end row.
        /// </summary>
        protected bool checkEmptyRowInSheet(Worksheet worksheet, int rowIndex, int finalUsedColumn)
        {
            if (rowIndex < 1 || rowIndex > worksheet.Rows.Count)
            {
                return false;
            }

            for (int column = 1; column <= finalUsedColumn; ++column)
            {
                // Cells takes a row number and a column number, both counted from 1.
                Range oRange = (Range)worksheet.Cells[rowIndex, column];

                if (oRange.Value2 != null)
                {
                    return false;
                }
            }
            return true;
        }
        #region get data
        /// <summary>
        /// Lấy dữ liệu dạng DataTable
        /// </summary>
        /// <param name="net_Define"></param>
        /// <param name="net_DB"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        protected System.Data.DataTable getDataToDataTable(Net_Define net_Define, Net_DB net_DB, params object[] param)
        {
            System.Data.DataTable data = null;
            try
            {
                // Returns the first table of the result, or null when there is no table or the
                // call fails. A failure is shown in a message box rather than thrown, so callers
                // must handle null.
                DataSet dt = Utils.BaseSingleton<Net_Procedur>.Instance.execute(net_Define, net_DB, param);
                if (dt != null && dt.Tables.Count > 0)
                {
                    data = dt.Tables[0];
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally { }

            return data;
        }
        #endregion
        #region generate chit_yh

        /// <summary>
        /// Builds the numbers 1 to 10000 in ascending order.
        /// </summary>
        private List<long> initList()
        {
            List<long> lsInt = new List<long>();
            long maxvalue = 10000;
            for (long i = 1; i <= maxvalue; i++)
            {
                lsInt.Add(i);
            }
            return lsInt;

        }
        #endregion
    }
}
