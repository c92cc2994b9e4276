/*
 * Imports chits from the first sheet of an Excel workbook into the company database and reports
 * each stage, with timestamps, in the form's memo and progress bar. processImportData drives the
 * run. getDataFromExcel reads every data row through Excel interop and folds rows that share a
 * chit number and type into one ImportChitInfo. checkListImport then runs checkData on each group,
 * and only when no group fails does a background thread send each group through insertData to
 * saveChitData. checkData builds the chit code, detail codes, VAT fields and per-detail
 * description table onto the group. It shares the subItemIndex field with checkListImport so that
 * every error names the exact sheet row that failed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using AccountManager.Forms.InformationManagement.CommonUtils;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using Action = System.Action;
using DataTable = System.Data.DataTable;
using Utils;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// One instance holds the form's controls and the subItemIndex cursor that the check methods
    /// write and checkListImport reads, so two imports running through the same instance would
    /// share that cursor. The progress-bar helpers and checkEmptyRowInSheet come from
    /// ImportExcelBaseClass.
    /// </summary>
    public class VoucherImportClass : ImportExcelBaseClass
    {
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        private GroupControl gcProgressBar;
        /// <summary>
        /// Its ProcessFinished flag is set to false while the worker thread inserts and back to
        /// true when it ends. The finally block of processImportData also sets it to true.
        /// </summary>
        private frmFileIOManagement frmExcelIE;
        /// <summary>
        /// Index into ImportChitInfo.listExcelRows of the detail row being checked. checkData and
        /// the checkValid* methods set it, often resetting it to 0 for chit-level errors, and
        /// checkListImport reads it right after a failed check to pick the sheet row to report.
        /// </summary>
        private int subItemIndex = 0;
        /// <summary>
        /// Number of sheet columns read per row. Indexes 0 to 26 map to columns A through AA.
        /// </summary>
        private readonly int CHIT_DETAIL_FINAL_USED_COLUMN = 27;

        public VoucherImportClass(ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, GroupControl gcProgressBar, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.gcProgressBar = gcProgressBar;
            this.frmExcelIE = frmExcelIE;
        }
        /// <summary>
        /// Runs in three stages: read, validate, insert. Reading and validation block the calling
        /// thread behind a wait form. If any group fails validation, all errors are listed and
        /// nothing is inserted. Otherwise inserts run on a new thread that posts its status lines
        /// back through BeginInvoke.
        /// </summary>
        public void processImportData(string fileName)
        {
            // getDataFromExcel switches this thread to en-US. That culture stays in force here,
            // including for the timestamps written after reading, until the outer finally restores
            // the saved one.
            CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                progressBarReset(progressBarControl);

                List<ImportChitInfo> listImport = new List<ImportChitInfo>();
                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_11", true) + ": " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_01", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n";
                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_11", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm(null);
                // The wait form is closed in a finally so that a read failure, such as a bad chit
                // type cell, does not leave it open. The exception, carrying the sheet row in its
                // message, then reaches the outer catch.
                try
                {
                    listImport = getDataFromExcel(fileName);
                }
                finally
                {
                    Common.CloseWaitForm();
                }

                memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_13", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n";
                Common.ShowWaitForm(null);
                // Validation runs on this thread and queries the database for every group. It also
                // writes generated codes and rebuilt rows onto each ImportChitInfo, which is why
                // it has to run before the insert loop.
                var checkKeyValue = checkListImport(listImport);
                Common.CloseWaitForm();

                // One failing group blocks the whole file. Even groups that passed are not saved,
                // and the method returns through the finally.
                if (checkKeyValue.Any())
                {
                    showMessageCheckImportValueWithSubItem(this.memoEditWindowStatus, checkKeyValue);
                    memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n";
                    return;
                }

                // Inserting runs off the UI thread, so every memo, group box or form change in
                // this lambda goes through BeginInvoke. listImport is captured by the lambda and
                // must not be changed after Start.
                Thread t = new Thread(() =>
                {
                    // When processImportData runs on the form's UI thread, this queued call can
                    // only run after processImportData returns. It therefore overrides the true
                    // that the outer finally has just set.
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = false));

                    DateTime dateTimeNow = System.DateTime.Now;
                    memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_16", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n"));
                    gcProgressBar.BeginInvoke(new Action(() => this.gcProgressBar.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_03", true)));
                    this.progressBarInit(progressBarControl, listImport.Count);

                    if (listImport != null && listImport.Any())
                    {
                        for (int i = 0; i < listImport.Count; i++)
                        {
                            ImportChitInfo importList = listImport[i];
                            // A failed save is logged with the chit number, and the loop goes on
                            // to the next group. Groups saved earlier stay saved.
                            if (!insertData(importList))
                            {
                                // The chit number is copied out before the queued lambda runs, so
                                // the message names this group even if the loop has moved on.
                                string failedChitNo = importList.chit.CHIT_NO;
                                memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSaveFail", true) + ": " + failedChitNo + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n"));
                            }
                            this.progressBarPerform(progressBarControl);

                            // The completion line is queued only after the last group has been
                            // processed, whether or not its save succeeded.
                            if (i == listImport.Count - 1)
                            {
                                dateTimeNow = System.DateTime.Now;
                                memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n"));
                            }
                        }
                    }
                    else
                    {
                        // With no groups to insert, the run is reported as finished straight away.
                        memoEditWindowStatus.BeginInvoke(new Action(() => this.memoEditWindowStatus.Text += Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_17", true) + " [" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]\r\n"));
                    }
                    frmExcelIE.BeginInvoke(new Action(() => frmExcelIE.ProcessFinished = true));
                });

                // The thread is set to single-threaded apartment before Start, which is the only
                // point where the apartment state can still be chosen.
                t.SetApartmentState(ApartmentState.STA);
                t.Start();
            }
            catch (Exception ex)
            {
                // Catches exceptions from reading and validation only. Exceptions inside the
                // worker thread are not caught here.
                memoEditWindowStatus.Text += ex.Message + "\r\n";
                Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // This runs as soon as the worker has been started, not when it finishes. Through
                // the worker's queued calls, the flag later goes false and then true again.
                frmExcelIE.ProcessFinished = true;
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// Returns one entry per failing group. The key is the group's first sheet row, and the
        /// CheckMessage pairs the sheet row of the detail that failed with the message text. An
        /// empty list means every group passed.
        /// </summary>
        private List<KeyValuePair<int, CheckMessage>> checkListImport(List<ImportChitInfo> list)
        {
            List<KeyValuePair<int, CheckMessage>> returnedList = new List<KeyValuePair<int, CheckMessage>>();
            if (list != null && list.Any())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ImportChitInfo info = list[i];
                    // A fresh Message per group, because checkData reports its reason only through
                    // message.Content. Some failure paths leave Content unset, such as a group
                    // with no details or a foreign amount without a currency type, which shows a
                    // message box instead.
                    Message message = new Message();
                    if (!this.checkData(info, message, list))
                    {
                        // subItemIndex still holds the detail index at which checkData stopped.
                        // For example, if the third detail of a group covering sheet rows 4, 5 and
                        // 6 fails, the value is 2 and the reported row is 6.
                        returnedList.Add(new KeyValuePair<int, CheckMessage>(info.excelRowIndex, new CheckMessage(info.listExcelRows[subItemIndex], message.Content)));
                    }
                }
            }
            return returnedList;
        }

        /// <summary>
        /// Merges one freshly read row into the list. If a group with the same CHIT_NO and
        /// CHIT_TYPE already exists, the row's detail, description2 and sheet row number are
        /// appended to it, and the row's own header and chit descriptions are dropped. Otherwise
        /// the row becomes a new group. Rows with an empty chit number and the same type therefore
        /// collapse into one chit.
        /// </summary>
        private List<ImportChitInfo> AddImportChitInfoToList(List<ImportChitInfo> list, ImportChitInfo info)
        {
            for (int i = 0; i < list.Count; i++)
            {
                ImportChitInfo item = list[i];
                if (item.chit.CHIT_NO == info.chit.CHIT_NO && item.chit.CHIT_TYPE == info.chit.CHIT_TYPE)
                {
                    // Index 0 is used because getDataFromExcel builds each incoming info with
                    // exactly one detail, one description2 and one sheet row. chitDetail and
                    // listDescription2 stay parallel, which checkData and
                    // checkValidWithChitDetailData rely on when they index both with the same
                    // counter.
                    item.chitDetail.Add(info.chitDetail[0]);
                    item.listDescription2.Add(info.listDescription2[0]);
                    item.listExcelRows.Add(info.listExcelRows[0]);
                    // Writes the element back so that the change to the list holds even if
                    // ImportChitInfo is a value type.
                    list[i] = item;
                    return list;
                }
            }
            list.Add(info);
            return list;
        }
        /// <summary>
        /// Opens the workbook read-only in a hidden Excel instance and turns each used row below
        /// the header into an ImportChitInfo with one detail line, then merges it into the result.
        /// Any exception while reading rows is rethrown with the sheet row appended, and Excel is
        /// always told to close its workbooks and quit.
        /// </summary>
        private List<ImportChitInfo> getDataFromExcel(String filePath)
        {
            int intRow = 0;
            int intCol = 0;

            List<ImportChitInfo> listReturn = new List<ImportChitInfo>();

            // Fixes the culture for the parsing below, such as int.Parse of the chit type. It is
            // set on the calling thread and is restored by processImportData.
            System.Threading.Thread.CurrentThread.CurrentCulture =
            System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            Application _excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
            // The third argument opens the file read-only, so the source workbook is never
            // modified.
            Workbook _wBook = _excelApp.Workbooks.Open(filePath,
                Type.Missing, true,
                Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, Missing.Value, Missing.Value);
            _excelApp.Visible = false;
            Worksheet _wSheet = (Worksheet)_wBook.Sheets[1]; //쉬트 담기
            Range _wRng = _wSheet.UsedRange; //used한 Range 찾음.

            //used한 데이터의 row count 찾음
            int _xlRow = _wRng.Rows.Count;
            //used한 데이터의 column count 찾음 
            int _xlCol = _wRng.Columns.Count;

            // Kept in step with intRow: it is incremented at column 0 of each row and cells are
            // read at row + 1. For sheet row 5 it is therefore 4, which lets the VAT lookup below
            // reach the line above with plain 'row'.
            int row = 0;

            ImportChitInfo _chitInfo = new ImportChitInfo();
            chit_Insert chitInfo = new chit_Insert();

            List<chitDescription_Insert> chitDescriptionAll = new List<chitDescription_Insert>();
            List<chitDetail_Insert> chitDetailAll = new List<chitDetail_Insert>();
            List<Description2> description2All = new List<Description2>();

            try
            {
                // Row 1 is the header. Reading stops at the used-range end or at the first empty
                // row, so data after a blank row is ignored.
                for (intRow = 2; intRow <= _xlRow; intRow++)
                {
                    if (checkEmptyRowInSheet(_wSheet, intRow, _xlCol))
                    {
                        break;
                    }

                    // Every sheet row starts from new objects, so nothing carries over from the
                    // previous row. Merging into a chit happens afterwards, in
                    // AddImportChitInfoToList.
                    _chitInfo = new ImportChitInfo();
                    _chitInfo.excelRowIndex = intRow;
                    _chitInfo.listExcelRows.Add(intRow);
                    chitInfo = new chit_Insert();
                    chitInfo.USERID = Utils.BaseSingleton<Config>.Instance.configData.userID;
                    chitInfo.INVENTORY_CHITDETAIL_CD = string.Empty;
                    chitInfo.Modify_UserID = Utils.BaseSingleton<Config>.Instance.configData.userID;
                    chitDescriptionAll = new List<chitDescription_Insert>();
                    chitDetailAll = new List<chitDetail_Insert>();
                    description2All = new List<Description2>();

                    chitDescription_Insert chitDescription = new chitDescription_Insert();
                    chitDetail_Insert chitDetail = new chitDetail_Insert();
                    // A placeholder code starting with "Rand_". checkValidWithChitDetailData
                    // replaces it with the real chit code plus a sequence number. The list passed
                    // in is still empty, so the first random value is returned without a retry.
                    chitDetail.CHITDETAIL_CD = getRandChitDetailCD(chitDetailAll);

                    Description2 description2 = new Description2();

                    for (intCol = 0; intCol < CHIT_DETAIL_FINAL_USED_COLUMN; intCol++)
                    {
                        Range _rng;

                        // Column 0 is read from A, and every other index goes through
                        // ColumnIndexToColumnLetter(intCol + 1). For example, index 12 reads
                        // column M and index 26 reads AA.
                        if (intCol == 0)
                        {
                            row = row + 1;
                            _rng = _wSheet.get_Range("A" + (row + 1).ToString(), Missing.Value);
                        }
                        else
                        {
                            _rng = _wSheet.get_Range(ColumnIndexToColumnLetter(intCol + 1) + (row + 1).ToString(), Missing.Value);
                        }

                        switch (intCol)
                        {
                            case (int)chitSheetInfo.chit_type:
                                // int.Parse throws on a blank or non-numeric cell. The catch below
                                // turns that into an exception naming the sheet row.
                                chitInfo.CHIT_TYPE = int.Parse(_rng.Text.ToString().Trim());
                                break;

                            case (int)chitSheetInfo.cbChitTypeValue:
                                _chitInfo.cbChitTypeValue = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.chit_ymd:
                                chitInfo.CHIT_YMD = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.chit_no:
                                chitInfo.CHIT_NO = _rng.Text.ToString().Trim();
                                if (string.IsNullOrEmpty(chitInfo.CHIT_NO))
                                {
                                    chitInfo.CHIT_NO = string.Empty;
                                }
                                break;

                            case (int)chitSheetInfo.vat_chit_no:
                                // When a VAT number is present, the VAT amount is taken from
                                // column O of the line above. This depends on column G of this row
                                // (read as sVATINFOTYPE) and, for G values 1 to 3, on the start of
                                // the credit account in column M. G and M are read straight from
                                // the sheet, so this works whatever order the columns are read in.
                                chitDetail.VAT_CHIT_NO = _rng.Text.ToString().Trim();
                                if (!string.IsNullOrEmpty(chitDetail.VAT_CHIT_NO))
                                {
                                    string sVATINFOTYPE = string.Empty;
                                    char colChar = 'G';
                                    Range _rng2 = _wSheet.get_Range(colChar.ToString() + (row + 1).ToString(), Missing.Value);
                                    if (_rng2 != null)
                                    {
                                        sVATINFOTYPE = _rng2.Text.ToString().Trim();
                                    }

                                    string sCredit = string.Empty;
                                    colChar = 'M';
                                    var creditRange = _wSheet.get_Range(colChar.ToString() + (row + 1).ToString(), Missing.Value);
                                    if (creditRange != null)
                                    {
                                        sCredit = creditRange.Text.ToString().Trim();
                                    }
                                    // A blank G, or G equal to 4 or 5, leaves VAT_AMOUNT at
                                    // whatever chitDetail_Insert starts with. G equal to 1, 2 or 3
                                    // needs the credit prefix check, and any other non-blank G,
                                    // such as 6 or 7, always takes the line above.
                                    if (!string.IsNullOrEmpty(sVATINFOTYPE)
                                        && sVATINFOTYPE != "4"
                                        && sVATINFOTYPE != "5")
                                    {
                                        if (sVATINFOTYPE == "1"
                                            || sVATINFOTYPE == "2"
                                            || sVATINFOTYPE == "3")
                                        {
                                            // IndexOf == 0 means the credit account text starts
                                            // with one of the two Account_C200_Manager prefixes.
                                            // With any other credit account, VAT_AMOUNT is left
                                            // unset for G values 1 to 3.
                                            if (sCredit.IndexOf(Account_C200_Manager._s1331) == 0 || sCredit.IndexOf(Account_C200_Manager._s13883) == 0)
                                            {
                                                // 'row' is the sheet row above: the amount of the line above (the goods) is this
                                                // VAT line's taxable amount, kept in VAT_AMOUNT (see checkValidWithChitDetailData).
                                                colChar = 'O';
                                                // On the first data row (sheet row 2), 'row' is 1,
                                                // so this reads the header cell in O1. A blank cell
                                                // gives 0, and any other text goes through
                                                // Common.AsDouble.
                                                var vatAmountRange = _wSheet.get_Range(colChar.ToString() + row, Missing.Value);
                                                if (vatAmountRange != null)
                                                {
                                                    chitDetail.VAT_AMOUNT = !string.IsNullOrEmpty(vatAmountRange.Text.ToString().Trim()) ? Common.AsDouble(vatAmountRange.Text.ToString().Trim()) : 0;
                                                }
                                                else
                                                {
                                                    chitDetail.VAT_AMOUNT = 0;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            colChar = 'O';
                                            var vatAmountRange = _wSheet.get_Range(colChar.ToString() + row, Missing.Value);
                                            if (vatAmountRange != null)
                                            {
                                                chitDetail.VAT_AMOUNT = !string.IsNullOrEmpty(vatAmountRange.Text.ToString().Trim()) ? Common.AsDouble(vatAmountRange.Text.ToString().Trim()) : 0;
                                            }
                                            else
                                            {
                                                chitDetail.VAT_AMOUNT = 0;
                                            }
                                        }
                                    }
                                }
                                break;

                            case (int)chitSheetInfo.vat_ymd:
                                chitDetail.VAT_YMD = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.vat_info_type:
                                if (!string.IsNullOrEmpty(_rng.Text.ToString().Trim()))
                                {
                                    // Maps sheet codes to stored codes many-to-one. Both 1 and 4
                                    // become "0", 5 becomes "1", 2 and 6 become "2", and 3 and 7
                                    // become "3". Any other non-blank text becomes empty, and a
                                    // blank cell leaves the field unset.
                                    switch (_rng.Text.ToString().Trim())
                                    {
                                        case "1":
                                            chitDetail.VAT_INFO_TYPE = "0";
                                            break;
                                        case "2":
                                            chitDetail.VAT_INFO_TYPE = "2";
                                            break;
                                        case "3":
                                            chitDetail.VAT_INFO_TYPE = "3";
                                            break;
                                        case "4":
                                            chitDetail.VAT_INFO_TYPE = "0";
                                            break;
                                        case "5":
                                            chitDetail.VAT_INFO_TYPE = "1";
                                            break;
                                        case "6":
                                            chitDetail.VAT_INFO_TYPE = "2";
                                            break;
                                        case "7":
                                            chitDetail.VAT_INFO_TYPE = "3";
                                            break;
                                        default:
                                            chitDetail.VAT_INFO_TYPE = string.Empty;
                                            break;
                                    }
                                }
                                break;

                            case (int)chitSheetInfo.payer_info:
                                chitInfo.PAYER_INFO = _rng.Text.ToString().Trim();
                                break;

                            // Each non-blank language cell fills chitDescription with its own
                            // DESC_CD (1, 2 or 3) and language tag. The check after the switch
                            // moves it into the list before the next column is read.
                            case (int)chitSheetInfo.chitDescription_vie:
                                if (!string.IsNullOrEmpty(_rng.Text.ToString().Trim()))
                                {
                                    chitDescription.DESC_CD = 1;
                                    chitDescription.LANG_TYPE = "VIET";
                                    chitDescription.DESCRIPTION = _rng.Text.ToString().Trim();
                                }
                                break;

                            case (int)chitSheetInfo.chitDescription_eng:
                                if (!string.IsNullOrEmpty(_rng.Text.ToString().Trim()))
                                {
                                    chitDescription.DESC_CD = 2;
                                    chitDescription.LANG_TYPE = "ENG";
                                    chitDescription.DESCRIPTION = _rng.Text.ToString().Trim();
                                }
                                break;

                            case (int)chitSheetInfo.chitDescription_kor:
                                if (!string.IsNullOrEmpty(_rng.Text.ToString().Trim()))
                                {
                                    chitDescription.DESC_CD = 3;
                                    chitDescription.LANG_TYPE = "KOR";
                                    chitDescription.DESCRIPTION = _rng.Text.ToString().Trim();
                                }
                                break;

                            case (int)chitSheetInfo.DEPARTMENT_CD:
                                chitDetail.DEPARTMENT_CD = _rng.Text.ToString().Trim();
                                if (string.IsNullOrEmpty(chitDetail.DEPARTMENT_CD))
                                {
                                    // A blank department cell defaults to "A001", so the
                                    // department check in checkValidWithChitDetailData sees a
                                    // value for every imported row.
                                    chitDetail.DEPARTMENT_CD = "A001";
                                }
                                break;

                            case (int)chitSheetInfo.DEBIT:
                                chitDetail.DEBIT = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.CREDIT:
                                chitDetail.CREDIT = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.AMOUNT:
                                chitDetail.AMOUNT = Common.AsDouble(_rng.Text.ToString().Trim());
                                break;

                            case (int)chitSheetInfo.FC_RATE:
                                // The one rate cell fills both the rate and the bank rate.
                                chitDetail.FC_BANK_RATE = chitDetail.FC_RATE = Common.AsDouble(_rng.Text.ToString().Trim());
                                break;

                            case (int)chitSheetInfo.FC_AMOUNT:
                                chitDetail.FC_AMOUNT = Common.AsDouble(_rng.Text.ToString().Trim());
                                break;

                            case (int)chitSheetInfo.FC_TYPE:
                                chitDetail.FC_TYPE = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.BANK_CD:
                                chitDetail.BANK_CD = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.CUSTOMER_CD:
                                chitDetail.CUSTOMER_CD = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.VAT_COMPANY_ISSUE:
                                chitDetail.VAT_COMPANY_ISSUE = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.VAT_TAXCD_COMP:
                                chitDetail.VAT_TAXCD_COMP = _rng.Text.ToString().Trim();
                                break;

                            case (int)chitSheetInfo.MG_CD:
                                chitDetail.MG_CD = _rng.Text.ToString().Trim();
                                break;
                            case (int)chitSheetInfo.Vietnam_desc2:
                                description2.Des_VIET = _rng.Text.ToString().Trim();
                                break;
                            case (int)chitSheetInfo.English_desc2:
                                description2.Des_ENG = _rng.Text.ToString().Trim();
                                break;
                            case (int)chitSheetInfo.Korea_desc2:
                                description2.Des_KOR = _rng.Text.ToString().Trim();
                                break;
                            case (int)chitSheetInfo.IsNextVAT_desc2:
                                // Stored as "yyyyMM01" text, as an empty string, or as the marker
                                // "error", which checkData rejects.
                                chitDetail.IS_NEXTVAT = checkIsNextVAT(_rng.Text.ToString().Trim());
                                break;

                        } //end switch

                        // As soon as a description cell has set DESCRIPTION, the entry is stored
                        // and a new one is started. Each non-blank language cell thus becomes its
                        // own entry, in column order.
                        if (chitDescription.DESCRIPTION != null)
                        {
                            chitDescriptionAll.Add(chitDescription);
                            chitDescription = new chitDescription_Insert();
                        }
                    }

                    chitDetailAll.Add(chitDetail);
                    description2All.Add(description2);

                    _chitInfo.chit = chitInfo;
                    _chitInfo.chitDescription = chitDescriptionAll;
                    _chitInfo.chitDetail = chitDetailAll;
                    _chitInfo.listDescription2 = description2All;

                    // Rows are merged in sheet order, so a chit's header, chit descriptions and
                    // excelRowIndex come from the first row that carries its number and type.
                    listReturn = AddImportChitInfoToList(listReturn, _chitInfo);
                }
            }
            catch (Exception ex)
            {
                // Only the message and the current sheet row survive. The original exception type
                // and stack are not carried into the new exception.
                throw new Exception(ex.Message + " Line: " + intRow);
            }
            }
            finally
            {
                // Runs even when opening or reading fails, so the hidden Excel instance is asked
                // to quit on every path.
                _excelApp.Workbooks.Close();
                _excelApp.Quit();
            }

            return listReturn;
        }
        /// <summary>
        /// column index를 엑셀의 경우 숫자로 표현하는 컬럼의 순번이 아닌 문자열로 표현되는 순번으로 반환합니다. 주의: 순번은 1부터입니다.
        /// </summary>
        /// <param name="colIndex">must 1~</param>
        private string ColumnIndexToColumnLetter(int colIndex)
        {
            // Converts a 1-based index with bijective base 26, where A is 1 and Z is 26, with no
            // zero digit. For 27: mod 0 gives 'A' and div becomes 1, then mod 0 gives 'A', so the
            // result is "AA". For 52: mod 25 gives 'Z' and div becomes 1, so the result is "AZ".
            // An index of 0 or less returns an empty string.
            int div = colIndex;
            string colLetter = string.Empty;
            int mod = 0;

            while (div > 0)
            {
                mod = (div - 1) % 26;
                colLetter = (char)(65 + mod) + colLetter;
                div = (div - mod) / 26;
            }
            return colLetter;
        }
        /// <summary>
        /// Turns a "MM/yyyy" style cell into "yyyyMM01". Only the part lengths are checked, 2 and 4
        /// around a single slash, not whether they are digits.
        /// </summary>
        private string checkIsNextVAT(string _isNextVAT)
        {
            if (_isNextVAT == "")
            {
                return "";
            }

            if (_isNextVAT != ""
                && _isNextVAT.Split('/').Count() == 2
                && _isNextVAT.Split('/')[0].Length == 2
                && _isNextVAT.Split('/')[1].Length == 4
                )
            {
                // For an input "ab/cdef", this returns "cdefab01".
                return _isNextVAT.Split('/')[1] + _isNextVAT.Split('/')[0] + "01";
            }
            else
            {
                // Any other shape returns "error", for example a one-digit month or an extra
                // slash. checkData turns that into the FILE_MANAGER_26 message for the row.
                return "error";
            }
        }
        /// <summary>
        /// 파라미터로 받은 ImportChitInfo를 DB에 Insert한다
        /// </summary>
        private bool insertData(ImportChitInfo info)
        {
            // Saves whatever header, details, descriptions and detail-description table the group
            // carries when the worker reaches it. checkData and checkValidWithChitDetailData fill
            // these fields.
            return saveChitData(info.chit, info.chitDetail, info.chitDescription, info.chitDetailDescriptionHashList);
        }
        /// <summary>
        /// _대변총합계, _차변총합계
        /// </summary>
        public static List<double> getTotalAmount(ImportChitInfo info)
        {
            // Returns two totals, built by the branches below. The first sums the amounts of rows
            // that have a DEBIT account. The second sums the amounts of rows that have a CREDIT
            // account. checkData passes them to checkValidWithGetChitData as the debit and credit
            // amounts.
            double clntBalance = 0;  //_대변총합계
            double ownBalance = 0;  //_차변총합계

            double _debit = 0;  //차변
            foreach (chitDetail_Insert item in info.chitDetail)
            {
                double amount = item.AMOUNT;
                _debit = Common.AsDouble(amount.ToString());
                // A row with both accounts counts in both totals, a one-sided row counts in one,
                // and a row with neither is skipped. For rows (D,C,100), (D,-,30) and (-,C,30),
                // the result is [130, 130].
                if (!Utils.StringUtil.IsNullOrWhiteSpace(item.DEBIT) && !Utils.StringUtil.IsNullOrWhiteSpace(item.CREDIT))
                {
                    clntBalance += _debit;
                    ownBalance += _debit;
                }
                else if (!Utils.StringUtil.IsNullOrWhiteSpace(item.DEBIT) && Utils.StringUtil.IsNullOrWhiteSpace(item.CREDIT))
                    clntBalance += _debit;
                else if (Utils.StringUtil.IsNullOrWhiteSpace(item.DEBIT) && !Utils.StringUtil.IsNullOrWhiteSpace(item.CREDIT))
                    ownBalance += _debit;
            }
            return new List<double>() { clntBalance, ownBalance };
        }
        /// <summary>
        /// 그리드 체크로직
        /// </summary>
        private bool checkData(ImportChitInfo info, Message message, List<ImportChitInfo> list)
        {
            // Checks one group in a fixed order and stops at the first failure: date format,
            // carry-forward month, field lengths, per-detail descriptions and next-VAT text,
            // closed month, chit type, header and balance, detail rows, descriptions, duplicates
            // within the file, and duplicates in the database. Besides validating, it replaces
            // info's header, details and descriptions with the rebuilt versions.
            subItemIndex = 0;
            // A group with no details fails without setting message.Content, so its reported text
            // is whatever Message holds by default.
            if (!(info.chitDetail.Count > 0))
            {
                return false;
            }

            string sMGNMTEXT = string.Empty;
            string sERROR = string.Empty;

            sMGNMTEXT = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD", true);
            if (!IOCommonUtils.IsFormatDateTime(info.chit.CHIT_YMD))
            {
                message.Content = sMGNMTEXT + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_25", true);
                return false;
            }

            // The comparison uses the first six characters of Common.DateTimeToString, read as
            // integers. Because it uses <=, a chit dated in the carry-forward month itself is
            // rejected as well as any earlier month.
            DateTime varCarryForward = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime dtDate = IOCommonUtils.ConvertToDateTime(info.chit.CHIT_YMD);
            if (StringEx.ToInt32(Common.DateTimeToString(dtDate).Substring(0, 6)) <= StringEx.ToInt32(Common.DateTimeToString(varCarryForward).Substring(0, 6)))
            {
                message.Content = sMGNMTEXT + " " + string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_INSERT_FAIL", true), varCarryForward.ToShortDateString());
                return false;
            }

            /// 전표번호
            sMGNMTEXT = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO", true);
            // Each length rule goes through checkValueColumnLength, which returns an empty string
            // when the value fits and an error text otherwise. The limits here are 20 for the chit
            // number, 100 for the payer, 300 for descriptions and 5 for MG_CD.
            sERROR = checkValueColumnLength(sMGNMTEXT, info.chit.CHIT_NO, 20);
            if (sERROR != string.Empty)
            {
                message.Content = sERROR;
                return false;
            }

            //거래처정보
            sMGNMTEXT = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_MIX", true);
            sERROR = checkValueColumnLength(sMGNMTEXT, info.chit.PAYER_INFO, 100);
            if (sERROR != string.Empty)
            {
                message.Content = sERROR;
                return false;
            }

            //사용용도
            string sDescription = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
            // For a language tag not listed, sMGNMTEXT keeps the label from the previous check.
            // For the imported tags VIET, ENG and KOR, a matching case always applies.
            if (info.chitDescription != null && info.chitDescription.Any())
            {
                foreach (chitDescription_Insert detail in info.chitDescription)
                {
                    switch (detail.LANG_TYPE)
                    {
                        case "ENG": sMGNMTEXT = sDescription + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true) + ")";
                            break;

                        case "VIET": sMGNMTEXT = sDescription + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true) + ")";
                            break;

                        case "KOR": sMGNMTEXT = sDescription + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true) + ")";
                            break;

                        case "JAPAN": sMGNMTEXT = sDescription + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblJAPAN", true) + ")";
                            break;

                        case "CHINA": sMGNMTEXT = sDescription + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblCHINA", true) + ")";
                            break;
                    }

                    sERROR = checkValueColumnLength(sMGNMTEXT, detail.DESCRIPTION, 300);

                    if (sERROR != string.Empty)
                    {
                        message.Content = sERROR;
                        return false;
                    }
                }//end foreach
            }

            //적요
            string sDescription2 = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
            // subItemIndex follows i here, so a length or next-VAT failure is reported on that
            // detail's own sheet row. listDescription2 is indexed in step with chitDetail.
            for (int i = 0; i < info.chitDetail.Count; i++)
            {
                subItemIndex = i;
                Description2 description2 = info.listDescription2[i];
                string descriptionContent2 = "";
                for (int j = 0; j < 3; j++)
                {
                    switch (j)
                    {
                        case 0:
                            descriptionContent2 = description2.Des_VIET; 
                            sMGNMTEXT = sDescription2 + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true) + ")";
                            break;
                        case 1:
                            descriptionContent2 = description2.Des_ENG;
                            sMGNMTEXT = sDescription2 + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true) + ")";
                            break;
                        case 2:
                            descriptionContent2 = description2.Des_KOR;
                            sMGNMTEXT = sDescription2 + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true) + ")";
                            break;
                    }
                    sERROR = checkValueColumnLength(sMGNMTEXT, descriptionContent2, 300);
                    if (sERROR != string.Empty)
                    {
                        message.Content = sERROR;
                        return false;
                    }
                }

                sMGNMTEXT = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblManagement_Code", true);
                sERROR = checkValueColumnLength(sMGNMTEXT, info.chitDetail[i].MG_CD, 5);
                if (sERROR != string.Empty)
                {
                    message.Content = sERROR;
                    return false;
                }

                sMGNMTEXT = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IS_NEXTVAT", true);
                if (info.chitDetail[i].IS_NEXTVAT == "error")
                {
                    message.Content = sMGNMTEXT + " " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_26", true);
                    return false;
                }
            }

            // Back to the first row for the chit-level checks that follow. They report against the
            // group's first sheet row.
            subItemIndex = 0;
            /// 전표기준월이 마감되었는지 체크
            DateTime dtMonth = IOCommonUtils.ConvertToDateTime(info.chit.CHIT_YMD);
            // The whole year's closed months are fetched, and a match on close_ymd in yyyyMM form
            // means the chit's month is already closed.
            DataTable dtClose = Common.getClosedMonth(dtMonth.Year.ToString());
            if (dtClose != null && dtClose.Rows.Count > 0 && dtClose.Select(string.Format("close_ymd = '{0}'", dtMonth.ToString("yyyyMM"))).Length > 0)
            {
                message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT", true);
                return false;
            }

            /// 대변총합계, 차변총합계
            List<double> decList = getTotalAmount(info);
            string sERR = string.Empty;
            ///처리타입
            if (0 == info.chit.CHIT_TYPE)
            {
                // A chit type of 0 is rejected before any code is generated.
                message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NEED_CHIT_TYPE", true);
                return false;
            }

            ///입력화면에서 key가 계속 만들어지기 때문에, 헤더정보 체크시에 Key 정보를 새로 만든다.
            ///조회 : 신규(+1)로 처리됨
            ///Key 조회(db)해서, 금액만 인서트한다? ...=> 해도상관없지만, 해당화면의 조회 화면에서 전체데이터를 가지고 오기 때문에 새로 만들도록 한다.
            System.Nullable<chit_Insert> chitResult = checkValidWithGetChitData(sERR, info.chit.CHIT_NO == string.Empty, info.chit.CHIT_NO, (AM_Enums.전표종류)info.chit.CHIT_TYPE,
            decList[0].ToString(), decList[1].ToString(), dtMonth, info.chit.PAYER_INFO, info.cbChitTypeValue, message);

            // An empty sERR passed as the chit code always makes checkValidWithGetChitData
            // generate a new code. An empty chit number asks it to generate the number too. A null
            // result means it has already written the reason into message.
            chit_Insert chitInfo = new chit_Insert();
            if (chitResult.HasValue)
            {
                chitInfo = chitResult.Value;
                info.chit = chitInfo;
                sERR = chitInfo.CHIT_CD;
            }
            else
            {
                return false;
            }
            //datagrid 값 체크
            List<chitDetail_Insert> resultChitDetail = new List<chitDetail_Insert>();
            // From here on, sERR holds the new CHIT_CD, which the detail and description checks
            // stamp onto every row they rebuild.
            bool isValidWithChitDetail = checkValidWithChitDetailData(sERR, dtMonth, (AM_Enums.전표종류)info.chit.CHIT_TYPE, info, message, resultChitDetail);
            if (!isValidWithChitDetail)
            {
                return false;
            }
            // Rebuilt rows replace the sheet rows: real detail codes, rounded amounts and derived
            // VAT fields.
            info.chitDetail = resultChitDetail;
            List<chitDescription_Insert> resultChitDescription = new List<chitDescription_Insert>();
            bool isValidWithChitDescription = checkValidWithChitDescriptionData(sERR, info.chitDescription, message, resultChitDescription);
            if (!isValidWithChitDescription)
            {
                return false;
            }
            info.chitDescription = resultChitDescription;

            // Checks against the other groups in this file.
            if (!checkDuplicateChitNoAndChitYMD(info.chit.CHIT_TYPE, info.chit.CHIT_NO, info.chit.CHIT_YMD, list, message))
            {
                return false;
            }

            // Only rows not marked deleted count as existing. The chit number is escaped because
            // it comes from the sheet. The type is an int, and the date is the yyyyMMdd text built
            // by checkValidWithGetChitData.
            string sql = "select chit_cd from chitinfo where (ISDEL IS NULL OR ISDEL != '1') and chit_type =\'" + chitInfo.CHIT_TYPE + "\' and chit_no=\'" + EscapeSqlValue(chitInfo.CHIT_NO) + "\' and chit_ymd=\'" + chitInfo.CHIT_YMD + "\'";

            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SAME_CHIT_INFO", true);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal.
        /// For example, O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Counts groups with the same type, the same chit number ignoring case, and the same date
        /// text. The list includes the group being checked, which accounts for one match, so a
        /// second match means a duplicate. Groups whose numbers differ only in letter case were not
        /// merged by AddImportChitInfoToList, which compares exactly, so they meet here.
        /// </summary>
        private bool checkDuplicateChitNoAndChitYMD(int chitType, string chitNo, string chitYMD, List<ImportChitInfo> list, Message message)
        {
            if (list != null && list.Any())
            {
                int numDuplicates = 0;
                foreach (ImportChitInfo importChitInfo in list)
                {
                    if (chitType == importChitInfo.chit.CHIT_TYPE
                        && string.Compare(chitNo, importChitInfo.chit.CHIT_NO, true) == 0 //대소문자 무시
                        && string.Compare(chitYMD, importChitInfo.chit.CHIT_YMD) == 0) //대소문자 구별
                    {
                        numDuplicates++;
                    }
                    // Inside the loop so that it can stop at the second match without scanning the
                    // rest.
                    if (numDuplicates >= 2)
                    {
                        //전표번호가 중복입니다
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SAME_CHIT_INFO", true);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Inserts in a fixed order: header, detail rows, chit descriptions, then each detail's
        /// description list. It returns false at the first step that fails, after logging it with
        /// the chit code. Steps that already ran are not undone here.
        /// </summary>
        private bool saveChitData(chit_Insert chit, List<chitDetail_Insert> chitDetail, List<chitDescription_Insert> chitDescription, Hashtable chitDetailDescriptionHashList)
        {
            int preRowidx = 0;
            // Every step uses the insert state, and the same preRowidx of 0 is passed to each list
            // insert.
            AM_Enums.입력상태 eDataState = AM_Enums.입력상태.입력;

            //chit insert
            if (!CommonFunc.InputDataProcess(eDataState, chit))
            {
                Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, chit.CHIT_CD + " Chit Save Error!!!");
                return false;
            }

            //chit Detail Insert
            if (!CommonFunc.InputDataProcess(eDataState, chitDetail, preRowidx))
            {
                Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, chit.CHIT_CD + " Chit Detail Save Error!!!");
                return false;
            }

            //chit Description Insert
            if (!CommonFunc.InputDataProcess(eDataState, chitDescription, preRowidx))
            {
                Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, chit.CHIT_CD + " Chit Description Save Error!!!");
                return false;
            }

            //chit Detail Description Insert
            foreach (DictionaryEntry item in chitDetailDescriptionHashList)
            {
                // Each table value is the three-language list built in
                // checkValidWithChitDetailData for one new detail code. Empty or null lists are
                // skipped.
                List<chitDetailDescription_Insert> listChitDetailDescriptionInsert = (List<chitDetailDescription_Insert>)item.Value;
                if (listChitDetailDescriptionInsert != null && listChitDetailDescriptionInsert.Count > 0)
                {
                    if (!CommonFunc.InputDataProcess(eDataState, listChitDetailDescriptionInsert, preRowidx))
                    {
                        Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, chit.CHIT_CD + " Chit Detail Description2 Save Error!!!");
                        return false;
                    }
                }

            }

            return true;
        }
        /// <summary>
        /// Builds one chit_Delete per chit code, stamped with this machine's address.
        /// </summary>
        private List<chit_Delete> convertToListChitDelete(List<chit_Insert> listChitInsert)
        {
            List<chit_Delete> returnedList = new List<chit_Delete>();

            if (listChitInsert != null && listChitInsert.Any())
            {
                foreach (var chitInsert in listChitInsert)
                {
                    // The address is the second comma-separated field of
                    // Common.NetworkInformation(), so that string must have at least two fields.
                    // checkValidWithGetChitData reads the same field for RECENT_IP.
                    string networkInfo = Common.NetworkInformation();
                    string[] _userNetwrokInfo = networkInfo.Split(',');

                    chit_Delete delete = new chit_Delete
                    {
                        CHIT_CD = chitInsert.CHIT_CD,
                        RECENT_IP = _userNetwrokInfo[1]
                    };
                    returnedList.Add(delete);
                }
            }
            return returnedList;
        }

        /// <summary>
        /// Reports whether a yyyyMM period is closed, using the IsClosed database procedure. A
        /// blank input returns false without a query.
        /// </summary>
        public static bool IsClosed(string YearMonth)
        {
            if (Utils.StringUtil.IsNullOrWhiteSpace(YearMonth))
            {
                return false;
            }

            // Any length other than 6 shows a message box whose example is built from the current
            // year and month, and then returns false. The caller cannot tell this case apart from
            // a month that is open.
            if (!Utils.StringUtil.IsNullOrWhiteSpace(YearMonth) && YearMonth.Length != 6)
            {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show("6자리로 입력하세요!\r\n예) " + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("0#"), "info", MessageBoxExButton.OK);
                return false;
            }

            string sQuery = string.Format("call IsClosed('{0}')", EscapeSqlValue(YearMonth));
            DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sQuery, Net_DB.Net_DB_Company);

            if (dt != null && dt.Rows.Count > 0)
            {
                // Only a first row whose xISCLOSE is exactly "1" counts as closed. No rows, or any
                // other value, means open.
                if ("1" == dt.Rows[0]["xISCLOSE"].ToString())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// DataGrid, ComboBox, textBox is valid data check
        /// </summary>
        /// <param name="_chitCD">전표코드키</param>
        /// <param name="_chitYMD">입력일자</param>
        /// <param name="_chitType">전표구분</param>
        /// <returns>유효성이 있으면 true, 그렇지 않으면 false</returns>
        public bool checkValidWithChitDetailData(string _chitCD, DateTime _chitYMD, AM_Enums.전표종류 _chitType, ImportChitInfo info, Message message, List<chitDetail_Insert> ltResult)
        {
            // Once set, this is never cleared. After the first row with a blank customer or bank
            // that is not required, the MG_CD and department checks below are skipped for that row
            // and every later one in the group.
            bool emptyCustomerBank = false;
            subItemIndex = 0;
            // Rebuilds every detail row into ltResult, stamped with the chit code, after checking
            // accounts, customer, bank, management code and department against master data. It
            // also fills info.chitDetailDescriptionHashList for each new detail code. subItemIndex
            // follows the row being checked.
            if (Utils.StringUtil.IsNullOrWhiteSpace(_chitCD))
            {
                message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("InputChitNo", true);
                return false;
            }

            ///1) debit, credit 체크
            bool credit = false;
            bool debit = false;
            string tmpDEBIT = string.Empty;
            string tmpCREDIT = string.Empty;

            string vat_ymd = "";
            // First pass: checks that accounts are present. tmpDEBIT and tmpCREDIT keep the last
            // non-blank value seen, so for a one-sided row the missing side is judged by an
            // earlier row's account.
            int k = -1;
            foreach (chitDetail_Insert row in info.chitDetail)
            {
                k++;

                subItemIndex = k;
                if (!Utils.StringUtil.IsNullOrWhiteSpace(row.DEBIT))
                {
                    debit = true;
                    tmpDEBIT = row.DEBIT;
                }

                if (!Utils.StringUtil.IsNullOrWhiteSpace(row.CREDIT))
                {
                    credit = true;
                    tmpCREDIT = row.CREDIT;
                }

                // In a 대체전표 chit, a row may lack one side only if a remembered debit or credit
                // account starts with "0". For example, debit "0xx" with a blank credit passes.
                if (_chitType == AM_Enums.전표종류.대체전표) // 대체전표
                {
                    if (!(debit && credit))
                    {
                        if (tmpDEBIT.IndexOf("0") != 0 && tmpCREDIT.IndexOf("0") != 0)
                        {
                            message.Content = "You can enter only one side '0' account in Transfer chit";
                            return false;
                        }
                    }
                }
                else
                {
                    // Every other chit type needs both a debit and a credit account on every row.
                    if (!(debit && credit))
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("InputAccountCode", true);
                        return false;
                    }
                }
                debit = false;
                credit = false;
            }

            // colMax becomes the largest number in the last part of any existing four-part code,
            // and it starts at 1. Imported rows carry "Rand_" codes, so new codes are numbered
            // from 2 upward. For a chit code X, the rows get X-2, X-3 and so on.
            int colMax = 1;
            foreach (chitDetail_Insert row in info.chitDetail)
            {
                string[] arrTmp = row.CHITDETAIL_CD.Split('-');

                if (arrTmp.Length == 4)
                {
                    int arrInt = StringEx.ToInt32(arrTmp[arrTmp.Length - 1]);

                    if (arrInt > colMax)
                    {
                        colMax = arrInt;
                    }
                }
            }

            // Master tables are loaded once per group, so each row is checked in memory with
            // Select. Only the customer and bank requirement checks query the database for every
            // row.
            DataTable dtAccMstGroup = Common.GetAccCDGroup();
            DataTable dtManage = Common.GetManagementGroup();
            DataTable dtCustMst = Common.GetCustomerGroup();
            DataTable dtBankMst = Common.GetBankGroup();

            k = -1;
            foreach (chitDetail_Insert row in info.chitDetail)
            {
                k++;

                subItemIndex = k;
                bool isCheck = false;

                // A foreign amount without a currency type shows a message box and fails without
                // setting message.Content.
                if (string.IsNullOrEmpty(row.FC_TYPE) && row.FC_AMOUNT > 0)
                {

                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SelectCountry", true), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("InternationalCurrencyConversions", true), Utils.MessageBoxExButton.OK);
                    return false;
                }

                //차변
                if (Utils.StringUtil.IsNullOrWhiteSpace(row.DEBIT))
                {
                    // A blank debit is allowed only when a credit is present. The credit branch
                    // checks this through isCheck.
                    isCheck = true;
                }
                else
                {
                    if (dtAccMstGroup.Select(CommonFunc.SearchFormatString(row.DEBIT)).Length == 0)
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NoHaveAccountCode", true) + ":" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEBIT", true);
                        return false;
                    }
                }

                //대변
                if (Utils.StringUtil.IsNullOrWhiteSpace(row.CREDIT))
                {
                    if (isCheck)
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NoHaveAccountCode", true) + ":" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT", true);
                        return false;
                    }
                }
                else
                {
                    if (dtAccMstGroup.Select(CommonFunc.SearchFormatString(row.CREDIT)).Length == 0)
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NoHaveAccountCode", true) + ":" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT", true);
                        return false;
                    }
                }

                //거래처 TEST

                string _sql = @"SELECT COUNT(ACC_CD)ACC_CNT FROM ACCLIST_INFO WHERE ISABLETYPE = '2' AND ISABLEINPUT = '1' AND ACC_CD = '{0}';";
                // Counts whether the debit or credit account is marked in ACCLIST_INFO as needing
                // a customer, using ISABLETYPE '2'. COUNT always returns one row, which is why
                // Rows[0] can be read.
                DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(string.Format(_sql, EscapeSqlValue(row.DEBIT.ToString())), Net_DB.Net_DB_Company);
                DataSet ds2 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(string.Format(_sql, EscapeSqlValue(row.CREDIT.ToString())), Net_DB.Net_DB_Company);
                int dsCnt = 0;
                int ds2Cnt = 0;

                if (ds != null && ds.Tables.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    dsCnt = int.Parse(dr["ACC_CNT"].ToString());
                }
                if (ds2 != null && ds2.Tables.Count > 0)
                {
                    DataRow dr = ds2.Tables[0].Rows[0];
                    ds2Cnt = int.Parse(dr["ACC_CNT"].ToString());
                }

                // When either account needs a customer, the customer code must be filled and must
                // exist in the customer master. Otherwise a given code must still exist, and a
                // blank one sets emptyCustomerBank.
                if (dsCnt != 0 || ds2Cnt != 0)
                {
                    if (Utils.StringUtil.IsNullOrWhiteSpace(row.CUSTOMER_CD))
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("iscustomer", true) + "\r\n" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgSelectCustomer", true);
                        return false;
                    }

                    if (dtCustMst.Select(CommonFunc.SearchFormatString(row.CUSTOMER_CD)).Length <= 0)
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("mngCustomerNoHave", true);
                        return false;
                    }

                }
                else
                {
                    if (Utils.StringUtil.IsNullOrWhiteSpace(row.CUSTOMER_CD))
                    {
                        emptyCustomerBank = true;
                    }
                    else
                    {
                        if (dtCustMst.Select(CommonFunc.SearchFormatString(row.CUSTOMER_CD)).Length <= 0)
                        {
                            message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("mngCustomerNoHave", true);
                            return false;
                        }
                    }
                }

                //거래은행(BANK_CD) 체크
                string _sql2 = @"SELECT COUNT(ACC_CD)ACC_CNT FROM ACCLIST_INFO WHERE ISABLETYPE = '3' AND ISABLEINPUT = '1' AND ACC_CD = '{0}';";
                // Same rule for banks, using accounts marked with ISABLETYPE '3'.
                DataSet validateBank_DS_DEBIT = Utils.BaseSingleton<Net_Procedur>.Instance.execute(string.Format(_sql2, EscapeSqlValue(row.DEBIT.ToString())), Net_DB.Net_DB_Company);
                DataSet validateBank_DS_CREDIT = Utils.BaseSingleton<Net_Procedur>.Instance.execute(string.Format(_sql2, EscapeSqlValue(row.CREDIT.ToString())), Net_DB.Net_DB_Company);
                int validateBank_DS_DEBIT_CNT = 0;
                int validateBank_DS_CREDIT_CNT = 0;

                if (validateBank_DS_DEBIT != null && validateBank_DS_DEBIT.Tables.Count > 0)
                {
                    DataRow dr = validateBank_DS_DEBIT.Tables[0].Rows[0];
                    validateBank_DS_DEBIT_CNT = int.Parse(dr["ACC_CNT"].ToString());
                }
                if (validateBank_DS_CREDIT != null && validateBank_DS_CREDIT.Tables.Count > 0)
                {
                    DataRow dr = validateBank_DS_CREDIT.Tables[0].Rows[0];
                    validateBank_DS_CREDIT_CNT = int.Parse(dr["ACC_CNT"].ToString());
                }

                if (validateBank_DS_DEBIT_CNT != 0 || validateBank_DS_CREDIT_CNT != 0)
                {
                    if (Utils.StringUtil.IsNullOrWhiteSpace(row.BANK_CD))
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("isbank", true) + "\r\n" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgbankselect", true);
                        return false;
                    }

                    if (dtBankMst.Select(CommonFunc.SearchFormatString(row.BANK_CD)).Length <= 0)
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgbankzero", true);
                        return false;
                    }
                }
                else
                {
                    if (Utils.StringUtil.IsNullOrWhiteSpace(row.BANK_CD))
                    {
                        emptyCustomerBank = true;
                    }
                    else
                    {
                        if (dtBankMst.Select(CommonFunc.SearchFormatString(row.BANK_CD)).Length <= 0)
                        {
                            message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgbankzero", true);
                            return false;
                        }
                    }
                }
                // MG_CD must exist when given, and a department is required. Both checks run only
                // while emptyCustomerBank is still false.
                if (!emptyCustomerBank)
                {
                    if (!Utils.StringUtil.IsNullOrWhiteSpace(row.MG_CD))
                    {
                        if (dtManage.Select(CommonFunc.SearchFormatString(row.MG_CD)).Length <= 0)
                        {
                            message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NOT_FOUND", true) + ":" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MG_CD", true);
                            return false;
                        }
                    }
                    if (Utils.StringUtil.IsNullOrWhiteSpace(row.DEPARTMENT_CD))
                    {
                        message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NEED_DEPARTMENT", true);
                        return false;
                    }
                }
                //부가세발급일자
                if (!string.IsNullOrEmpty(row.VAT_YMD))
                {
                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.HINT, string.Format("ChitDetailValidCheck : {0}", row.VAT_YMD));
                    // An 8-character date with a slash is read as dd/MM/yy and rebuilt as
                    // "20"+yy+MM+dd before parsing. For example, "dd/MM/yy" positions 6, 3 and 0
                    // supply year, month and day. Eight characters without a slash are taken as
                    // yyyyMMdd, and other lengths are parsed as they stand.
                    if (row.VAT_YMD.Length == 8)
                    {
                        if (row.VAT_YMD.IndexOf('/') == -1)
                        {
                            // yyyyMMdd 형식일 경우
                            vat_ymd = IOCommonUtils.ConvertToDateTime(row.VAT_YMD).Date.ToString("yyyyMMdd");
                        }
                        else
                        {
                            // dd/MM/yy 형식일 경우
                            vat_ymd = IOCommonUtils.ConvertToDateTime(string.Format("20{0}{1}{2}", row.VAT_YMD.Substring(6, 2), row.VAT_YMD.Substring(3, 2), row.VAT_YMD.Substring(0, 2))).Date.ToString("yyyyMMdd");
                        }
                    }
                    else
                    {
                        vat_ymd = IOCommonUtils.ConvertToDateTime(row.VAT_YMD).Date.ToString("yyyyMMdd");
                    }
                }
                else
                {
                    // A row with no VAT date takes the chit date.
                    vat_ymd = _chitYMD.Date.ToString("yyyyMMdd");
                }

                // tmpCREDIT is reused here to hold the row's final detail code.
                tmpCREDIT = row.CHITDETAIL_CD;

                if (tmpCREDIT.IndexOf("Rand_") > -1)
                {
                    // Placeholder codes get the next sequence number. The same code keys the
                    // detail row and its three-language description list, so the two stay linked
                    // when saved.
                    tmpCREDIT = _chitCD + "-" + (++colMax).ToString();
                    Description2 description2 = info.listDescription2[k];
                    List<chitDetailDescription_Insert> listChitDetailDescriptionInsert = new List<chitDetailDescription_Insert>();

                    //적요2
                    if (!(string.IsNullOrEmpty(description2.Des_VIET) && string.IsNullOrEmpty(description2.Des_ENG) && string.IsNullOrEmpty(description2.Des_KOR)))
                    {
                        // All three languages are written, with DESC_CD 1 to 3, even when only one
                        // has text. Nothing is added if all three are empty.
                        for (int descriptionLanguageIdx = 0; descriptionLanguageIdx < 3; descriptionLanguageIdx++)
                        {
                            chitDetailDescription_Insert chitDetailDescription = new chitDetailDescription_Insert();

                            chitDetailDescription.DESC_CD = descriptionLanguageIdx + 1;
                            chitDetailDescription.CHITDETAIL_CD = tmpCREDIT;

                            switch (descriptionLanguageIdx)
                            {
                                case 0:
                                    chitDetailDescription.LANG_TYPE = "VIET";
                                    chitDetailDescription.DESCRIPTION = description2.Des_VIET;
                                    break;
                                case 1:
                                    chitDetailDescription.LANG_TYPE = "ENG";
                                    chitDetailDescription.DESCRIPTION = description2.Des_ENG;
                                    break;
                                case 2:
                                    chitDetailDescription.LANG_TYPE = "KOR";
                                    chitDetailDescription.DESCRIPTION = description2.Des_KOR;
                                    break;
                                default:
                                    break;
                            }

                            listChitDetailDescriptionInsert.Add(chitDetailDescription);
                        }
                        // Hashtable.Add throws if the key already exists, so this relies on colMax
                        // producing a new code for every row.
                        info.chitDetailDescriptionHashList.Add(tmpCREDIT, listChitDetailDescriptionInsert);
                    }
                }

                double VAT_AMOUNT = 0;
                double VAT_TAXABLE_AMOUNT = 0;
                string VAT_COMPANY_ISSUE = string.Empty;
                string VAT_TAXCD_COMP = string.Empty;
                string VAT_YMD = string.Empty;
                string VAT_ETC = string.Empty;
                if (!string.IsNullOrEmpty(row.VAT_CHIT_NO.Trim()))
                {
                    // A non-zero amount read from the line above becomes VAT_AMOUNT, and this
                    // row's amount becomes the taxable amount. For example, 1000 above and 100
                    // here give 1000 and 100. Otherwise VAT_AMOUNT is this row's own amount and
                    // the taxable amount stays 0. Math.Round rounds halves to even.
                    if (row.VAT_AMOUNT != 0)
                    {
                        VAT_AMOUNT = Math.Round(row.VAT_AMOUNT);
                        VAT_TAXABLE_AMOUNT = Math.Round(row.AMOUNT);
                    }
                    else
                    {
                        VAT_AMOUNT = Math.Round(row.AMOUNT);
                    }

                    // With a customer code, the issuer name and tax code come from the customer
                    // master. Without one, the sheet's values are kept. VAT_ETC records the chit
                    // number.
                    VAT_COMPANY_ISSUE = row.CUSTOMER_CD == "" ? row.VAT_COMPANY_ISSUE : Common.GetCustomerNM(row.CUSTOMER_CD);
                    VAT_TAXCD_COMP = row.CUSTOMER_CD == "" ? row.VAT_TAXCD_COMP : Common.GetCustomerTax(row.CUSTOMER_CD);
                    VAT_YMD = vat_ymd;
                    VAT_ETC = info.chit.CHIT_NO;
                }

                // Only an exact empty FC_TYPE takes this branch, which sets FC_SUM_AMOUNT. A
                // currency type takes the other branch, which sets FC_DATETIME to the chit date
                // instead.
                if (row.FC_TYPE == "")
                {
                    ltResult.Add(new chitDetail_Insert
                    {
                        CHIT_CD = _chitCD,
                        CHIT_YMD = _chitYMD.Date.ToString("yyyyMMdd"),
                        DEPARTMENT_CD = row.DEPARTMENT_CD,
                        CHITDETAIL_CD = tmpCREDIT,
                        DEBIT = row.DEBIT,
                        CREDIT = row.CREDIT,
                        AMOUNT = Math.Round(row.AMOUNT),

                        FC_AMOUNT = row.FC_AMOUNT,
                        FC_SUM_AMOUNT = row.FC_AMOUNT,
                        FC_RATE = row.FC_RATE,
                        FC_BANK_RATE = row.FC_BANK_RATE,
                        FC_TYPE = row.FC_TYPE,

                        BANK_CD = row.BANK_CD,
                        CUSTOMER_CD = row.CUSTOMER_CD,
                        MG_CD = row.MG_CD,
                        VAT_INVOICE_CD = row.VAT_INVOICE_CD,
                        VAT_INVOICE_NM = row.VAT_INVOICE_NM,

                        VAT_CHIT_NO = row.VAT_CHIT_NO,
                        VAT_AMOUNT = VAT_AMOUNT,
                        VAT_TAXABLE_AMOUNT = VAT_TAXABLE_AMOUNT,
                        VAT_YMD = VAT_YMD,

                        VAT_INFO_TYPE = row.VAT_INFO_TYPE,

                        VAT_COMPANY_ISSUE = VAT_COMPANY_ISSUE,
                        VAT_TAXCD_COMP = VAT_TAXCD_COMP,

                        VAT_ETC = VAT_ETC,

                        INVENTORY_YMD = _chitYMD,
                        IS_NEXTVAT = row.IS_NEXTVAT
                    });

                }
                else
                {
                    ltResult.Add(new chitDetail_Insert
                    {
                        CHIT_CD = _chitCD,
                        CHIT_YMD = _chitYMD.Date.ToString("yyyyMMdd"),
                        DEPARTMENT_CD = row.DEPARTMENT_CD,
                        CHITDETAIL_CD = tmpCREDIT,
                        DEBIT = row.DEBIT,
                        CREDIT = row.CREDIT,
                        AMOUNT = Math.Round(row.AMOUNT),

                        FC_AMOUNT = row.FC_AMOUNT,
                        FC_RATE = row.FC_RATE,
                        FC_BANK_RATE = row.FC_BANK_RATE,
                        FC_TYPE = row.FC_TYPE,
                        FC_DATETIME = _chitYMD,

                        BANK_CD = row.BANK_CD,
                        CUSTOMER_CD = row.CUSTOMER_CD,
                        MG_CD = row.MG_CD,
                        VAT_INVOICE_CD = row.VAT_INVOICE_CD,
                        VAT_INVOICE_NM = row.VAT_INVOICE_NM,

                        VAT_CHIT_NO = row.VAT_CHIT_NO,
                        VAT_AMOUNT = VAT_AMOUNT,
                        VAT_TAXABLE_AMOUNT = VAT_TAXABLE_AMOUNT,
                        VAT_YMD = VAT_YMD,

                        VAT_INFO_TYPE = row.VAT_INFO_TYPE,

                        VAT_COMPANY_ISSUE = VAT_COMPANY_ISSUE,
                        VAT_TAXCD_COMP = VAT_TAXCD_COMP,
                        VAT_ETC = VAT_ETC,

                        INVENTORY_YMD = _chitYMD,
                        IS_NEXTVAT = row.IS_NEXTVAT
                    });
                }
            }
            return true;
        }

        /// <summary>
        /// 이미있는 ID검색으로 발생 되지 않도록 체크
        /// </summary>
        private string getRandChitDetailCD(List<chitDetail_Insert> chitDetail)
        {
            // Makes a "Rand_" code from Common.VarUSERSN and a random number, drawing again while
            // it equals a CHITDETAIL_CD in the given list. With a null or empty list, the first
            // value is returned.
            string tmpCREDIT = string.Empty;
            Random rnd1 = new Random();
            int nmb1 = rnd1.Next();
            tmpCREDIT = "Rand_" + Common.VarUSERSN + nmb1;
            bool escape = true;
            while (escape)
            {
                if (chitDetail != null && chitDetail.Any())
                {
                    bool bl = false;
                    foreach (chitDetail_Insert item in chitDetail)
                    {
                        string ckTmpCREDIT = item.CHITDETAIL_CD;
                        if (ckTmpCREDIT == tmpCREDIT)
                        {
                            nmb1 = rnd1.Next();
                            tmpCREDIT = "Rand_" + Common.VarUSERSN + nmb1;
                            bl = true;
                        }
                        if (bl)
                        {
                            escape = true;
                            break;
                        }
                        // This is reached only for items that do not match, so a pass with no
                        // match ends the loop. A match breaks out and scans again with the new
                        // value.
                        escape = false;
                    }
                }
                else
                {
                    escape = false;
                }
            }
            return tmpCREDIT;
        }
        /// <summary>
        /// 사용용도 정보 유효성 체크
        /// </summary>
        /// <param name="_chitCD">전표코드키</param>
        /// <returns>유효성이 있으면 true, 그렇지 않으면 false</returns>
        public bool checkValidWithChitDescriptionData(string _chitCD, List<chitDescription_Insert> listChitDescriptionInsert, Message message, List<chitDescription_Insert> ltResult)
        {
            // Fails only on a blank chit code. Otherwise each description is copied in list order
            // with the chit code, and DESC_CD is renumbered from 1 regardless of language. If only
            // ENG and KOR were given, they become 1 and 2.
            subItemIndex = 0;
            if (Utils.StringUtil.IsNullOrWhiteSpace(_chitCD))
            {
                message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("InputChitNo", true);
                return false;
            }

            int desc_cd = 0;

            for (int i = 0; i < listChitDescriptionInsert.Count; i++)
            {
                chitDescription_Insert chitDescription = new chitDescription_Insert
                {
                    CHIT_CD = _chitCD,
                    DESC_CD = ++desc_cd,
                    DESCRIPTION = listChitDescriptionInsert[i].DESCRIPTION,
                    LANG_TYPE = listChitDescriptionInsert[i].LANG_TYPE
                };

                ltResult.Add(chitDescription);
            }

            return true;
        }
        /// <summary>
        /// 그리드 체크로직
        /// </summary>
        public System.Nullable<chit_Insert> checkValidWithGetChitData(string _chitCD, bool _autoChitNo, string _chitNo, AM_Enums.전표종류 _chitType, string _debitAmount, string _creditAmount,
            DateTime _chitYMD, string sPayer, String cbChitTypeValue, Message message) //chitInfo
        {
            // Builds the chit header. It creates a chit code when none is given and a chit number
            // when asked, and it checks that the two totals balance for the chit type. On failure
            // it returns null and sets message.Content, with subItemIndex reset so the error
            // points at the group's first row.
            subItemIndex = 0;
            double amount = 0;
            ///1) 전표코드키 체크, 없으면 key를 생성한다.
            if (string.Empty == _chitCD)
            {
                // With a cbChitTypeValue, the code comes from Common.GetMAXCode of "type-value".
                // Otherwise it comes from the type alone.
                if (!string.IsNullOrEmpty(cbChitTypeValue))
                {
                    _chitCD = (Utils.StringUtil.IsNullOrWhiteSpace(_chitCD) ? Common.GetMAXCode((((int)_chitType).ToString() + "-" + cbChitTypeValue)) : _chitCD);
                }
                else
                {
                    _chitCD = (Utils.StringUtil.IsNullOrWhiteSpace(_chitCD) ? Common.GetMAXCode(((int)_chitType).ToString()) : _chitCD);
                }
            }

            ///2) 전표번호체크, 전표번호를 자동생성할이면?
            if (_autoChitNo)
            {
                if (!string.IsNullOrEmpty(cbChitTypeValue))
                {
                    // The number is built from the value, the first part of the code, the type and
                    // the fourth part of the code. For code "P0-P1-P2-P3", value V and type 2, it
                    // is "V-P0-2-P3". The code needs at least four dash-separated parts.
                    string[] arrTmp = _chitCD.Split('-');
                    if (arrTmp.Length != 0)
                    {
                        _chitNo = cbChitTypeValue + '-' + arrTmp[0] + '-' + ((int)_chitType).ToString() + '-' + arrTmp[3];
                    }
                }
                else
                {
                    _chitNo = CommonFunc.CreateChitNo(_chitType, _chitCD);
                }
            }

            // The chit number is required, whether it was generated or read from the sheet.
            if (Utils.StringUtil.IsNullOrWhiteSpace(_chitNo))
            {
                message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("InputChitNo", true);
                return null;
            }

            //전표(차변 - 대변 != 0) 체크
            if (_chitType == AM_Enums.전표종류.대체전표)
            {
                // A 대체전표 chit may carry one total only, or equal totals. The chit amount is the
                // non-zero or common total. For example, (0, 500) gives 500, and (300, 500) is
                // rejected.
                if (Common.AsDouble(_debitAmount) == 0 && Common.AsDouble(_creditAmount) > 0)
                    amount = Common.AsDouble(_creditAmount);
                else if (Common.AsDouble(_debitAmount) > 0 && Common.AsDouble(_creditAmount) == 0)
                    amount = Common.AsDouble(_debitAmount);
                else if (Common.AsDouble(_debitAmount) - Common.AsDouble(_creditAmount) == 0)
                    amount = Common.AsDouble(_debitAmount);
                else
                {
                    message.Content = "Amount is must 0 value debit or credit in transfer chit";
                    return null;
                }
            }
            else
            {
                // Other types must balance exactly, and the amount is the debit total.
                if (Common.AsDouble(_debitAmount) - Common.AsDouble(_creditAmount) != 0)
                {
                    message.Content = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_COMPARE_ACC1", true);
                    return null;
                }
                amount = Common.AsDouble(_debitAmount);
            }

            // RECENT_IP is the second comma-separated field of the network information string.
            string networkInfo = Common.NetworkInformation();
            string[] _userNetwrokInfo = networkInfo.Split(',');
            ///3. 실제 insert가 되는 부분      

            return new chit_Insert()
            {
                CHIT_CD = _chitCD,
                CHIT_NO = _chitNo,
                CHIT_TYPE = (int)_chitType,
                CHIT_YMD = _chitYMD.Date.ToString("yyyyMMdd"),
                USERID = Utils.BaseSingleton<Config>.Instance.configData.userID,
                AMOUNT = amount,
                INVENTORY_CHITDETAIL_CD = string.Empty,
                Modify_UserID = Utils.BaseSingleton<Config>.Instance.configData.userID,
                PAYER_INFO = sPayer,
                RECENT_IP = _userNetwrokInfo[1]
            };
        }

        /// <summary>
        /// Returns true when any non-blank string argument starts with one of the base codes. For
        /// base codes {"111","112"}, the account "1121" matches. Arguments that are not strings
        /// turn into null through the as cast.
        /// </summary>
        public bool isMustNeedCode(List<string> _baseCodes, params object[] _acc)
        {
            string mAccCode = string.Empty;
            foreach (var item in _acc)
            {
                if (Utils.StringUtil.IsNullOrWhiteSpace(item as string))
                {
                    continue;
                }

                mAccCode = item as string;
                // Find returns the first base code that prefixes the account. A matching base code
                // that is itself blank does not count as a match.
                if (!Utils.StringUtil.IsNullOrWhiteSpace(_baseCodes.Find(param => mAccCode.IndexOf(param) == 0)))
                    return true;
            }

            return false;
        }

        private void showMessageCheckImportValueWithSubItem(MemoEdit memoEditWindowStatus, List<KeyValuePair<int, CheckMessage>> listError)
        {
            memoEditWindowStatus.Text += "There are some invalid values in excel file: \r\n";

            foreach (var error in listError)
            {
                string errorMessage = "Row ";
                // Prints the sheet row that CheckMessage holds, which checkListImport built from
                // listExcelRows, followed by the message. One line is written for each failing
                // group.
                errorMessage += error.Value.subItemIndex;
                errorMessage += ": ";
                errorMessage += error.Value.Content;
                memoEditWindowStatus.Text += errorMessage + "\r\n";
            }
        }
    }
}
