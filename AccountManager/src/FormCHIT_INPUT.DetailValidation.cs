/*
 * Validates the chit detail grid's DataTable and turns its non-deleted rows into chitDetail_Insert
 * records, throwing a localized Exception on the first bad value. Rows keyed by temporary "Rand_"
 * codes, the form that getRandChitDetailCD produces, get permanent codes built from the chit code
 * and a running number. The same rename is carried into the form-level description, fixed-asset
 * and inventory hashtables, into listDetail_COGS and into any record already built that points at
 * the old key. Foreign-currency movement entries are rebuilt into currencyDataHashList on each
 * validation call. checkValidHaveMustNeedIteminChitDetail is a true/false check of required
 * accounts and amounts, and checkValidWithChitDescriptionData numbers the chit's description
 * lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static AccountManager.AM_Enums;
using System.Collections;

using Utils;

using AccountManager.Class;

namespace AccountManager
{
    public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm
    {
        #region 전표 상세내역 입력
        /// <summary>
        /// 전표디테일 작성된 값 체크 
        /// </summary>
        public List<chitDetail_Insert> checkValidWithChitDetailData(string _chitCD, DateTime _chitYMD, AM_Enums.전표종류 _chitType, DataTable _dtChitDetail)
        {
            // One record per non-deleted row, in table order. An exception can leave the
            // form-level hashtables and currencyDataHashList already cleared or partly re-keyed,
            // because those changes are made row by row before the throw.
            List<chitDetail_Insert> ret = new List<chitDetail_Insert>();
            // A blank chit code is rejected before any row is read.
            if (StringUtil.IsNullOrWhiteSpace(_chitCD))
                throw new Exception(LanguageManager.Instance.getLanguage("InputChitNo"));

            // Per-row flags for a non-empty DEBIT and CREDIT, reset at the end of each pass of the
            // first loop.
            bool 차변 = false;
            bool 대변 = false;

            // These keep the last non-empty DEBIT and CREDIT seen in any earlier row, because they
            // are not reset per row.
            string strDebit = string.Empty;
            string strCredit = string.Empty;

            string vatYmd = "";

            // First pass checks only which sides are filled. For transfer and exchange-rate chits
            // a one-sided row passes when the retained debit or credit code starts with '0'. For
            // other chit types both sides are required.
            foreach(DataRow dr in _dtChitDetail.Rows)
            {
                if(dr.RowState == DataRowState.Deleted) continue;

                if(!StringUtil.IsNullOrWhiteSpace(dr["DEBIT"] as string))
                {
                    차변 = true;
                    strDebit = dr["DEBIT"] as string;
                }

                if(!StringUtil.IsNullOrWhiteSpace(dr["CREDIT"] as string))
                {
                    대변 = true;
                    strCredit = dr["CREDIT"] as string;
                }

                if(_chitType == AM_Enums.전표종류.대체전표 || _chitType == AM_Enums.전표종류.환율산정)
                {
                    if(!대변 || !차변)
                    {
                        // IndexOf('0') != 0 means "does not start with '0'". An empty string gives
                        // -1, so it also counts as not starting with '0'. Example: DEBIT "0xx"
                        // with CREDIT blank passes, while DEBIT "5xx" with CREDIT blank throws
                        // unless an earlier row left a '0' code in strCredit.
                        if(strDebit.IndexOf('0') != 0 && strCredit.IndexOf('0') != 0)
                            throw new Exception("You can enter only one side '0' account in Transfer chit");
                    }
                }
                else
                {
                    if(!대변 || !차변)
                    {
                        throw new Exception(LanguageManager.Instance.getLanguage("InputAccountCode"));
                    }
                }

                대변 = false;
                차변 = false;
            }

            // Second pass finds the highest running number among permanent codes, so new numbers
            // continue after it. Only codes with at least four '-'-separated parts count. The last
            // part is split on '_' so that "..-7_FC" contributes 7. "Rand_" codes have no '-' and
            // are ignored. Starting at 1 makes the first new number at least 2.
            int nCHITDETAIL_CD_MAX = 1;
            // Maps an "_FC" row's old key to the new key chosen when its parent row was renamed
            // earlier in the third loop.
            Dictionary<string, string> renamedFCKeys = new Dictionary<string, string>();
            foreach(DataRow dr in _dtChitDetail.Rows)
            {
                if(dr.RowState == DataRowState.Deleted) continue;

                string CHITDETAIL_CD = dr["CHITDETAIL_CD"].ToString();
                string[] temp = CHITDETAIL_CD.Split('-');
                string[] temp1 = temp[temp.Length - 1].Split('_');

                if(temp.Length >= 4)
                {
                    int num = StringEx.ToInt32(temp1[0]);
                    if(num > nCHITDETAIL_CD_MAX) { nCHITDETAIL_CD_MAX = num; }
                }

            }

            // Lookup tables are loaded once per call and searched with DataTable.Select using a
            // filter built by SearchFormatString.
            DataTable accCDGroup       = Common.GetAccCDGroup();
            DataTable managementGroup  = Common.GetManagementGroup();
            DataTable customerGroup    = Common.GetCustomerGroup();
            DataTable bankGroup        = Common.GetBankGroup();

            // Counts of ACCLIST_INFO matches for the row's DEBIT and CREDIT codes, shared by the
            // CUSTOMER_CD and BANK_CD checks.
            int 異客D = 0;
            int 異客C = 0;

            // Currency entries are rebuilt from scratch on every call, so entries for removed rows
            // do not survive.
            currencyDataHashList.Clear();

            // Third pass validates each column, derives the permanent key, re-keys linked state,
            // and builds the record and its currency entries.
            foreach(DataRow dr in _dtChitDetail.Rows)
            {
                if(dr.RowState == DataRowState.Deleted) continue;
                // Set when DEBIT is blank, so that a blank CREDIT on the same row then throws.
                // This works only when the DEBIT column comes before CREDIT in the table's column
                // order.
                bool 계정코드체크 = false;

                foreach(DataColumn item in _dtChitDetail.Columns)
                {
                    // The "as string" cast yields null for DBNull and for non-string column types,
                    // so null-guarded checks below are skipped for those values.
                    string value = dr[item] as string;

                    switch(item.ColumnName)
                    {
                        case "DEBIT":
                            if(StringUtil.IsNullOrWhiteSpace(value))
                            {
                                계정코드체크 = true;
                            }
                            else
                            {
                                // Select returns no rows when the code is absent from the account
                                // code group, which is treated as an unknown account.
                                if(accCDGroup.Select(CommonFunc.SearchFormatString(value)).Length <= 0)
                                {
                                    throw new Exception(LanguageManager.Instance.getLanguage("NoHaveAccountCode") + ":" + LanguageManager.Instance.getLanguage("DEBIT"));
                                }
                            }
                            // This compares the form field chitType, not the _chitType parameter.
                            if(chitType == AM_Enums.전표종류.출금전표 && value.Equals("1111"))
                            {
                                throw new Exception(LanguageManager.Instance.getLanguage("MSG_WRONG_CHITTYPE"));
                            }
                            break;

                        case "CREDIT":
                            if(StringUtil.IsNullOrWhiteSpace(value))
                            {
                                if(계정코드체크)
                                {
                                    throw new Exception(LanguageManager.Instance.getLanguage("NoHaveAccountCode") + ":" + LanguageManager.Instance.getLanguage("CREDIT"));
                                }
                            }
                            else
                            {
                                if(accCDGroup.Select(CommonFunc.SearchFormatString(value)).Length <= 0)
                                {
                                    throw new Exception(LanguageManager.Instance.getLanguage("NoHaveAccountCode") + ":" + LanguageManager.Instance.getLanguage("CREDIT"));
                                }
                            }
                            if(chitType == AM_Enums.전표종류.입금전표 && value.Equals("1111"))
                            {
                                throw new Exception(LanguageManager.Instance.getLanguage("MSG_WRONG_CHITTYPE"));
                            }
                            break;

                        // Numeric columns are checked only when they hold a string, and that
                        // string must pass IsDouble. The message always names AMOUNT, whichever
                        // column failed.
                        case "FC_AMOUNT":
                        case "AMOUNT":
                        case "FC_RATE":
                        case "VAT_AMOUNT":
                        case "VAT_TAXABLE_AMOUNT":
                            if(value != null)
                            {
                                if(!value.IsDouble())
                                {
                                    throw new Exception(LanguageManager.Instance.getLanguage("MsgOnlyNumber") + ":" + LanguageManager.Instance.getLanguage("AMOUNT"));
                                }
                            }
                            break;
                        // Counts ACCLIST_INFO rows with ISABLETYPE '2' and ISABLEINPUT '1' for the
                        // row's DEBIT and for its CREDIT, with single quotes doubled. Each row
                        // reaching this column costs two database calls.
                        case "CUSTOMER_CD":
                        {
                            string sql =
                                @"SELECT COUNT(ACC_CD)ACC_CNT FROM ACCLIST_INFO WHERE ISABLETYPE = '2' AND ISABLEINPUT = '1' AND ACC_CD = '{0}';";
                            DataSet dsCNT_D =
                                Net_Procedur.Instance.execute(string.Format(sql, dr["DEBIT"].ToString().Replace("'", "''")), Net_DB.Net_DB_Company);
                            DataSet dsCNT_C =
                                Net_Procedur.Instance.execute(string.Format(sql, dr["CREDIT"].ToString().Replace("'", "''")), Net_DB.Net_DB_Company);

                            // Reset before the queries so a previous row's counts cannot carry
                            // into this row when a query returns no table.
                            異客D = 0;
                            異客C = 0;
                            if(dsCNT_D != null && dsCNT_D.Tables.Count > 0)
                            {
                                // COUNT yields a single row, so Rows[0] is read whenever a table
                                // came back.
                                DataRow row = dsCNT_D.Tables[0].Rows[0];
                                異客D = int.Parse(row["ACC_CNT"].ToString());
                            }
                            if(dsCNT_C != null && dsCNT_C.Tables.Count > 0)
                            {
                                DataRow row = dsCNT_C.Tables[0].Rows[0];
                                異客C = int.Parse(row["ACC_CNT"].ToString());
                            }
                            // If either side's account matches, a customer code is required and
                            // must exist in customerGroup. Otherwise a blank customer is allowed,
                            // but a non-blank one must still exist.
                            if(異客D != 0 || 異客C != 0)
                            {
                                if(StringUtil.IsNullOrWhiteSpace(value))
                                {
                                    throw new Exception(LanguageManager.Instance.getLanguage("iscustomer") + "\r\n" + LanguageManager.Instance.getLanguage("msgSelectCustomer"));
                                }
                                else
                                {
                                    if(customerGroup.Select(CommonFunc.SearchFormatString(value)).Length <= 0)
                                    {
                                        throw new Exception(LanguageManager.Instance.getLanguage("mngCustomerNoHave"));
                                    }
                                }
                            }
                            else
                            {
                                //관리항목이 거래처인게 아닐때 아무것도 입력하질 안했는데 위와 아래 모두 빠져나가버려서
                                //작성중엔 전표 디테일에서 내용을 추가 할 수가 없었음
                                if(StringUtil.IsNullOrWhiteSpace(value))
                                {
                                    break;
                                }
                                if(customerGroup.Select(CommonFunc.SearchFormatString(value)).Length <= 0)
                                {
                                    throw new Exception(LanguageManager.Instance.getLanguage("mngCustomerNoHave"));
                                }
                            }
                        }
                            break;

                        // Same pattern as CUSTOMER_CD, with ISABLETYPE '3' and the bank group.
                        case "BANK_CD":
                        {
                            string sql = @"SELECT COUNT(ACC_CD)ACC_CNT FROM ACCLIST_INFO WHERE ISABLETYPE = '3' AND ISABLEINPUT = '1' AND ACC_CD = '{0}';";
                            DataSet dsCNT_D = Net_Procedur.Instance.execute(string.Format(sql, dr["DEBIT"].ToString().Replace("'", "''")), Net_DB.Net_DB_Company);
                            DataSet dsCNT_C = Net_Procedur.Instance.execute(string.Format(sql, dr["CREDIT"].ToString().Replace("'", "''")), Net_DB.Net_DB_Company);

                            // Reset for the same reason as in the customer check.
                            異客D = 0;
                            異客C = 0;
                            if(dsCNT_D != null && dsCNT_D.Tables.Count > 0)
                            {
                                DataRow row = dsCNT_D.Tables[0].Rows[0];
                                異客D = int.Parse(row["ACC_CNT"].ToString());
                            }
                            if(dsCNT_C != null && dsCNT_C.Tables.Count > 0)
                            {
                                DataRow row = dsCNT_C.Tables[0].Rows[0];
                                異客C = int.Parse(row["ACC_CNT"].ToString());
                            }
                            // If either side's account matches, a bank code is required and must
                            // exist in bankGroup. Otherwise a blank bank code is allowed, but a
                            // non-blank one must still exist.
                            if(異客D != 0 || 異客C != 0)
                            {
                                if(StringUtil.IsNullOrWhiteSpace(value))
                                {
                                    throw new Exception(LanguageManager.Instance.getLanguage("isbank") + "\r\n" + LanguageManager.Instance.getLanguage("msgbankselect"));
                                }
                                else
                                {
                                    if(bankGroup.Select(CommonFunc.SearchFormatString(value)).Length <= 0)
                                    {
                                        throw new Exception(LanguageManager.Instance.getLanguage("msgbankzero"));
                                    }
                                }
                            }
                            else
                            {
                                if(StringUtil.IsNullOrWhiteSpace(value))
                                {
                                    break;
                                }
                                if(bankGroup.Select(CommonFunc.SearchFormatString(value)).Length <= 0)
                                {
                                    throw new Exception(LanguageManager.Instance.getLanguage("msgbankzero"));
                                }
                            }
                        }
                            break;

                        // MG_CD is optional, but a non-blank value must exist in the management
                        // group.
                        case "MG_CD":
                            if(!StringUtil.IsNullOrWhiteSpace(value))
                            {
                                if(managementGroup.Select(CommonFunc.SearchFormatString(value)).Length <= 0)
                                {
                                    throw new Exception(LanguageManager.Instance.getLanguage("NOT_FOUND") + ":" + LanguageManager.Instance.getLanguage("MG_CD"));
                                }
                            }
                            break;
                        // A department is required on each row, but only when the table has a
                        // DEPARTMENT_CD column, since the check runs per column.
                        case "DEPARTMENT_CD":
                            if(StringUtil.IsNullOrWhiteSpace(value))
                                throw new Exception(LanguageManager.Instance.getLanguage("MSG_NEED_DEPARTMENT"));

                            break;
                        default:
                            break;
                    }
                }

                // VAT_YMD is normalised to a "yyyyMMdd" string. Eight characters without '/' go
                // straight to StringToDateTime. Eight characters with '/' are read as dd/MM/yy and
                // reordered to "20"+yy+MM+dd. Any other length goes through Convert.ToDateTime. A
                // blank VAT_YMD gives an empty string.
                if(dr["VAT_YMD"].ToString() != "")
                {
                    DateTime vPYCDate;
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.HINT, string.Format("ChitDetailValidCheck : {0}", dr["VAT_YMD"].ToString()));
                    if(dr["VAT_YMD"].ToString().Length == 8)
                    {
                        if(dr["VAT_YMD"].ToString().IndexOf('/') == -1)
                            vPYCDate = Common.StringToDateTime(dr["VAT_YMD"].ToString());
                        else
                            vPYCDate = Common.StringToDateTime(string.Format("20{0}{1}{2}", dr["VAT_YMD"].ToString().Substring(6, 2), dr["VAT_YMD"].ToString().Substring(3, 2), dr["VAT_YMD"].ToString().Substring(0, 2)));
                    }
                    else
                        vPYCDate = Convert.ToDateTime(dr["VAT_YMD"]);

                    vatYmd = vPYCDate.Date.ToString("yyyyMMdd");
                }
                else vatYmd = "";

                // Rows whose key contains "Rand_" are renamed. Permanent keys pass through
                // unchanged.
                string detailKey = dr["CHITDETAIL_CD"].ToString();
                if(detailKey.IndexOf("Rand_") > -1)
                {
                    string prekey = detailKey;

                    // An "_FC" row whose parent was renamed earlier takes the parent's new number.
                    // Otherwise it reuses the current number without increasing it. The pair stays
                    // matched as "<n>" and "<n>_FC".
                    if(detailKey.IndexOf("_FC") > -1)
                        detailKey = renamedFCKeys.ContainsKey(prekey) ? renamedFCKeys[prekey] : _chitCD + "-" + (nCHITDETAIL_CD_MAX).ToString() + "_FC";
                    else
                    {
                        // Example: with the highest number at 3, a new parent row becomes
                        // "<chit>-4" and the counter becomes 4. An unmatched "_FC" row that
                        // follows reuses 4 as "<chit>-4_FC".
                        detailKey = _chitCD + "-" + (++nCHITDETAIL_CD_MAX).ToString();
                        // The parent's FC companion row, where it points at the parent's old key,
                        // is pointed at the new key right away, and its new key is remembered, so
                        // that when the loop reaches it, it takes the parent's new number and its
                        // linked entries move with it.
                        DataRow[] rowsFC = _dtChitDetail.Select("CHITDETAIL_CD = '" + prekey + "_FC'");
                        if(rowsFC.Length > 0)
                        {
                            // The + "" turns DBNull into an empty string, so a missing link is
                            // simply not rewritten.
                            if(rowsFC[0]["FC_DETAIL_OF"] + "" == prekey) rowsFC[0]["FC_DETAIL_OF"] = detailKey;
                            renamedFCKeys[prekey + "_FC"] = detailKey + "_FC";
                        }
                    }

                    // Records already added whose FC_DETAIL_OF holds the old key are rebuilt to
                    // point at the new key. Other records are kept in order.
                    List<chitDetail_Insert> tempRet = new List<chitDetail_Insert>();
                    tempRet.AddRange(ret);
                    ret.Clear();

                    foreach(chitDetail_Insert val in tempRet)
                    {
                        string valKey = val.FC_DETAIL_OF;
                        if(valKey == prekey)
                        {
                            chitDetail_Insert updateVal = val;
                            updateVal.FC_DETAIL_OF = detailKey;
                            ret.Add(updateVal);
                        }
                        else
                        {
                            ret.Add(val);
                        }
                    }

                    // The description map is cloned into chitDetailDescriptionHashListBackup
                    // before rebuilding. That backup is overwritten on each renamed row, so it
                    // holds the state from just before the last rename. Entries under the old key
                    // move to the new key, and each item's CHITDETAIL_CD is updated. Hashtable.Add
                    // throws if the new key is already present.
                    Hashtable newChitDetailDescriptionHashList = new Hashtable();
                    chitDetailDescriptionHashListBackup = (Hashtable)chitDetailDescriptionHashList.Clone();
                    newChitDetailDescriptionHashList = (Hashtable)chitDetailDescriptionHashList.Clone();
                    chitDetailDescriptionHashList.Clear();
                    foreach(DictionaryEntry val in newChitDetailDescriptionHashList)
                    {
                        string val1 = (string)val.Key;
                        if(val1 == prekey)
                        {
                            List<chitDetailDescription_Insert> valValue = (List<chitDetailDescription_Insert>)val.Value;
                            for(int i = 0; i < valValue.Count; i++)
                            {
                                chitDetailDescription_Insert valTemp = valValue[i];
                                valTemp.CHITDETAIL_CD = detailKey;
                                valValue[i] = valTemp; // reference 제거해서 다시 넣음
                            }
                            chitDetailDescriptionHashList.Add(detailKey, valValue);
                        }
                        else
                        {
                            chitDetailDescriptionHashList.Add(val.Key, val.Value);
                        }
                    }

                    // Same re-keying for fixed assets, reusing the local variable from the
                    // description step, with its own backup.
                    newChitDetailDescriptionHashList = (Hashtable)chitDetailFixedAssetsHashList.Clone();
                    chitDetailFixedAssetsHashListBackup = (Hashtable)chitDetailFixedAssetsHashList.Clone();
                    chitDetailFixedAssetsHashList.Clear();
                    foreach(DictionaryEntry val in newChitDetailDescriptionHashList)
                    {
                        string val1 = (string)val.Key;
                        if(val1 == prekey)
                        {
                            List<FixedAssetManagement> valValue = (List<FixedAssetManagement>)val.Value;
                            for(int i = 0; i < valValue.Count; i++)
                            {
                                FixedAssetManagement valTemp = valValue[i];
                                valTemp.CHITDETAIL_CD = detailKey;
                                valValue[i] = valTemp; // reference 제거해서 다시 넣음
                            }
                            chitDetailFixedAssetsHashList.Add(detailKey, valValue);
                        }
                        else
                        {
                            chitDetailFixedAssetsHashList.Add(val.Key, val.Value);
                        }
                    }


                    // Inventory entries move to the new key as they are. Unlike descriptions and
                    // fixed assets, their inner values are not edited.
                    newChitDetailDescriptionHashList = (Hashtable)inventoryDataHashList.Clone();
                    inventoryDataHashListBackup = (Hashtable)inventoryDataHashList.Clone();
                    inventoryDataHashList.Clear();

                    foreach(DictionaryEntry val in newChitDetailDescriptionHashList)
                    {
                        string val1 = (string)val.Key;
                        if(val1 == prekey)
                        {
                            inventoryDataHashList.Add(detailKey, val.Value);
                        }
                        else
                        {
                            inventoryDataHashList.Add(val.Key, val.Value);
                        }
                    }

                    // listDetail_COGS holds [key, value] pairs. It is rebuilt with new arrays, and
                    // only the key of matching pairs changes.
                    List<string[]> temp2 = new List<string[]>();
                    temp2.AddRange(listDetail_COGS);
                    listDetail_COGS.Clear();

                    foreach(string[] sv in temp2)
                    {
                        string val1 = sv[0];
                        if(val1 == prekey)
                        {
                            listDetail_COGS.Add(new string[] { detailKey, sv[1] });
                        }
                        else
                        {
                            listDetail_COGS.Add(new string[] { val1, sv[1] });
                        }
                    }
                }

                // FC_DATETIME supplies the time of day when present. It must hold a DateTime for
                // the cast to succeed. Otherwise the current time is used.
                DateTime _fcDatetime;
                if(_dtChitDetail.Columns.Contains("FC_DATETIME") && dr["FC_DATETIME"] != null && string.IsNullOrEmpty(dr["FC_DATETIME"].ToString()) == false)
                    _fcDatetime = (DateTime)dr["FC_DATETIME"];
                else
                    _fcDatetime = DateTime.Now;

                // The chit date is combined with that time to whole seconds. Example: chit date D
                // with FC time 14:05:30.250 gives D 14:05:30.
                DateTime mIsnertDatetime = _chitYMD.Date.AddHours(_fcDatetime.Hour).AddMinutes(_fcDatetime.Minute).AddSeconds(_fcDatetime.Second);
                DateTime _inventoryYmd = _dtChitDetail.Columns.Contains("INVENTORY_YMD") && dr["INVENTORY_YMD"] != null && string.IsNullOrEmpty(dr["INVENTORY_YMD"].ToString()) == false ? (DateTime)dr["INVENTORY_YMD"] : _chitYMD;
                // The inventory time comes from INVENTORY_YMD, or from _chitYMD when that column
                // is absent or blank. The date part comes from dateTimePickerChit, not from
                // _chitYMD.
                DateTime _inventoryDatetime = dateTimePickerChit.Value.Date.AddHours(_inventoryYmd.Hour).AddMinutes(_inventoryYmd.Minute).AddSeconds(_inventoryYmd.Second);

                // Optional columns fall back to 0 or an empty string when absent, and "as string"
                // turns DBNull into null. DEBIT and CREDIT are trimmed unless null or empty.
                // AMOUNT is rounded to whole units with Math.Round's default to-even rule, so 2.5
                // gives 2 and 3.5 gives 4. FC_DATETIME takes the combined chit date and time only
                // when the row has one, and otherwise DateTime.Now.
                chitDetail_Insert chitDetailTemp = new chitDetail_Insert
                {
                    CHIT_CD = _chitCD,
                    CHIT_YMD = _chitYMD.Date.ToString("yyyyMMdd"),
                    DEPARTMENT_CD = dr["DEPARTMENT_CD"].ToString(),
                    CHITDETAIL_CD = detailKey,
                    DEBIT = string.IsNullOrEmpty(dr["DEBIT"] as string) ? (dr["DEBIT"] as string) : (dr["DEBIT"] as string).Trim(),
                    CREDIT = string.IsNullOrEmpty(dr["CREDIT"] as string) ? (dr["CREDIT"] as string) : (dr["CREDIT"] as string).Trim(),
                    AMOUNT = Math.Round(StringEx.ToDouble(dr["AMOUNT"].ToString()), 0),
                    FC_AMOUNT = Common.AsDouble(_dtChitDetail.Columns.Contains("FC_AMOUNT") ? dr["FC_AMOUNT"] : 0),
                    FC_SUM_AMOUNT = Common.AsDouble(_dtChitDetail.Columns.Contains("FC_SUM_AMOUNT") ? dr["FC_SUM_AMOUNT"] : 0),
                    FC_DETAIL_OF = dr["FC_DETAIL_OF"].ToString(),
                    FC_RATE = Common.AsDouble(_dtChitDetail.Columns.Contains("FC_RATE") ? dr["FC_RATE"] : 0),
                    FC_BANK_RATE = Common.AsDouble(_dtChitDetail.Columns.Contains("FC_BANK_RATE") ? dr["FC_BANK_RATE"] : 0),
                    FC_DATETIME = _dtChitDetail.Columns.Contains("FC_DATETIME") && dr["FC_DATETIME"] != null && string.IsNullOrEmpty(dr["FC_DATETIME"].ToString()) == false ? mIsnertDatetime : DateTime.Now,
                    FC_TYPE = (_dtChitDetail.Columns.Contains("FC_TYPE") ? dr["FC_TYPE"] : string.Empty) as string,
                    BANK_CD = (_dtChitDetail.Columns.Contains("BANK_CD") ? dr["BANK_CD"] : string.Empty) as string,
                    BANK_OWN_CD = (_dtChitDetail.Columns.Contains("BANK_OWN_CD") ? dr["BANK_OWN_CD"] : string.Empty) as string,
                    CUSTOMER_CD = (_dtChitDetail.Columns.Contains("CUSTOMER_CD") ? dr["CUSTOMER_CD"] : string.Empty) as string,
                    CUSTOMER_OWN_CD = (_dtChitDetail.Columns.Contains("CUSTOMER_OWN_CD") ? dr["CUSTOMER_OWN_CD"] : string.Empty) as string,
                    MG_CD = (_dtChitDetail.Columns.Contains("MG_CD") ? dr["MG_CD"] : string.Empty) as string,
                    VAT_ISFREE = (_dtChitDetail.Columns.Contains("VAT_ISFREE") ? dr["VAT_ISFREE"] : string.Empty) as string,
                    VAT_CHIT_NO = (_dtChitDetail.Columns.Contains("VAT_CHIT_NO") ? dr["VAT_CHIT_NO"] : string.Empty) as string,
                    VAT_SERIAL_NO = (_dtChitDetail.Columns.Contains("VAT_SERIAL_NO") ? dr["VAT_SERIAL_NO"] : string.Empty) as string,
                    VAT_AMOUNT = Common.AsDouble(_dtChitDetail.Columns.Contains("VAT_AMOUNT") ? dr["VAT_AMOUNT"] : 0),
                    VAT_TAXABLE_AMOUNT = Common.AsDouble(_dtChitDetail.Columns.Contains("VAT_TAXABLE_AMOUNT") ? dr["VAT_TAXABLE_AMOUNT"] : 0),
                    VAT_INFO_TYPE = dr["VAT_INFO_TYPE"].ToString(),
                    VAT_COMPANY_ISSUE = dr["VAT_COMPANY_ISSUE"].ToString(),
                    VAT_TAXCD_COMP = dr["VAT_TAXCD_COMP"].ToString(),
                    VAT_PRODUCT_NM = dr["VAT_PRODUCT_NM"].ToString(),
                    VAT_ETC = dr["VAT_ETC"].ToString(),
                    VAT_YMD = vatYmd,
                    HASINVENTORY = dr["HASINVENTORY"].ToString(),
                    INVENTORY_YMD = _inventoryDatetime,
                    VAT_INVOICE_CD = dr["VAT_INVOICE_CD"].ToString(),
                    VAT_INVOICE_NM = dr["VAT_INVOICE_NM"].ToString(),
                    IS_NEXTVAT = dr["IS_NEXTVAT"].ToString() //다음달 이월 상세 과세유형
                    , UNDEFINE = dr["UNDEFINE"] + ""
                };

                chitDetail_Insert temp = chitDetailTemp;

                // IS_NEXTVAT is cleared and UNDEFINE is forced to "0" unless the debit code starts
                // with "13883". A null DEBIT is treated as empty.
                if(!(temp.DEBIT ?? string.Empty).StartsWith("13883"))
                {
                    temp.IS_NEXTVAT = string.Empty;
                    temp.UNDEFINE = "0";
                }

                ret.Add(temp);

                // Currency entries are made only for rows that are not linked to another detail
                // through FC_DETAIL_OF.
                if(temp.FC_DETAIL_OF == "")
                {
                    // Example: rate 1.5 times quantity 3 gives 4.5, which rounds away from zero to
                    // 5. A zero result, such as from missing FC data, falls back to the row's
                    // AMOUNT.
                    double workedCurrencyAmount = Math.Round(temp.FC_RATE * temp.FC_SUM_AMOUNT, MidpointRounding.AwayFromZero);
                    if(workedCurrencyAmount == 0) workedCurrencyAmount = temp.AMOUNT;

                    // A debit on a code starting with _s1122, with a currency type set, on a chit
                    // dated no earlier than VarCURRENCY_YMD, records an incoming movement. Both
                    // dates are compared as yyyyMMdd integers.
                    if((temp.DEBIT ?? string.Empty).StartsWith(Account_C200_Manager._s1122) && !string.IsNullOrEmpty(temp.FC_TYPE)
                        && StringEx.ToInt32(temp.CHIT_YMD) >= StringEx.ToInt32(Common.VarCURRENCY_YMD))
                    {
                        CurrencyData currency = new CurrencyData
                        {
                            currencyCD = temp.FC_TYPE, quantity = temp.FC_SUM_AMOUNT, exchangeRate = temp.FC_RATE, bankExchangeRate = temp.FC_BANK_RATE,
                            fcDateTime = temp.FC_DATETIME, amountCC = workedCurrencyAmount,
                            summary = "Auto input from C-A", state = "1", stateCD = temp.CHITDETAIL_CD
                        };
                        currency.adjustType = AdjustType.입고;
                        currency.accCD = temp.DEBIT;
                        // Entries are added only under suffixed keys, so the replace branch runs
                        // only when a bare key is already in the table.
                        if(currencyDataHashList.Contains(temp.CHITDETAIL_CD))
                        {
                            currencyDataHashList[temp.CHITDETAIL_CD] = currency;
                        }
                        else
                        {
                            // When the credit side also matches, the incoming entry takes "-io",
                            // and the credit-side block below adds a separate outgoing "-o" entry
                            // for the same row.
                            if((temp.CREDIT ?? string.Empty).StartsWith(Account_C200_Manager._s1122))
                            {
                                currencyDataHashList.Add(temp.CHITDETAIL_CD + "-io", currency);
                            }
                            else
                            {
                                currencyDataHashList.Add(temp.CHITDETAIL_CD + "-i", currency);
                            }
                        }
                    }

                    // Same conditions on the credit side produce an outgoing movement with the
                    // same quantity, rates and amount.
                    if((temp.CREDIT ?? string.Empty).StartsWith(Account_C200_Manager._s1122) && !string.IsNullOrEmpty(temp.FC_TYPE)
                        && StringEx.ToInt32(temp.CHIT_YMD) >= StringEx.ToInt32(Common.VarCURRENCY_YMD))
                    {
                        CurrencyData currency = new CurrencyData
                        {
                            currencyCD = temp.FC_TYPE, quantity = temp.FC_SUM_AMOUNT, exchangeRate = temp.FC_RATE, bankExchangeRate = temp.FC_BANK_RATE,
                            fcDateTime = temp.FC_DATETIME, amountCC = workedCurrencyAmount,
                            summary = "Auto input from C-A", state = "1", stateCD = temp.CHITDETAIL_CD
                        };
                        currency.adjustType = AdjustType.출고;
                        currency.accCD = temp.CREDIT;
                        if(currencyDataHashList.Contains(temp.CHITDETAIL_CD))
                        {
                            currencyDataHashList[temp.CHITDETAIL_CD] = currency;
                        }
                        else
                        {
                            currencyDataHashList.Add(temp.CHITDETAIL_CD + "-o", currency);
                        }
                    }
                }
            }
            return ret;
        }
        #endregion


        /// <summary>
        /// CHITDETAIL_CD 생성,
        /// </summary>
        private string getRandChitDetailCD()
        {
            // Builds "Rand_" + the user number + a random non-negative int. A new Random is
            // created on each call, seeded from the clock by default.
            string chitDetailCD = string.Empty;
            Random rand = new Random();
            int index = rand.Next();
            chitDetailCD = "Rand_" + Common.VarUSERSN + index; // 유저 & 랜덤값

            // Uniqueness is checked only against the rows of this table, fetched once per call.
            DataTable dtChitDetail = getChitDetailDataTable();
            bool isLack = true;
            // On a match, a new candidate is drawn and the scan restarts from the first row. The
            // loop ends only after a full pass finds no match, or when the table is null or empty.
            while(isLack)
            {
                if(dtChitDetail != null && dtChitDetail.Rows.Count > 0)
                {
                    bool isExist = false;

                    foreach(DataRow dr in dtChitDetail.Rows)
                    {
                        string detailCD = dr["CHITDETAIL_CD"].ToString();

                        if(detailCD == chitDetailCD)
                        {
                            index = rand.Next();
                            chitDetailCD = "Rand_" + Common.VarUSERSN + index;
                            isExist = true;
                        }

                        if(isExist)
                        {
                            isLack = true;
                            break;
                        }

                        // Cleared after each non-matching row, so reaching the end of the rows
                        // without a match ends the while loop.
                        isLack = false;
                    }
                }
                else
                {
                    isLack = false;
                }
            }
            return chitDetailCD;
        }

        /// <summary>
        /// 전표상세내역의 값 중 필수 항목이 존재하는지 확인
        /// </summary>
        public bool checkValidHaveMustNeedIteminChitDetail(AM_Enums.전표종류 _chitType, DataTable _chitDetailDataTable, bool checkAmount = true)
        {
            // Returns false at the first failing non-deleted row instead of throwing. An empty
            // table gives true.
            foreach(DataRow row in _chitDetailDataTable.Rows)
            {
                if(row.RowState == DataRowState.Deleted) continue;
                // Transfer and exchange-rate chits need at least one account side, and other chit
                // types need both.
                if(_chitType == AM_Enums.전표종류.대체전표 || _chitType == AM_Enums.전표종류.환율산정)
                {
                    if(StringUtil.IsNullOrWhiteSpace(row["DEBIT"] as string) && StringUtil.IsNullOrWhiteSpace(row["CREDIT"] as string))
                    {
                        return false;
                    }
                }
                else
                {
                    if(StringUtil.IsNullOrWhiteSpace(row["DEBIT"] as string) || StringUtil.IsNullOrWhiteSpace(row["CREDIT"] as string))
                    {
                        return false;
                    }
                }
                // A zero AMOUNT fails only when checkAmount is true, so callers can check accounts
                // alone.
                if(checkAmount && Common.AsDouble(row["AMOUNT"]) == 0)
                {
                    return false;
                }
            }

            return true;
        }

        #region 전표 적요 입력
        /// <summary>
        /// 전표적요 입력 
        /// </summary>
        public List<chitDescription_Insert> checkValidWithChitDescriptionData(string _chitCD, List<string> _ltDesc, List<string> _ltLangType)
        {
            // Throws when the chit code is blank. Otherwise returns one record per description,
            // with DESC_CD numbered from 1 in list order.
            List<chitDescription_Insert> ret = new List<chitDescription_Insert>();
            if(StringUtil.IsNullOrWhiteSpace(_chitCD))
            {
                throw new Exception(LanguageManager.Instance.getLanguage("InputChitNo"));
            }

            int temp0 = 0;
            for(int i = 0; i < _ltDesc.Count; i++)
            {
                // _ltLangType is read by the same index, so it needs at least as many entries as
                // _ltDesc, or the indexer throws ArgumentOutOfRangeException.
                ret.Add(new chitDescription_Insert { CHIT_CD = _chitCD, DESC_CD = ++temp0, DESCRIPTION = _ltDesc[i], LANG_TYPE = _ltLangType[i] });
            }
            return ret;
        }
        #endregion 전표 적요 입력
    }
}
