/*
 * Reads fixed-asset codes and English names from the first sheet of an Excel file, validates every
 * row, and only if every row passes, updates FA_NM_EN in fixedassets_info for each one.
 * processImportData reads with getDataFromExcel under a wait form, then validates with
 * checkListImport and checkData, which check in turn for an empty code, that the asset exists and
 * is not deleted, that the code is unique in the file, and the 400-character English-name limit.
 * Any failing row stops the import before anything is written. Otherwise a background STA thread
 * runs updateData row by row, posting memo, caption and flag changes to the UI thread with
 * BeginInvoke. Reading switches the thread culture to en-US, and processImportData restores it
 * when it ends.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using AccountManager.Forms.InformationManagement;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using Utils;

#endregion
namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class FixedAssetImport_ModifyName_Class : ImportExcelBaseClass
    {
        private System.Data.DataTable dataTable = null;
        /// <summary>
        /// Each row is tested for emptiness across this many columns (A to Q), and the inner read
        /// loop runs this many times, but only A to C are stored.
        /// </summary>
        private const int FIXEDASSET_FINAL_USED_COLUMN = 17;
       
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        private GroupControl gcProgressBar;
        private AccountManager.frmFileIOManagement frmExcelIE;
        public FixedAssetImport_ModifyName_Class( ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, AccountManager.frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        public void processImportData(String fileName)
        {
            // Saved here because getDataFromExcel changes the thread culture, and it is restored
            // in the outer finally block.
            System.Globalization.CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);
                List<ImportFixedAssetModifyNameInfo> listImport = new List<ImportFixedAssetModifyNameInfo>();
                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_28", true) + ": " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                Common.ShowWaitForm(null);

                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    // The wait form closes even when reading the file throws; the exception then
                    // goes to the outer catch.
                    Common.CloseWaitForm();
                }
                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                Common.ShowWaitForm(null);

                // Each pair holds a zero-based list index and the first failing message for that
                // row. List item 0 is sheet row 2.
                List<KeyValuePair<int, string>> messageImport = checkListImport(listImport);

                Common.CloseWaitForm();

                // Validation is all-or-nothing: one bad row means no row is updated.
                if (messageImport.Any())
                {
                    
                    showMessageCheckImportValue(memoEditWindowStatus, messageImport);
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    return;
                }
                else
                {
                    // The worker touches controls only through BeginInvoke, because they belong to
                    // the UI thread. It captures listImport, which has already been validated.
                    Thread ImportThread = new Thread(delegate()
                    {
                        frmExcelIE.BeginInvoke(new System.Action(() =>
                        {
                            frmExcelIE.ProcessFinished = false;
                        }));

                        DateTime dateTimeNow = DateTime.Now;
                        memoEditWindowStatus.BeginInvoke(new System.Action(() =>
                        {
                            memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                        }));
                        gcProgressBar.BeginInvoke(new System.Action(() => gcProgressBar.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03", true)));

                        // The bar maximum is the row count, and it steps once per updated row.
                        progressBarInit(progressBarControl, listImport.Count);


                        try
                        {
                        // An empty sheet reaches this point, because checkListImport returns no
                        // messages for an empty list; only the finish line is written.
                        if (listImport != null && listImport.Any())
                        {

                            for (int i = 0; i < listImport.Count; i++)
                            {
                                ImportFixedAssetModifyNameInfo fixasset = listImport[i];
                                // Each row is its own UPDATE. If a row throws, the loop stops
                                // there and the rows before it stay updated.
                                updateData(fixasset);
                                progressBarPerform(progressBarControl);

                                // The finish line is posted once, after the last row has been
                                // updated.
                                if (i == listImport.Count - 1)
                                {
                                    dateTimeNow = DateTime.Now;
                                    memoEditWindowStatus.BeginInvoke(new System.Action(() =>
                                    {
                                        memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                                    }));

                                }

                            }
                        }
                        else
                        {
                            memoEditWindowStatus.BeginInvoke(new System.Action(() =>
                            {
                                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                            }));

                        }
                        }
                        catch (Exception ex)
                        {
                            // The message is shown without a timestamp, and the worker goes on to
                            // post the finished flag below.
                            memoEditWindowStatus.BeginInvoke(new System.Action(() => memoEditWindowStatus.Text += ex.Message + "\r\n"));
                            Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                        }

                        // This is posted after the loop ends or after an exception has been
                        // handled.
                        frmExcelIE.BeginInvoke(new System.Action(() =>
                        {
                            frmExcelIE.ProcessFinished = true;
                        }));

                    });

                    // The worker runs in a single-threaded apartment.
                    ImportThread.SetApartmentState(System.Threading.ApartmentState.STA);
                    ImportThread.Start();
                }
            }
            catch (Exception ex)
            {
                // This catches failures in reading and validation on the calling thread;
                // exceptions on the worker thread are handled inside the worker.
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // This runs as soon as the worker has started, so the flag is true here; the
                // worker then posts false, and posts true again when it finishes.
                frmExcelIE.ProcessFinished = true;
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }


        /// <summary>
        /// Sets the English name on every fixedassets_info row with the code, without the ISDEL
        /// filter that IsUsedFixedAsset applies. For example, code AB'1 becomes WHERE FA_PRODUCT_CD
        /// ='AB''1'.
        /// </summary>
        private void updateData(ImportFixedAssetModifyNameInfo fixasset)
        {
            string strSQL = "UPDATE fixedassets_info SET FA_NM_EN = '" + escapeSqlValue(fixasset.FA_NM_EN) +
                            "'WHERE FA_PRODUCT_CD ='" + escapeSqlValue(fixasset.FA_PRODUCT_CD) + "'";
            BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
        }

        private static string escapeSqlValue(string value)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil. Null is returned as null, and
            // string concatenation then inserts it as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        // excelファイルから、データベースの修正内容取得
        private List<ImportFixedAssetModifyNameInfo> getDataFromExcel(string filePath)
        {
            // Every row read before the first fully empty row is added, even when A to C are
            // blank.
            List<ImportFixedAssetModifyNameInfo> listFixedAsset = new List<ImportFixedAssetModifyNameInfo>();

            // The culture is set to en-US for the whole calling thread and is restored when
            // processImportData ends.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

            // A separate, hidden Excel instance is used. The finally block closes its workbooks
            // and quits it, even if reading throws.
            Application appExcel = new ApplicationClass();
            try
            {
            // The third argument opens the file read-only.
            Workbook wb = appExcel.Workbooks.Open(filePath, Type.Missing, true, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            appExcel.Visible = false;
            // Only the first sheet is read.
            Worksheet sheet = (Worksheet)wb.Sheets[1];
            Range excelRange = sheet.UsedRange;
            int totalExcelRows = excelRange.Rows.Count;
            int j = 0;
            // Row 1 is the header. Reading stops at the first row whose columns A to Q are all
            // empty, so any rows after a blank row are ignored.
            for (int i = 2; i <= totalExcelRows; i++)
            {
                if (checkEmptyRowInSheet(sheet, i, FIXEDASSET_FINAL_USED_COLUMN))
                    break;
                Range range1;
                ImportFixedAssetModifyNameInfo fix = new ImportFixedAssetModifyNameInfo();

                for (int k = 0; k < FIXEDASSET_FINAL_USED_COLUMN; k++)
                {
                    if (k == 0)
                    {
                        // j rises once per row from 0, so j + 1 tracks i: for sheet row 2, j is 1
                        // and the address is "A2".
                        ++j;
                        range1 = excelRange.get_Range("A" + (j + 1), Type.Missing);
                    }
                    else
                    {
                        // 65 + k gives the column letter: k = 1 is 'B', k = 2 is 'C', up to k = 16
                        // which is 'Q'. Columns past C are addressed but not stored.
                        char charValue = (char)(65 + k);
                        range1 = excelRange.get_Range(charValue.ToString() + (j + 1), Type.Missing);
                    }
                    switch (k)
                    {
                        case 0:
                            // Text is the cell's displayed text, so its formatting follows the
                            // en-US culture set above.
                            fix.FA_PRODUCT_CD = (range1.Text as string);
                            break;
                        case 1:
                            fix.FA_NM = (range1.Text as string);
                            break;
                        case 2:
                            fix.FA_NM_EN = (range1.Text as string);
                            break;

                    }
                }

                listFixedAsset.Add(fix);
            }

            // Close ExcelApp 
            }
            finally
            {
                // This closes every workbook of this Excel instance before it quits.
                appExcel.Workbooks.Close();
                appExcel.Quit();
            }

            return listFixedAsset;
        }
       

        /// <summary>
        /// Every row is checked and none is skipped, so the memo lists all failing rows at once.
        /// </summary>
        private List<KeyValuePair<int, String>> checkListImport(List<ImportFixedAssetModifyNameInfo> list)
        {
            List<KeyValuePair<int, String>> messageList = new List<KeyValuePair<int, String>>();
            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ImportFixedAssetModifyNameInfo info = list[i];
                    Message message = new Message();
                    if (!checkData(info, message, list))
                    {
                        messageList.Add(new KeyValuePair<int, String>(i, message.Content));
                    }
                }
            }
            return messageList;
        }

        /// <summary>
        /// The checks run in a fixed order, and the first failure sets the message and ends the
        /// check. Because existence is checked before uniqueness, each row costs one database
        /// query.
        /// </summary>
        private bool checkData(ImportFixedAssetModifyNameInfo info, Message message, List<ImportFixedAssetModifyNameInfo> list)
        {
            if (String.Empty == info.FA_PRODUCT_CD)
            {
                message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FA_PRODUCT_CD", true) + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true); ;
                return false;
            }else if(!IsUsedFixedAsset(info.FA_PRODUCT_CD))
            {
                // This message is a fixed English string, not a localized lookup.
                message.Content = "Fixed Asset CD do not exist";
                return false;
            }

            // Every copy of a duplicated code fails, so "fa01" and "FA01" are both reported.
            if (!checkFA_PRODUCT_CD(info.FA_PRODUCT_CD, list))
            {
                message.Content = String.Format("\"{0}\" {1} / {2}: {3}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FA_PRODUCT_CD", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FA_NM", true), info.FA_NM);
                return false;
            }

            String columnName = "";
            String warningMessage = "";


            columnName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblFA_NM", true) + "(ENG)";
            // A non-empty result means the value is over 400 characters, and that result becomes
            // the row's message.
            warningMessage = checkValueColumnLength(columnName, info.FA_NM_EN, 400);
            if (warningMessage != String.Empty)
            {
                message.Content = warningMessage;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true only if the query returns at least one row whose ISDEL is null or not '1'.
        /// On a database error it writes to the memo, traces the error and returns false, so the
        /// row is reported as not existing.
        /// </summary>
        public bool IsUsedFixedAsset(string FA_PRODUCT_CD)
        {
            string query = "SELECT * FROM fixedassets_info WHERE (ISDEL IS NULL OR ISDEL != '1') and FA_PRODUCT_CD = '" + escapeSqlValue(FA_PRODUCT_CD) + "'";
            try
            {
                DataSet resultDataSet = BaseSingleton<Net_Procedur>.Instance.execute(query);
                if (resultDataSet != null && resultDataSet.Tables.Count > 0 && resultDataSet.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Counts case-insensitive matches, including the row itself, and skips empty codes. For
        /// [A1, a1] and code A1, the count reaches 2 at the second item, so the method returns
        /// false.
        /// </summary>
        private bool checkFA_PRODUCT_CD(String FA_PRODUCT_CD, List<ImportFixedAssetModifyNameInfo> list)
        {
            if (list != null && list.Any())
            {
                int equalIndex = 0;
                foreach (ImportFixedAssetModifyNameInfo info in list)
                {
                    if (!String.IsNullOrEmpty(info.FA_PRODUCT_CD))
                    {
                        if (String.Compare(FA_PRODUCT_CD, info.FA_PRODUCT_CD, true) == 0)
                        {
                            ++equalIndex;
                        }
                    }
                    if (equalIndex >= 2)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Holds one sheet row: A is the code, B the name and C the English name. FA_NM is used
        /// only in the duplicate message, and only FA_NM_EN is written to the database.
        /// </summary>
        public class ImportFixedAssetModifyNameInfo
        {
            public String FA_PRODUCT_CD;
            public String FA_NM;
            public String FA_NM_EN;

        }
    }
}
