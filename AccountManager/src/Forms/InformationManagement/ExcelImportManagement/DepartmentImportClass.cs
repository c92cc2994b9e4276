/*
 * Imports department rows from the first worksheet of an Excel file into the company database and
 * reports progress in a status memo and a progress bar. processImportData reads every row through
 * getDataFromExcel on the calling thread and validates them with checkListImport and checkData. If
 * any row fails, it lists the errors and stops. Otherwise a background STA thread inserts each row
 * with insertData and posts all UI updates back through BeginInvoke. getDataFromExcel switches the
 * thread culture to en-US, and processImportData restores the earlier culture when it finishes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class DepartmentImportClass : ImportExcelBaseClass
    {
        
        ProgressBarControl progressBarControl;
        MemoEdit memoEditWindowStatus;
        GroupControl gcProgressBar;
        frmFileIOManagement frmExcelIE;
        
        /// <summary>
        /// Number of sheet columns read per row; with the value 5, columns A to E are mapped to the
        /// department fields.
        /// </summary>
        private readonly int DEPARTMENT_FINAL_USED_COLUMN = 5;

        /// <summary>
        /// Keeps references to controls owned by the calling form, so that processImportData and
        /// insertData can write to them later, including from the worker thread.
        /// </summary>
        public DepartmentImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {            
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }

        public void processImportData(string fileName)
        {
            // Saved because getDataFromExcel replaces the current thread culture with en-US; the
            // outer finally puts this value back.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);

                List<Department_Info> list = new List<Department_Info>();
                List<Department_Info> listImport = new List<Department_Info>();

                memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_4", true) + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";

                // The wait form is closed in the finally, so it also goes away when opening or
                // reading the workbook throws.
                Common.ShowWaitForm(null);
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm();
                // Every row is validated before anything is written, so one bad row blocks the
                // whole import.
                List<KeyValuePair<int, string>> listError = checkListImport(listImport);

                Common.CloseWaitForm();
                // On errors the messages are listed, the end is logged and the method returns; the
                // outer finally still runs on this path.
                if (listError.Any())
                {
                    showMessageCheckImportValue(memoEditWindowStatus, listError);
                    memoEditWindowStatus.Text += BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n";
                    return;
                }

                // Inserts run off the UI thread, so every control access inside goes through
                // BeginInvoke; listImport is captured by the closure.
                Thread thread = new Thread(() =>
                {
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = false));
                    DateTime dateTimeNow = DateTime.Now;

                     memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                    gcProgressBar.BeginInvoke(new Action(() => gcProgressBar.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03", true)));
                    // The bar is sized to the row count; each successful or failed insert advances
                    // it by one step.
                    progressBarInit(progressBarControl, listImport.Count);
                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            Department_Info info = listImport[i];
                            insertData(info);
                            progressBarPerform(progressBarControl);
                            // The finish line is logged only after the last row, so an import of 3
                            // rows logs it when i is 2.
                            if (i == listImport.Count - 1)
                            {
                                dateTimeNow = DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                            }
                        }
                    }
                    else
                    {
                        // An empty import still logs the finish message, so the status memo always
                        // gets an end line.
                        memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]\r\n"));
                    }

                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = true));
                });

                // The worker runs in a single-threaded apartment, which some COM and UI components
                // require.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            catch (Exception ex)
            {
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // This runs when the method returns, which is just after the worker starts and not
                // when it ends; the worker sets the flag again through its own BeginInvoke calls.
                frmExcelIE.ProcessFinished = true;
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Opens the workbook read-only in a hidden Excel instance and builds one Department_Info
        /// per data row, starting at sheet row 2 below the header. Reading stops at the first row
        /// that checkEmptyRowInSheet reports as empty, so any rows after a blank one are ignored.
        /// </summary>
        private List<Department_Info> getDataFromExcel(string filePath)
        {
            int row, col, temp;
            List<Department_Info> list = new List<Department_Info>();
            // Set on the calling thread and not reset here; the caller restores the old culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
            Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Open(filePath, System.Type.Missing, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            app.Visible = false;

            Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
            Microsoft.Office.Interop.Excel.Range sheetRange = sheet.UsedRange;
            // The count comes from UsedRange, so it is an upper bound for the loop; the empty-row
            // check can end reading earlier.
            int rowsNumber = sheetRange.Rows.Count;

            temp = 0;
            //행부터!
            for (row = 2; row <= rowsNumber; row++)
            {
                if (checkEmptyRowInSheet(sheet, row, DEPARTMENT_FINAL_USED_COLUMN)) break;

                Department_Info info = new Department_Info();

                for (col = 0; col < DEPARTMENT_FINAL_USED_COLUMN; col++)
                {
                    Microsoft.Office.Interop.Excel.Range temprange;
                    if (col == 0)
                    {
                        // temp goes up once per row and starts at 0, so temp + 1 always equals
                        // row: on the first pass temp becomes 1 and the address is A2.
                        temp = temp + 1;
                        temprange = sheetRange.get_Range("A" + (temp + 1), System.Reflection.Missing.Value);
                    }
                    else
                    {
                        // Turns the column index into a letter, for example col 3 gives 'D'.
                        char c = (char)('A' + col);
                        temprange = sheetRange.get_Range(c.ToString() + (temp + 1), System.Reflection.Missing.Value);
                    }

                    switch (col)
                    {
                        case 0://부서코드
                            // Text is the displayed cell text, trimmed, so every field read here
                            // is a string and never null.
                            info.Department_User_CD = temprange.Text.ToString().Trim();
                            break;
                        case 1:
                            info.DepartmentNM_VIET = temprange.Text.ToString().Trim();
                            break;                        
                        case 2:
                            info.DepartmentNM_ENG = temprange.Text.ToString().Trim();
                            break;                        
                        case 3:
                            info.DepartmentNM_KOR = temprange.Text.ToString().Trim();
                            break;
                        case 4:
                            info.Product_CD = temprange.Text.ToString().Trim();
                            break;
                    }
                }
                // Every row asks Common.GetMAXCode for its own DepartmentCD.
                info.DepartmentCD = Common.GetMAXCode("174");
                // A row counts as a product department ("1") only when column E is not empty.
                if (String.IsNullOrEmpty(info.Product_CD)) info.isProduct = "0";
                else info.isProduct = "1";
                info.Order = 0;                
                list.Add(info);
            }
            }
            finally
            {
                // Closes the workbook and quits Excel so that no hidden Excel process stays open
                // after reading, also when reading throws.
                app.Workbooks.Close();
                app.Quit();
            }

            return list;
        }

        /// <summary>
        /// Returns one pair per failing row, with the 0-based list index and its message. Index 0
        /// is sheet row 2, so a bad entry at index 4 comes from sheet row 6. A null or empty list
        /// gives an empty result.
        /// </summary>
        private List<KeyValuePair<int, string>> checkListImport(List<Department_Info> list)
        {
            List<KeyValuePair<int, string>> li = new List<KeyValuePair<int, string>>();            
            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Department_Info info = list[i];
                    Message message = new Message();
                    if (!checkData(info, message))
                    {
                        li.Add(new KeyValuePair<int, string>(i, message.Content));
                    }
                }
            }
            return li;
        }

        /// <summary>
        /// Builds the stored-procedure call with the current user and the row's fields, then runs
        /// it on the company database. The Japanese name, Chinese name and Remark are not filled by
        /// getDataFromExcel. It returns false if building or running the query throws, after the
        /// message is posted to the memo.
        /// </summary>
        private bool insertData(Department_Info info)
        {            
            try
            {
                string strSql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_SetDepartment_info, 
                        new object[]
                        {
                            "1",
                            BaseSingleton<Config>.Instance.configData.userID,
                            Common.VarUSERSN.ToInt32(),
                            info.DepartmentCD,
                            string.Empty,
                            info.DepartmentNM_KOR,
                            info.DepartmentNM_ENG,
                            info.DepartmentNM_VIET,
                            info.DepartmentNM_JAPAN,
                            info.DepartmentNM_CHINA,
                            info.Remark,
                            info.Order,
                            info.Product_CD,
                            info.Department_User_CD,
                            info.isProduct
                        }
                );
                // An empty query string is skipped without error, and the method still returns
                // true.
                if (string.Empty != strSql)
                {
                    BaseSingleton<Net_Procedur>.Instance.execute(strSql, Net_DB.Net_DB_Company);
                }
                return true;
            }
            catch (Exception ex)
            {
                // This runs on the worker thread, so the memo is updated through BeginInvoke.
                memoEditWindowStatus.BeginInvoke(new Action(() => memoEditWindowStatus.Text = memoEditWindowStatus.Text + ex.Message + "\r\n"));
            }
            finally
            {

            }
            return false;
        }

        /// <summary>
        /// Fails only when the Korean, English and Vietnamese names are all empty, so a row with
        /// just one name filled in passes; the department code and column E are not checked.
        /// </summary>
        private bool checkData(Department_Info info, Message message)
        {
            if (String.Empty == info.DepartmentNM_KOR && String.Empty == info.DepartmentNM_ENG && String.Empty == info.DepartmentNM_VIET)
            {
                message.Content = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgMg_Language", true);
                return false;
            }
            return true;
        }
    }
}
