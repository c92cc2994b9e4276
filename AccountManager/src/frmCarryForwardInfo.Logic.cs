/*
 * Saves opening balances for one account row of the form's account grid (grdView), using the
 * amounts entered in the second grid (gridView1 over gridControl1's DataTable). insertData checks
 * the row's ISABLEINPUT flag, asks the user to confirm, and calls checkData to reject rows whose
 * ISABLETYPE is NONE. It then branches on the input type, clears the stored records of that type
 * for the account with deleteData, and writes new ones through the Net_PcsOpeningBalance
 * procedure. Separate helpers delete a month's closing flags and chit rows with logging, list the
 * yyyyMM months between two dates, and count rows in log_data_input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using AM_Net_Manager;
using HideableGroupRowFooters;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;

namespace AccountManager
{
    public partial class frmCarryForwardInfo : XtraForm
    {
        #region Method
        /// <summary>
        /// データを保存する
        /// </summary>
        private Boolean insertData(int index)
        {
            // A row with ISABLEINPUT of "0" cannot be saved, so the method returns false at once,
            // with no prompt and no wait form. Otherwise the steps are: confirmation prompt, wait
            // form, checkData, delete the old records, insert the new ones, and return true only
            // when those writes finish without an exception.
            var isable = "0" != grdView.GetRowCellValue(index, "ISABLEINPUT").ToString();

            if (!isable)
            {
                return false;
            }

            //show dialog confirm save
            var question = LanguageManager.Instance.getLanguage("Msg_Question_Save", true);

            // Any answer other than Yes cancels the save and returns false before the wait form
            // opens, so nothing is deleted or written.
            if (Ne_MessageBox.Instance.show(question, "Question", MessageBoxExButton.YesNo) != MessageBoxExResult.Yes)
            {
                return false;
            }

            // The wait form is shown before the try block, and the finally block closes it on
            // every path after this point, including the error path.
            Common.ShowWaitForm(this);

            try
            {
                //check data before insert
                if (checkData(index) == true)
                {
                    // ISABLETYPE is read again here, after checkData has ruled out NONE. Only the
                    // four cases below write anything. Any other value leaves the switch untouched
                    // and still returns true.
                    string strAccCd = grdView.GetRowCellValue(index, "ACC_CD").ToString();
                    var inputType = StringEx.ToInt32(grdView.GetRowCellValue(index, "ISABLETYPE").ToString());
                    switch ((OpeningInputType)inputType)
                    {
                        case OpeningInputType.LAW_CLOSE:
                            {
                                // The old LAW_CLOSE record for this account is deleted before the
                                // new one is inserted, keyed by the global decision value. The
                                // other cases pass an empty string at this position. Every path
                                // that reaches this case, including the goto from CLIENT_CLOSE,
                                // uses this keyed delete.
                                deleteData(code.balance, OpeningInputType.LAW_CLOSE, strAccCd, GlobalData.Instance.data.decision);

                                // Only row 0 of gridView1 is read, so this case stores one summary
                                // record for the account, not one record per grid row.
                                double debitData = StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT").ToString());
                                double creditData = StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT").ToString());
                                // Only when the configured company code is "2076" are the amounts
                                // taken from the VND-converted columns, as the USD and EUR parts
                                // added together. For example, DEBIT_USD_VND 100 and DEBIT_EUR_VND
                                // 50 give a debitData of 150.
                                if (Config.Instance.configData.companyCD == "2076")
                                {
                                    debitData = StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_USD_VND").ToString());
                                    creditData = StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_USD_VND").ToString());

                                    debitData += StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_EUR_VND").ToString());
                                    creditData += StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_EUR_VND").ToString());

                                    // If haveFCNumberGridView1 reports false for row 0, the summed
                                    // values are dropped and the plain DEBIT and CREDIT columns
                                    // are used again. Every other company code uses DEBIT and
                                    // CREDIT directly.
                                    if (!haveFCNumberGridView1(0))
                                    {
                                        debitData = StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT").ToString());
                                        creditData = StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT").ToString());
                                    }
                                }

                                // Parameter order matters to the procedure. It is company,
                                // language, the constant 1, input type, account, debit, credit,
                                // user, then a detail key (the decision here), then eight debit
                                // currency columns and eight credit currency columns in the same
                                // currency order. That makes 25 values in all.
                                Net_Procedur.Instance.executeTable(Net_Define.Net_PcsOpeningBalance, Net_DB.Net_DB_Company
                                , new object[] {
                                                    Config.Instance.configData.companyCD
                                                    , Config.Instance.configData.languages
                                                    , 1
                                                    , (int)OpeningInputType.LAW_CLOSE
                                                    , strAccCd
                                                    , debitData
                                                    , creditData
                                                    , Config.Instance.configData.userID

                                                    , GlobalData.Instance.data.decision
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_USD_VND").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_USD").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_KRW").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_EUR_VND").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_EUR").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_HKD").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_JPY").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "DEBIT_SGD").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_USD_VND").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_USD").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_KRW").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_EUR_VND").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_EUR").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_HKD").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_JPY").ToString())
                                                    , StringEx.ToDouble(gridView1.GetRowCellValue(0, "CREDIT_SGD").ToString())
                                                });
                                // break leaves the switch, and the method then returns true.
                                break;
                            }
                        case OpeningInputType.CLIENT_CLOSE:
                            {
                                // Accounts whose code starts with "133" or "3331" (IndexOf equal
                                // to 0 means a prefix match) are stored as a single LAW_CLOSE
                                // summary record instead of per-customer rows. goto case jumps
                                // into that branch, so its delete, its row-0 read and its decision
                                // key all apply.
                                if (strAccCd.IndexOf("133") == 0 || strAccCd.IndexOf("3331") == 0)
                                {
                                    goto case OpeningInputType.LAW_CLOSE;
                                }

                                // Only rows with at least one non-zero amount are stored, so empty
                                // customer lines never produce a record. DEBIT_SGD and CREDIT_SGD
                                // are part of this filter too, so a row with only an SGD amount is
                                // kept.
                                DataRow[] allGridViewData = (gridControl1.DataSource as DataTable).Select("DEBIT_USD_VND <> 0 OR CREDIT_USD_VND <> 0 OR DEBIT_EUR_VND <> 0 OR CREDIT_EUR_VND <> 0 OR DEBIT <> 0 OR CREDIT <> 0 OR DEBIT_USD <> 0 OR DEBIT_KRW <> 0 OR DEBIT_EUR <> 0 OR DEBIT_HKD <> 0 OR DEBIT_JPY <> 0 OR DEBIT_SGD <> 0 OR CREDIT_USD <> 0 OR CREDIT_KRW <> 0 OR CREDIT_EUR <> 0 OR CREDIT_HKD <> 0 OR CREDIT_JPY <> 0 OR CREDIT_SGD <> 0");

                                // All CLIENT_CLOSE records for the account are removed, and only
                                // the non-zero rows selected above are inserted again. A customer
                                // line cleared to zero in the grid therefore disappears from
                                // storage. The selection runs on the in-memory table, so placing
                                // it before the delete does not change the result.
                                deleteData(code.balance, OpeningInputType.CLIENT_CLOSE, strAccCd, "");

                                foreach (DataRow dr in allGridViewData)
                                {
                                    // The DataRow is indexed by the grid column's AbsoluteIndex.
                                    // This relies on gridView1's columns matching the DataTable's
                                    // columns by position. The currency values further down are
                                    // read by column name instead.
                                    double debitData = StringEx.ToDouble(dr[gridView1.Columns["DEBIT"].AbsoluteIndex].ToString());
                                    double creditData = StringEx.ToDouble(dr[gridView1.Columns["CREDIT"].AbsoluteIndex].ToString());
                                    // Same company "2076" rule as in LAW_CLOSE, applied to each
                                    // selected row. The USD_VND and EUR_VND amounts are summed, or
                                    // the code falls back to DEBIT and CREDIT when
                                    // haveFCNumberGridView1 reports false for this DataRow.
                                    if (Config.Instance.configData.companyCD == "2076")
                                    {
                                        debitData = StringEx.ToDouble(dr[gridView1.Columns["DEBIT_USD_VND"].AbsoluteIndex].ToString());
                                        creditData = StringEx.ToDouble(dr[gridView1.Columns["CREDIT_USD_VND"].AbsoluteIndex].ToString());

                                        debitData += StringEx.ToDouble(dr[gridView1.Columns["DEBIT_EUR_VND"].AbsoluteIndex].ToString());
                                        creditData += StringEx.ToDouble(dr[gridView1.Columns["CREDIT_EUR_VND"].AbsoluteIndex].ToString());

                                        // This overload takes the DataRow itself, because the
                                        // selected rows have no grid row handle.
                                        if (!haveFCNumberGridView1(dr))
                                        {
                                            debitData = StringEx.ToDouble(dr[gridView1.Columns["DEBIT"].AbsoluteIndex].ToString());
                                            creditData = StringEx.ToDouble(dr[gridView1.Columns["CREDIT"].AbsoluteIndex].ToString());
                                        }
                                    }

                                    // The parameter layout is the same as LAW_CLOSE, except that
                                    // the detail key is the row's CUSTOMER_CD, so one record is
                                    // written per customer with a non-zero amount.
                                    Net_Procedur.Instance.executeTable(Net_Define.Net_PcsOpeningBalance, Net_DB.Net_DB_Company
                                        , new object[] {
                                            Config.Instance.configData.companyCD
                                                                   , Config.Instance.configData.languages
                                                                   , 1
                                                                   , (int)OpeningInputType.CLIENT_CLOSE
                                                                   , strAccCd
                                                                   , debitData
                                                                   , creditData
                                                                   , Config.Instance.configData.userID
                                                                   , dr[gridView1.Columns["CUSTOMER_CD"].AbsoluteIndex].ToString()
                                                                   , StringEx.ToDouble(dr["DEBIT_USD_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_USD"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_KRW"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_EUR_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_EUR"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_HKD"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_JPY"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_SGD"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_USD_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_USD"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_KRW"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_EUR_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_EUR"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_HKD"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_JPY"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_SGD"].ToString())
                                        });
                                }

                                // Reached after every selected customer row has been written. If
                                // no row was selected, only the delete has taken effect.
                                break;
                            }
                        case OpeningInputType.DEPARTMENT_CLOSE:
                            {
                                // This uses the same non-zero filter as the client case. Rows with
                                // only SGD amounts are selected too.
                                DataRow[] allGridViewData = (gridControl1.DataSource as DataTable).Select("DEBIT_USD_VND <> 0 OR CREDIT_USD_VND <> 0 OR DEBIT_EUR_VND <> 0 OR CREDIT_EUR_VND <> 0 OR DEBIT <> 0 OR CREDIT <> 0 OR DEBIT_USD <> 0 OR DEBIT_KRW <> 0 OR DEBIT_EUR <> 0 OR DEBIT_HKD <> 0 OR DEBIT_JPY <> 0 OR DEBIT_SGD <> 0 OR CREDIT_USD <> 0 OR CREDIT_KRW <> 0 OR CREDIT_EUR <> 0 OR CREDIT_HKD <> 0 OR CREDIT_JPY <> 0 OR CREDIT_SGD <> 0");

                                // The department records of this account are cleared before the
                                // non-zero rows are inserted again, with the same replace-all
                                // behaviour as the client case.
                                deleteData(code.balance, OpeningInputType.DEPARTMENT_CLOSE, strAccCd, "");

                                foreach (DataRow dr in allGridViewData)
                                {
                                    // Base amounts are read by AbsoluteIndex, so the same
                                    // column-order rule applies here.
                                    double debitData = StringEx.ToDouble(dr[gridView1.Columns["DEBIT"].AbsoluteIndex].ToString());
                                    double creditData = StringEx.ToDouble(dr[gridView1.Columns["CREDIT"].AbsoluteIndex].ToString());
                                    // Same company "2076" summing of the VND-converted columns,
                                    // with the fallback to DEBIT and CREDIT when
                                    // haveFCNumberGridView1 reports false.
                                    if (Config.Instance.configData.companyCD == "2076")
                                    {
                                        debitData = StringEx.ToDouble(dr[gridView1.Columns["DEBIT_USD_VND"].AbsoluteIndex].ToString());
                                        creditData = StringEx.ToDouble(dr[gridView1.Columns["CREDIT_USD_VND"].AbsoluteIndex].ToString());

                                        debitData += StringEx.ToDouble(dr[gridView1.Columns["DEBIT_EUR_VND"].AbsoluteIndex].ToString());
                                        creditData += StringEx.ToDouble(dr[gridView1.Columns["CREDIT_EUR_VND"].AbsoluteIndex].ToString());

                                        if (!haveFCNumberGridView1(dr))
                                        {
                                            debitData = StringEx.ToDouble(dr[gridView1.Columns["DEBIT"].AbsoluteIndex].ToString());
                                            creditData = StringEx.ToDouble(dr[gridView1.Columns["CREDIT"].AbsoluteIndex].ToString());
                                        }
                                    }

                                    // The detail key is DEPARTMENT_CD, and the remaining 24 values
                                    // follow the shared order.
                                    Net_Procedur.Instance.executeTable(Net_Define.Net_PcsOpeningBalance, Net_DB.Net_DB_Company
                                        , new object[] {
                                                                     Config.Instance.configData.companyCD
                                                                   , Config.Instance.configData.languages
                                                                   , 1
                                                                   , (int)OpeningInputType.DEPARTMENT_CLOSE
                                                                   , strAccCd
                                                                   , debitData
                                                                   , creditData
                                                                   , Config.Instance.configData.userID
                                                                   , dr[gridView1.Columns["DEPARTMENT_CD"].AbsoluteIndex].ToString()
                                                                   , StringEx.ToDouble(dr["DEBIT_USD_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_USD"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_KRW"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_EUR_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_EUR"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_HKD"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_JPY"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_SGD"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_USD_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_USD"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_KRW"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_EUR_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_EUR"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_HKD"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_JPY"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_SGD"].ToString())
                                        });
                                }
                                // Leaves the switch once every selected department row has been
                                // written.
                                break;
                            }
                        case OpeningInputType.BANK_CLOSE:
                            {
                                // This uses the same non-zero filter as the client case. Rows with
                                // only SGD amounts are selected too.
                                DataRow[] allGridViewData = (gridControl1.DataSource as DataTable).Select("DEBIT_USD_VND <> 0 OR CREDIT_USD_VND <> 0 OR DEBIT_EUR_VND <> 0 OR CREDIT_EUR_VND <> 0 OR DEBIT <> 0 OR CREDIT <> 0 OR DEBIT_USD <> 0 OR DEBIT_KRW <> 0 OR DEBIT_EUR <> 0 OR DEBIT_HKD <> 0 OR DEBIT_JPY <> 0 OR DEBIT_SGD <> 0 OR CREDIT_USD <> 0 OR CREDIT_KRW <> 0 OR CREDIT_EUR <> 0 OR CREDIT_HKD <> 0 OR CREDIT_JPY <> 0 OR CREDIT_SGD <> 0");

                                // The bank records of this account are cleared first, then each
                                // non-zero row is inserted, as in the client and department cases.
                                deleteData(code.balance, OpeningInputType.BANK_CLOSE, strAccCd, "");

                                foreach (DataRow dr in allGridViewData)
                                {
                                    // Base amounts are read by AbsoluteIndex, so the same
                                    // column-order rule applies here.
                                    double debitData = StringEx.ToDouble(dr[gridView1.Columns["DEBIT"].AbsoluteIndex].ToString());
                                    double creditData = StringEx.ToDouble(dr[gridView1.Columns["CREDIT"].AbsoluteIndex].ToString());
                                    // Same company "2076" rule: the USD_VND and EUR_VND amounts
                                    // are summed unless haveFCNumberGridView1 reports false for
                                    // this row.
                                    if (Config.Instance.configData.companyCD == "2076")
                                    {
                                        debitData = StringEx.ToDouble(dr[gridView1.Columns["DEBIT_USD_VND"].AbsoluteIndex].ToString());
                                        creditData = StringEx.ToDouble(dr[gridView1.Columns["CREDIT_USD_VND"].AbsoluteIndex].ToString());

                                        debitData += StringEx.ToDouble(dr[gridView1.Columns["DEBIT_EUR_VND"].AbsoluteIndex].ToString());
                                        creditData += StringEx.ToDouble(dr[gridView1.Columns["CREDIT_EUR_VND"].AbsoluteIndex].ToString());

                                        if (!haveFCNumberGridView1(dr))
                                        {
                                            debitData = StringEx.ToDouble(dr[gridView1.Columns["DEBIT"].AbsoluteIndex].ToString());
                                            creditData = StringEx.ToDouble(dr[gridView1.Columns["CREDIT"].AbsoluteIndex].ToString());
                                        }
                                    }

                                    // The detail key is BANK_CD, and the remaining values follow
                                    // the same 25-value layout as the other cases.
                                    Net_Procedur.Instance.executeTable(Net_Define.Net_PcsOpeningBalance, Net_DB.Net_DB_Company
                                        , new object[] {
                                                                     Config.Instance.configData.companyCD
                                                                   , Config.Instance.configData.languages
                                                                   , 1
                                                                   , (int)OpeningInputType.BANK_CLOSE
                                                                   , strAccCd
                                                                   , debitData
                                                                   , creditData
                                                                   , Config.Instance.configData.userID
                                                                   , dr[gridView1.Columns["BANK_CD"].AbsoluteIndex].ToString()
                                                                   , StringEx.ToDouble(dr["DEBIT_USD_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_USD"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_KRW"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_EUR_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_EUR"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_HKD"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_JPY"].ToString())
                                                                   , StringEx.ToDouble(dr["DEBIT_SGD"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_USD_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_USD"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_KRW"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_EUR_VND"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_EUR"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_HKD"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_JPY"].ToString())
                                                                   , StringEx.ToDouble(dr["CREDIT_SGD"].ToString())
                                        });
                                }
                                break;
                            } 
                    }
                    // true means the switch ran to completion without an exception. It does not
                    // mean that any record was inserted.
                    return true;
                }
            }
            catch (Exception exd)
            {
                // Any exception from reading the grids or from the database calls is shown to the
                // user and swallowed, and the method returns false. Any delete or insert already
                // executed before the failure has been issued.
                Ne_MessageBox.Instance.show(exd.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            // Reached when checkData rejects the row or when an exception was caught.
            return false;
        }

        //数据检查
        private Boolean checkData(int index)
        {
            // Returns false only when the row's ISABLETYPE converts to OpeningInputType.NONE.
            // Every other value passes, including values that insertData's switch does not handle.
            OpeningInputType inputType = (OpeningInputType)StringEx.ToInt32(grdView.GetRowCellValue(index, "ISABLETYPE").ToString());

            if (OpeningInputType.NONE == inputType)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes one month's closing flags and its chit rows whose input_type is '1'. After each
        /// delete it issues a setLogDataInput call that carries the delete statement's text and the
        /// code '3'.
        /// </summary>
        private void setClosingData(string _date)
        {
            // Every non-digit character is removed, and null becomes an empty string. For example,
            // "2024/03" becomes "202403". Only digits are then formatted into the SQL text below.
            _date = new string((_date ?? string.Empty).Where(char.IsDigit).ToArray());

            //close day flags clear
            string sqlClosingData = string.Format("delete from closingmonth_detail where close_ymd = '{0}'", _date);
            // Matches close_ymd against the whole digit string, so _date must use the same format
            // as that column. The delete runs first, and the log call that follows records its
            // text.
            Net_Procedur.Instance.execute(sqlClosingData, Net_DB.Net_DB_Company);
            //logging
            sqlClosingData = "call setLogDataInput(" + "\"" + sqlClosingData + "\"" + ",'3')";
            // The delete statement is wrapped in double quotes as the first argument, so its
            // single-quoted date literal stays inside the quotes. The variable is overwritten here
            // and then reused for the next statement.
            Net_Procedur.Instance.execute(sqlClosingData, Net_DB.Net_DB_Company);

            //delete chitinfo
            sqlClosingData = string.Format("delete from chitinfo where chit_ymd between '{0}01' and '{0}31' and input_type = '1'", _date);
            // Appending 01 and 31 to a yyyyMM value, for example 20240301 to 20240331, covers
            // every day of that month when chit_ymd is compared as text in the same format.
            Net_Procedur.Instance.execute(sqlClosingData, Net_DB.Net_DB_Company);
            //logging
            sqlClosingData = "call setLogDataInput(" + "\"" + sqlClosingData + "\"" + ",'3')";
            // Logs the chit delete the same way, using the code '3'.
            Net_Procedur.Instance.execute(sqlClosingData, Net_DB.Net_DB_Company);
        }

        /// <summary>
        /// Lists every month from beforeDate to nowDate inclusive as yyyyMM strings. Both inputs
        /// must start with four year digits and two month digits, or Substring and int.Parse throw.
        /// </summary>
        private List<string> getMonths(string beforeDate, string nowDate)
        {
            List<string> months = new List<string>();

            //get year data
            int beforeYear = int.Parse(beforeDate.Substring(0, 4));
            // The year is read from the first four characters and the month from the next two.
            int nowYear = int.Parse(nowDate.Substring(0, 4));

            //get month data
            int beforeMonth = int.Parse(beforeDate.Substring(4, 2));
            int nowMonth = int.Parse(nowDate.Substring(4, 2));

            //in duration
            int duration = (nowYear - beforeYear) * 12 + nowMonth - beforeMonth + 1;

            // duration counts the months inclusively. For example, "202311" to "202402" gives
            // (2024-2023)*12 + 2 - 11 + 1 = 4, and the same month gives 1. If beforeDate is later
            // than nowDate, duration is zero or negative and the method returns an empty list.
            if (duration > 0)
            {
                //initialization variable for calculator
                int tmpMonth = beforeMonth;
                // The year and month cursors start at beforeDate's month, and the loop advances
                // them one month per step.
                int tmpYear = beforeYear;

                //create months 
                for (int durationIndex = 0; durationIndex < duration; durationIndex++)
                {
                    // The first step keeps the start month, and each later step moves one month
                    // forward.
                    if (durationIndex > 0)
                        tmpMonth += 1;

                    // Month 13 rolls over to January of the next year. For example, 202312 is
                    // followed by 202401.
                    if (tmpMonth > 12)
                    {
                        tmpYear += 1;
                        tmpMonth = 1;
                    }

                    // tmpYear is an int, so the + concatenates it with the two-digit month string.
                    // 2024 and "02" give "202402".
                    months.Add(tmpYear + tmpMonth.ToString().PadLeft(2, '0'));
                }
            }

            // The list is in ascending order and has exactly duration entries, or none when
            // duration is not positive.
            return months;
        }

        /// <summary>
        /// Returns the number of rows counted by COUNT(INPUT_LOG_CD) in log_data_input, not the
        /// largest code value.
        /// </summary>
        private int getLogDataInputMax()
        {
            int max = 0;
            string sqlSelect = "select count(INPUT_LOG_CD) as Count from log_data_input";
            DataSet ds = Net_Procedur.Instance.execute(sqlSelect, Net_DB.Net_DB_Company);
            
            // A null DataSet, no table or no row all leave the result at 0.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The Count alias from the query is read as text and converted through
                // StringEx.ToInt32.
                max = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }

            return max;
        }
        #endregion
    }
}
