/*
 * Builds a blank Excel import template for beneficiary accounts and saves it to a path the user
 * picks. The template has seven localized column headers in row 1, a caption per column in row 3,
 * and lists of allowed values from row 4 down for the transaction type, currency and country
 * columns. ProcessExport drives the run: it resets the progress bar, gets the path, writes
 * timestamped lines to the status memo, and clears the owning form's ProcessFinished flag while
 * work is in progress. saveToExcelBaseFileFromWorkBook fills and saves the workbook's active
 * sheet, taking its country list from get_Country.
 */
using Utils;
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Office.Interop.Excel;

using System.Reflection;
using System.Windows.Forms;

namespace AccountManager
{
    namespace Forms.InformationManagement.ExcelExportManagement
    {
        public class BeneficiaryAccountManagementExportClass : ExportExcelBaseClass
        {
            /// <summary>
            /// Advanced once per template column while the sheet is filled.
            /// </summary>
            private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
            /// <summary>
            /// Status log; every step appends a line ending in a timestamp and CRLF, so earlier
            /// text is kept.
            /// </summary>
            private DevExpress.XtraEditors.MemoEdit memoEditWindowStatus;
			/// <summary>
			/// Owning form; its ProcessFinished flag is false only between the start log line and
			/// the finally block.
			/// </summary>
			private frmFileIOManagement frmExcelIE;
			
			/// <summary>
			/// Stores the caller's controls as given; later calls dereference them without null
			/// checks.
			/// </summary>
			public BeneficiaryAccountManagementExportClass(DevExpress.XtraEditors.ProgressBarControl progressBarControl, DevExpress.XtraEditors.MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
            {
                this.progressBarControl = progressBarControl;
                this.memoEditWindowStatus = memoEditWindowStatus;
				this.frmExcelIE = frmExcelIE;
			}


            public void ProcessExport(string generatedFileName)
            {
                // Runs before the dialog, so the bar is cleared even if no file is chosen.
                progressBarReset(progressBarControl);

                // A null or empty result skips everything below: no log lines, no flag change and
                // no file.
                string exportFileDir = getFileNameFromDialog(generatedFileName);
                if (!string.IsNullOrEmpty(exportFileDir))
                {
                    try
                    {
                        memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_116") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
						// Set inside the try so the finally block restores it to true on both
						// success and failure.
						frmExcelIE.ProcessFinished = false;
						memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_36") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";

						// The wait form is shown only while the header names are resolved through
						// LanguageManager.
						Common.ShowWaitForm(null);
                        List<string> columnNames = initExcelBaseFileColumnNames();
						Common.CloseWaitForm();

						memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_37") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
						// The path is logged on the next line only if this call returns without
						// throwing.
						SaveToExcelBaseFile(columnNames, exportFileDir);
                        memoEditWindowStatus.Text = memoEditWindowStatus.Text + exportFileDir + "\r\n";
                    }
                    catch (Exception ex)
                    {
                        // Failures are written to the memo and the trace log and are not rethrown,
                        // so the caller never sees the exception.
                        memoEditWindowStatus.Text = memoEditWindowStatus.Text + ex.Message + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
                        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                    }
                    finally
                    {
						frmExcelIE.ProcessFinished = true;
						// Appended once per run with a chosen path, whatever the outcome.
						memoEditWindowStatus.Text = memoEditWindowStatus.Text + LanguageManager.Instance.getLanguage("FILE_MANAGER_40") + " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n";
					}
                }
            }


            /// <summary>
            /// Adds nothing and forwards straight to the base class.
            /// </summary>
            public override void SaveToExcelBaseFile(List<string> columnNames, string exportFileDir)
            {
                base.SaveToExcelBaseFile(columnNames, exportFileDir);
            }


			public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Microsoft.Office.Interop.Excel.Workbook wb, string exportFileDir)
            {
                // Used to fill the optional COM parameters of SaveAs below.
                object missing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)wb.ActiveSheet;
                // Columns A to G match the seven header names; the text format keeps entries such
                // as codes and currency letters as typed text.
                Microsoft.Office.Interop.Excel.Range range = worksheet.Range["A:G", Type.Missing];
                range.NumberFormat = "@";

                //Write base column.
                for (int i = 0; i < columnNames.Count; i++) worksheet.Cells[1, i + 1] = columnNames[i];

