/*
 * Builds two Excel workbooks from lists supplied by ExplainInfoUtils and labels from the
 * LanguageManager: a four-column carry-forward sheet of key/value pairs, and a 23-column staff
 * salary sheet with a header row, a hint row and lists of allowed values in some columns. Each
 * class follows the same path. ProcessExport asks for a target file name, logs timestamped status
 * lines to the shared memo control, clears the form's ProcessFinished flag, builds the localized
 * column names and hands them to SaveToExcelBaseFile. The saveToExcelBaseFileFromWorkBook
 * overrides fill the active sheet of a given workbook, advance the shared progress bar once per
 * column and save in a format chosen from the file extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using Utils;
using AccountManager.Forms.InformationManagement.CommonUtils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    /// <summary>
    /// Exports the carry-forward reference sheet: column A holds the keys and column B the values
    /// from ExplainInfoUtils.getCarryForward, and columns C and D hold the keys and values from
    /// getCarryForwardAmount, with all data starting at row 2.
    /// </summary>
    public class CarryForwardInfoExportClass : ExportExcelBaseClass
    {
        /// <summary>
        /// Owned by the calling form; reset in ProcessExport and stepped once per column while the
        /// sheet is filled.
        /// </summary>
        private ProgressBarControl progressBarControl;
        /// <summary>
        /// Status log shared with the form; every step appends a line rather than replacing the
        /// text.
        /// </summary>
        private MemoEdit memoEditWindowStatus;

        /// <summary>
        /// Used only to set ProcessFinished, which is false while an export runs and true once the
        /// finally block has run.
        /// </summary>
        private frmFileIOManagement frmExcelIE;

        public CarryForwardInfoExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

      

        /// <summary>
        /// Does nothing at all, with no log line, when the dialog returns null or an empty name
        /// (for example when it is cancelled). Otherwise it runs the export inside try/finally, so
        /// ProcessFinished ends up true and the closing log line is written even if the export
        /// fails.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            
            // The progress bar is reset before the dialog opens, so a cancelled dialog still
            // leaves the bar cleared.
            progressBarReset(progressBarControl);

            string exportFileName = getFileNameFromDialog(generatedFileName);

            if (!string.IsNullOrEmpty(exportFileName))
            {
                try
                {
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_9") + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                    // Cleared only after the dialog has returned a name, so a cancelled dialog
                    // never changes the flag.
                    frmExcelIE.ProcessFinished = false;
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    // The wait form is shown only while the column names are built and is closed
                    // before the workbook is written; the progress bar reports the later work.
                    Common.ShowWaitForm();
                    List<string> columnNames = initExcelBaseFileColumnNames();
                    Common.CloseWaitForm();
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    // Receives the exact path the dialog returned. saveToExcelBaseFileFromWorkBook
                    // checks this path's extension to pick the file format.
                    SaveToExcelBaseFile(columnNames, exportFileName);

                    // Reached only if SaveToExcelBaseFile returned without throwing, so this line
                    // records success.
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_39") + " " + exportFileName + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                }
                catch (Exception ex)
                {
                    // The exception is logged to the memo and to the trace output but is not
                    // rethrown, so the caller of ProcessExport never sees a failure.
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + ex.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);

                }
                finally
                {
                    frmExcelIE.ProcessFinished = true;
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                }
            }

        }

        /// <summary>
        /// Forwards its arguments unchanged to ExportExcelBaseClass and adds no work of its own.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// 엑셀의 본격적인 기본파일을 생성해준다.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            #region [Declaration local variables]

            object optionalValue = System.Reflection.Missing.Value;
            // Data is written to whichever sheet is active in the workbook passed in. The cast
            // assumes that sheet is a worksheet.
            Worksheet worksheet = (Worksheet)wb.ActiveSheet;
            
            #endregion

            // 텍스트형식으로 하기 위해..
            Range numberFormatRange = worksheet.get_Range("A:D");
            // Sets all four data columns to text format before any value is written, so keys that
            // look numeric are stored as typed and not converted to numbers.
            numberFormatRange.NumberFormat = "@";

            int columnCount = 0;
            foreach (string columnName in columnNames)
            {
                // Header row: the name at list index k goes to row 1, column k+1 (Excel cells are
                // 1-based).
                worksheet.Cells[1, columnCount + 1] = columnName;
                columnCount++;
            }

            // The counter is reused as a 1-based column number for the data loop, so columnCount
            // == 1 means column A.
            columnCount = 1;
            
            string _columnValueDesc;

            // The progress maximum is the number of column names, so the bar fills after the last
            // column, four steps with the current list.
            progressBarInit(progressBarControl, columnNames.Count);
            foreach(string columnName in columnNames)
            {   
                // Assigned on every pass but not read again in this method.
                _columnValueDesc = columnName;

                // Columns 1 and 2 call getCarryForward separately and write the same list in the
                // same order. Row i+2 therefore pairs key and value, e.g. the first pair goes to
                // A2 and B2.
                if (columnCount == 1)
                {
                    List<KeyValuePair<string, string>> accountTypeList = ExplainInfoUtils.getCarryForward();
                    for (int i = 0; i < accountTypeList.Count; i++)
                    {
                        KeyValuePair<string, string> keypair = accountTypeList[i];
                        // Data starts at row 2, directly below the header. An empty list leaves
                        // only the header.
                        worksheet.Cells[i + 2, columnCount] = keypair.Key;
                    }

                }

                if (columnCount == 2)
                {
                    List<KeyValuePair<string, string>> accountTypeList = ExplainInfoUtils.getCarryForward();
                    for (int i = 0; i < accountTypeList.Count; i++)
                    {
                        KeyValuePair<string, string> keypair = accountTypeList[i];
                        worksheet.Cells[i + 2, columnCount] = keypair.Value;
                    }

                }

                // Columns 3 and 4 repeat the key/value pairing with getCarryForwardAmount. Its row
                // count does not depend on the first list, so the two halves of the sheet can have
                // different lengths.
                if (columnCount == 3)
                {
                    List<KeyValuePair<string, string>> accountTypeList = ExplainInfoUtils.getCarryForwardAmount();
                    for (int i = 0; i < accountTypeList.Count; i++)
                    {
                        KeyValuePair<string, string> keypair = accountTypeList[i];
                        worksheet.Cells[i + 2, columnCount] = keypair.Key;
                    }

                }

                if (columnCount == 4)
                {
                    List<KeyValuePair<string, string>> accountTypeList = ExplainInfoUtils.getCarryForwardAmount();
                    for (int i = 0; i < accountTypeList.Count; i++)
                    {
                        KeyValuePair<string, string> keypair = accountTypeList[i];
                        worksheet.Cells[i + 2, columnCount] = keypair.Value;
                    }

                }

                
                // Called once per column name, including any name beyond the fourth, which would
                // get a header but no data.
                progressBarPerform(progressBarControl);


                columnCount++;

            }




            // Runs after every cell is written, so the widths fit the final contents.
            autoFitColumns(worksheet);
            
            // An .xlsx name chosen in the dialog is saved as an Open XML workbook, any other in the
            // older format (xlWorkbookNormal). Exclusive access mode is requested for the save.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal,
                optionalValue, optionalValue, optionalValue, optionalValue,
                XlSaveAsAccessMode.xlExclusive, optionalValue, optionalValue,
                optionalValue, optionalValue, optionalValue);


        }



        #region [기본자료 엑셀파일 생성관련 초기변수 값정의]

        /// <summary>
        /// 엑셀생성에 들어가야하는 컬럼이름을 지정해준다.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            // The order here decides which data each column gets: index 0 to 3 map to columnCount
            // 1 to 4 in saveToExcelBaseFileFromWorkBook. Reordering this list moves headers
            // without moving the data.
            return new List<string>
            {
                BaseSingleton<LanguageManager>.Instance.getLanguage("lblAccountNumber"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("DEBIT"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT")
            };
        }
        #endregion
    }



    /// <summary>
    /// Exports the staff salary sheet. Row 1 holds the 23 column headers and row 3 holds a hint for
    /// each column. From row 4 down, allowed values are listed for the first seven columns and for
    /// column W. Row 2 is left empty.
    /// </summary>
    public class StaffSalaryInfoExportClass : ExportExcelBaseClass
    {
        /// <summary>
        /// Owned by the calling form. This class resets it and advances it once for each of the 23
        /// columns.
        /// </summary>
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;

        private frmFileIOManagement frmExcelIE;

          /// <summary>
          /// Only stores the three form controls; nothing is read from them until ProcessExport
          /// runs.
          /// </summary>
          public StaffSalaryInfoExportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

      

        /// <summary>
        /// Same flow as the carry-forward export, including the silent return on an empty file name
        /// and the finally block that sets ProcessFinished back to true. Only the menu label key in
        /// the first log line differs.
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            
            progressBarReset(progressBarControl);

            // A null or empty result skips the whole export, with no log lines and no change to
            // ProcessFinished.
            string exportFileName = getFileNameFromDialog(generatedFileName);

            if (!string.IsNullOrEmpty(exportFileName))
            {
                try
                {
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_45") + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                    frmExcelIE.ProcessFinished = false;
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                    Common.ShowWaitForm();
                    List<string> columnNames = initExcelBaseFileColumnNames();
                    // The wait form covers only the building of the 23 localized headers. Sheet
                    // filling is reported through the progress bar.
                    Common.CloseWaitForm();

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                    // Any exception from the save is caught below, logged to the memo and traced,
                    // and not rethrown.
                    SaveToExcelBaseFile(columnNames, exportFileName);

                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_39") + " " + exportFileName + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                }
                catch (Exception ex)
                {
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + ex.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);

                }
                finally
                {
                    frmExcelIE.ProcessFinished = true;
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

                }
            }

        }

        /// <summary>
        /// Forwards unchanged to the base implementation.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// 엑셀의 본격적인 기본파일을 생성해준다.
        /// </summary>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, string exportFileDir)
        {
            #region [Declaration local variables]

            object optionalValue = System.Reflection.Missing.Value;
            // All writes go to the active sheet of the workbook passed in.
            Worksheet worksheet = (Worksheet)wb.ActiveSheet;
            
            #endregion

            // 텍스트형식으로 하기 위해..
            Range numberFormatRange = worksheet.get_Range("A:A");
            // Column A (employee codes) is text-formatted so codes keep their exact characters.
            numberFormatRange.NumberFormat = "@";

            // Column W is the 23rd column, which is index 22, the PAY_DAY header filled from
            // getStaffSalaryYearMonth below. It is also text-formatted so those entries stay text.
            numberFormatRange = worksheet.get_Range("W:W");
            numberFormatRange.NumberFormat = "@";

            for (int i = 0; i < columnNames.Count; i++)
            {
                // Header for list index i goes to row 1, column i+1. Row 2 is never written.
                worksheet.Cells[1, i + 1] = columnNames[i];
            }

            // One progress step per column, so 23 steps with the current header list.
            progressBarInit(progressBarControl, columnNames.Count);

            for (int i = 0; i < columnNames.Count; i++)
            {
                string _columnValueDesc = columnNames[i];

                // Every column, including those with no value list, gets a hint in row 3: the
                // header text, a colon and a localized phrase.
                worksheet.Cells[3, i + 1] = _columnValueDesc + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30");

                #region [Empoyee CD]

                // Column A lists employees from row 4 as "Key (Value)". For example, the first
                // pair lands in A4 and the second in A5.
                if (i == 0)
                {
                    List<KeyValuePair<string, string>> colTypeCdListPair = ExplainInfoUtils.getEmployees();

                    for (int j = 0; j < colTypeCdListPair.Count; j++)
                    {
                        KeyValuePair<string, string> keypair = colTypeCdListPair[j];
                        worksheet.Cells[j + 4, i + 1] = keypair.Key + " (" + keypair.Value + ")";
                    }

                }
                #endregion

                #region [Employee Type CD]
                // Column B lists employee types in the same "Key (Value)" form from row 4.
                if (i == 1)
                {
                    List<KeyValuePair<string, string>> colTypeCdListPair = ExplainInfoUtils.getEmployeeTypes();
                    for (int j = 0; j < colTypeCdListPair.Count; j++)
                    {
                        KeyValuePair<string, string> keypair = colTypeCdListPair[j];
                        worksheet.Cells[j + 4, i + 1] = keypair.Key + " (" + keypair.Value + ")";
                    }

                }

                #endregion

                #region [IsProbationPeriod]
                // Columns C, D and F (indexes 2, 3 and 5) each reuse the getYesOrNo list, so they
                // show identical option rows.
                if (i == 2)
                {
                    List<KeyValuePair<string, string>> colTypeCdListPair = ExplainInfoUtils.getYesOrNo();

                    for (int j = 0; j < colTypeCdListPair.Count; j++)
                    {
                        KeyValuePair<string, string> keypair = colTypeCdListPair[j];
                        worksheet.Cells[j + 4, i + 1] = keypair.Key + " (" + keypair.Value + ")";
                    }

                }
                #endregion

                #region [IsForeigner]
                if (i == 3)
                {
                    List<KeyValuePair<string, string>> colTypeCdListPair = ExplainInfoUtils.getYesOrNo();

                    for (int j = 0; j < colTypeCdListPair.Count; j++)
                    {
                        KeyValuePair<string, string> keypair = colTypeCdListPair[j];
                        worksheet.Cells[j + 4, i + 1] = keypair.Key + " (" + keypair.Value + ")";
                    }

                }
                #endregion

                #region [Currency]
                // Column E lists salary currencies from row 4.
                if (i == 4)
                {
                    List<KeyValuePair<string, string>> colTypeCdListPair = ExplainInfoUtils.getEmployeeSalaryCurrency();

                    for (int j = 0; j < colTypeCdListPair.Count; j++)
                    {
                        KeyValuePair<string, string> keypair = colTypeCdListPair[j];
                        worksheet.Cells[j + 4, i + 1] = keypair.Key + " (" + keypair.Value + ")";
                    }


                }
                #endregion

                #region [EmpMealAllowAvail]
                if (i == 5)
                {
                    List<KeyValuePair<string, string>> colTypeCdListPair = ExplainInfoUtils.getYesOrNo();

                    for (int j = 0; j < colTypeCdListPair.Count; j++)
                    {
                        KeyValuePair<string, string> keypair = colTypeCdListPair[j];
                        worksheet.Cells[j + 4, i + 1] = keypair.Key + " (" + keypair.Value + ")";
                    }

                }
                #endregion

                #region [IsGross]
                // Column G lists the gross/net choices from getGrossOrNet.
                if (i == 6)
                {
                    List<KeyValuePair<string, string>> colTypeCdListPair = ExplainInfoUtils.getGrossOrNet();

                    for (int j = 0; j < colTypeCdListPair.Count; j++)
                    {
                        KeyValuePair<string, string> keypair = colTypeCdListPair[j];
                        worksheet.Cells[j + 4, i + 1] = keypair.Key + " (" + keypair.Value + ")";
                    }

                }
                #endregion

                #region [CalculateYear]
                // Index 22 is column W (PAY_DAY). Unlike the other lists, only the pair's Value is
                // written, with no key in parentheses. Columns at indexes 7 to 21 get just the
                // header and the row-3 hint.
                if (i == 22)
                {
                    List<KeyValuePair<string, string>> colTypeCdListPair = ExplainInfoUtils.getStaffSalaryYearMonth();
                    for (int j = 0; j < colTypeCdListPair.Count; j++)
                    {
                        KeyValuePair<string, string> keypair = colTypeCdListPair[j];
                        worksheet.Cells[j + 4, i + 1] = keypair.Value;
                    }

                }
                #endregion


                // Advanced for every column, whether or not it received a value list.
                progressBarPerform(progressBarControl);
            }



            autoFitColumns(worksheet);
            // An .xlsx name is saved as an Open XML workbook and any other name in the older
            // format, with exclusive access mode, as in the carry-forward export.
            wb.SaveAs(exportFileDir, exportFileDir.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal, 
                optionalValue, optionalValue, optionalValue, optionalValue,
                XlSaveAsAccessMode.xlExclusive, optionalValue, optionalValue,
                optionalValue, optionalValue, optionalValue);
        }



        #region [기본자료 엑셀파일 생성관련 초기변수 값정의]

        /// <summary>
        /// 엑셀생성에 들어가야하는 컬럼이름을 지정해준다.
        /// </summary>
        private List<string> initExcelBaseFileColumnNames()
        {
            // Positions in this list are tied to the index checks in
            // saveToExcelBaseFileFromWorkBook: indexes 0 to 6 and 22 receive value lists, and
            // index 22 must stay the column W entry that is text-formatted. Inserting or removing
            // an entry shifts which header those lists appear under.
            return new List<string>
            {
                BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_CODE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_TYPE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("PROBATION_PERIOD"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("FOREIGNER"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("CURRENCY"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_MEAL_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("GROSS_OR_NET"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("NUMBER_OF_DEPENDENT"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("MEAL_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("OIL_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("TELEPHONE_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("HOUSING_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("UNIFORM_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("HARD_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("INDUSTRIOUS_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("MOVING_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("HARMFUL_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("SENIORITY_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("OTHER_ALLOWANCE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("MONTH_LEAVE"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("EMPLOYEE_GROSS_SALARY"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("BONUS"),
                BaseSingleton<LanguageManager>.Instance.getLanguage("PAY_DAY")
            };
        }
        #endregion
    }

}