                // Maximum equals the column count, matching the one step per column in the loop
                // below.
                progressBarInit(progressBarControl, columnNames.Count);
                
                //Write different column.
                for (int i = 0; i < columnNames.Count; i++)
                {
                    // Row 2 stays empty; row 3 holds a caption for every column, and value lists
                    // start at row 4.
                    worksheet.Cells[3, i + 1] = columnNames[i] + ": " + LanguageManager.Instance.getLanguage("FILE_MANAGER_30");

                    // Index 0 is the transaction type column: codes 1 to 3 fill rows 4 to 6, each
                    // followed by its localized label.
                    if (i == 0)
                    {
                        #region
                        worksheet.Cells[4, i + 1] = "1" + " (" + LanguageManager.Instance.getLanguage("FundTransfer") + ")";
                        worksheet.Cells[5, i + 1] = "2" + " (" + LanguageManager.Instance.getLanguage("DomesticWireTransfer") + ")";
                        worksheet.Cells[6, i + 1] = "3" + " (" + LanguageManager.Instance.getLanguage("IntlWireTransfer") + ")";
                        #endregion
                    }
                    else if (i == 2)
                    {
                        #region
                        // Index 2 is the currency column: VND sits at row 4 and foreign currencies
                        // follow from row 5. Only the first three characters of each name are
                        // written; a name shorter than three would make Substring throw, which
                        // ProcessExport catches and logs.
                        worksheet.Cells[4, i + 1] = "VND";
                        List<string> foreignCurrencyNames = Common.GetForeignCurrencyName();
                        for (int j = 0; j < foreignCurrencyNames.Count; j++)
                        {
                            string foreignCurrencyName = foreignCurrencyNames[j];
                            worksheet.Cells[5 + j, i + 1] = foreignCurrencyName.Substring(0, 3);
                        }
                        #endregion
                    }
                    else if (i == 6)
                    {
                        #region
                        // Index 6 is the country column; each row shows the normalized code and,
                        // in brackets, the address name, starting at row 4.
                        System.Data.DataTable resultTable = get_Country();
                        
                        for (int j = 0; j < resultTable.Rows.Count; j++)
                        {
                            DataRow resultRow = resultTable.Rows[j];

                            worksheet.Cells[4 + j, i + 1] = resultRow["id"] + " (" + resultRow["BIC_ADR1"] + ")";
                        }
                        #endregion
                    }

                    // Advances for every column, including indexes 1, 3, 4 and 5, which get only
                    // their caption.
                    progressBarPerform(progressBarControl);
                }

                autoFitColumns(worksheet);
                // Saved in the xlsx Open XML format with shared access mode.
                wb.SaveAs(exportFileDir, XlFileFormat.xlOpenXMLWorkbook, missing, missing, missing, missing, XlSaveAsAccessMode.xlShared, missing, missing, missing, missing, missing);
            }


            /// <summary>
            /// Returns the country rows for the template, with the normalized code column "id"
            /// placed first and the normalized name in BIC_ADR1.
            /// </summary>
            private System.Data.DataTable get_Country()
            {
                string columnName = "BIC_ADR1";
                string columnName2 = "BIC_NAT_C";
                // Both columns are trimmed, then passed through nested REPLACE calls that shorten
                // long country names. For id, further replaces append '%', e.g. 'UNITED STATES OF
                // AMERICA' becomes 'UNITED STATES' and then 'UNITED STATES%'. REPLACE matches
                // substrings, so any value containing a listed name is changed. Rows with an empty
                // code or address, or with ISDEL '1', are excluded, and the rows are ordered by
                // the raw BIC_NAT_C.
                string nameToken = "SELECT DISTINCT " +
                                    "REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TRIM(b." + columnName + ")" +
                                    "    ,'HONGKONG','HONG KONG')" +
                                    "    ,'VIETNAM','VIET NAM')" +
                                    "    ,'CONGO, THE DEMOCRATIC REPUBLIC OF T','CONGO')" +
                                    "    ,'GUERNSEY, C.I.','GUERNSEY')" +
                                    "    ,'JERSEY, C.I.','JERSEY')" +
                                    "    ,'KOREA, DEMOCRATIC PEOPLE''S REP. OF','KOREA, DEMOCRATIC PEOPLE''S REP')" +
                                    "    ,'KOREA (DEMOCRATIC PEOPLE''S REPUBLIC','KOREA, DEMOCRATIC PEOPLE''S REP')" +
                                    "    ,'SERBIA, REPUBLIC OF','SERBIA')" +
                                    "    ,'TAIWAN, PROVINCE OF CHINA','TAIWAN')" +
                                    "    ,'UNITED STATES OF AMERICA','UNITED STATES')" +
                                    "    ,'VENEZUELA (BOLIVARIAN REPUBLIC OF)','VENEZUELA')" +
                                    "    ,'VENEZUELA, BOLIVARIAN REPUBLIC OF','VENEZUELA')" +
                                    "    AS " + columnName +
                                    "   ,  REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TRIM(b." + columnName2 + ")" +
                                    "    ,'HONGKONG','HONG KONG')" +
                                    "    ,'VIETNAM','VIET NAM')" +
                                    "    ,'CONGO, THE DEMOCRATIC REPUBLIC OF T','CONGO')" +
                                    "    ,'GUERNSEY, C.I.','GUERNSEY')" +
                                    "    ,'JERSEY, C.I.','JERSEY')" +
                                    "    ,'KOREA, DEMOCRATIC PEOPLE''S REP. OF','KOREA, DEMOCRATIC PEOPLE''S REP')" +
                                    "    ,'KOREA (DEMOCRATIC PEOPLE''S REPUBLIC','KOREA, DEMOCRATIC PEOPLE''S REP')" +
                                    "    ,'SERBIA, REPUBLIC OF','SERBIA')" +
                                    "    ,'TAIWAN, PROVINCE OF CHINA','TAIWAN')" +
                                    "    ,'UNITED STATES OF AMERICA','UNITED STATES')" +
                                    "    ,'VENEZUELA (BOLIVARIAN REPUBLIC OF)','VENEZUELA')" +
                                    "    ,'VENEZUELA, BOLIVARIAN REPUBLIC OF','VENEZUELA')" +
                                    "    ,'CONGO','CONGO%')" +
                                    "    ,'GUERNSEY','GUERNSEY%')" +
                                    "    ,'JERSEY','JERSEY%')" +
                                    "    ,'KOREA, DEMOCRATIC PEOPLE''S REP','KOREA, DEMOCRATIC PEOPLE''S REP%')" +
                                    "    ,'SERBIA','SERBIA%')" +
                                    "    ,'TAIWAN','TAIWAN%')" +
                                    "    ,'UNITED STATES','UNITED STATES%')" +
                                    "    ,'VENEZUELA','VENEZUELA%')" +
                                    "    AS id " +
                                    "  FROM bank_abbroad_info as b " +
                                    "WHERE b." + columnName2 + " <> '' " +
                                    "  AND b." + columnName + " <> '' " +
                                    "  AND b.ISDEL <> '1' " +
                                    "ORDER BY b." + columnName2 + " ; ";

                // Runs the query on the Net_DB_Manager connection.
                System.Data.DataTable resultTable = Net_Procedur.Instance.executeTable(nameToken, Net_DB.Net_DB_Manager);
                // Reorders only the columns; the caller reads values by column name, so this does
                // not change the cell text.
                resultTable.Columns["id"].SetOrdinal(0);               

                return resultTable;
            }


            /// <summary>
            /// The order of these seven names fixes the column indexes used in
            /// saveToExcelBaseFileFromWorkBook (0 type, 2 currency, 6 country) and the A:G text
            /// range, so adding or reordering entries shifts those special cases.
            /// </summary>
            private List<string> initExcelBaseFileColumnNames()
            {
                return new List<string>() {  LanguageManager.Instance.getLanguage("TrxType"), 
                                             LanguageManager.Instance.getLanguage("BeneficiaryAccount"), 
                                             LanguageManager.Instance.getLanguage("CURRENCY"), 
											 LanguageManager.Instance.getLanguage("BankIdentifierCode"), 
											 LanguageManager.Instance.getLanguage("BeneficiaryName"), 
											 LanguageManager.Instance.getLanguage("ReceivingBank"), 
											 LanguageManager.Instance.getLanguage("Country") };
            }
        }
    }
}
