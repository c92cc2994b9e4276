/*
 * Validates the detail and description rows of a stock store-change chit and turns them into
 * insert records, and builds the chit number shown in the form. checkValidWithChitDetailData gives
 * each new detail row the next sequence code under the chit and re-keys the shared
 * chitDetailDescriptionHashList so descriptions follow the new code. The chit-type combo lists the
 * prefixes read from chitnomanager, with a manager entry at index 0. Choosing a prefix combines it
 * with the user's number style and the chit month, then adds the next free index found in
 * CHANGE_STORE_INFO. Changing the prefix list or the style reruns that numbering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager.Forms;
using static AccountManager.AM_Enums;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 내   용: 재고 변경 입력 POPUP메뉴
    /// </summary>
    public partial class frmInventoryChangeStore_INPUT : DevExpress.XtraEditors.XtraForm
    {
        #region 유저 정의 함수

        /// <summary>
        /// 해당 전표에 상세항목을 체크한다.(있으면 DB INSERT용 데이터 리스트 반환)
        /// </summary>
        /// <param name="_chitCD">전표번호</param>
        /// <param name="_dtChitDetail">전표 상세 정보 데이터 테이블</param>
        /// <returns>상세내역의 수량과 금액에만 숫자가 들어있으면 상세항목이 있고, 그렇지 않으면 항목이 없는 것으로 판단한다.</returns>
        public List<ChangeStoreDetail_Insert> checkValidWithChitDetailData(string _chitCD,DateTime _chitYMD, DataTable _dtChitDetail)
        {
            // Validation failures are thrown as exceptions carrying a localized message and the
            // column caption, so the caller gets either a full list or an exception, never a
            // partial list.
            List<ChangeStoreDetail_Insert> ltReturn = new List<ChangeStoreDetail_Insert>();

            #region 전표번호가 없으면			

            if (StringUtil.IsNullOrWhiteSpace(_chitCD))
                throw new Exception(LanguageManager.Instance.getLanguage("InputChitNo", true));
            #endregion

            // First pass finds the highest existing detail sequence so new rows continue after it;
            // only codes that split into exactly three dash-separated parts count, e.g. CHIT-1 and
            // CHIT-3 leave iCount at 3.
            int iCount = 0;

            foreach (DataRow dr in _dtChitDetail.Rows)
            {
                // Deleted rows are skipped here and below, because reading their fields would fail
                // and they must not be inserted.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                string chitDetailCD = dr["CHANGE_STORE_DETAIL_CD"].ToString();
                string[] codeArr = chitDetailCD.Split('-');
                if (codeArr.Length == 3)
                {
                    int codeNo = codeArr[2].ToInt32();
                    if (codeNo > iCount)
                    {
                        iCount = codeNo;
                    }
                }
            }

            this.currencyDataHashList.Clear();
            // 상세 내역 루프
            foreach (DataRow row in _dtChitDetail.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                string colValue; // 각 컬럼값

                // 상세 GridView의 행값 체크
                foreach(GridColumn col in grdView.VisibleColumns)
                {
                    colValue = row[col.FieldName].ToString();

                    switch (col.FieldName)
                    {
                        case "QUANTITY": // 수량
                        case "UNIT_PRICE": // 단가
                        case "AMOUNT": // 금액
                            #region 숫자만 체크

                            if (colValue != null && !colValue.IsDouble())
                                throw new Exception(LanguageManager.Instance.getLanguage("MsgOnlyNumber", true) + ": " + col.Caption);
                            #endregion

                            break;
                        case "STORE_FROM_CD":
                        case "STORE_TO_CD":
                        case "PRODUCT_CD":

                            #region 필수사항 체크

                            if (StringUtil.IsNullOrWhiteSpace(colValue))
                                throw new Exception(LanguageManager.Instance.getLanguage("MustEntry", true) + ": " + col.Caption);
                            #endregion

                            break;
                        case "UNIT_PRICE_AFTER": // 단가
                            if (colValue != null && !colValue.IsDouble())
                                throw new Exception(LanguageManager.Instance.getLanguage("MsgOnlyNumber", true) + ": " + col.Caption);
                            break;
                        case "QUANTITY_AFTER":

                            #region 숫자만 체크

                            if (colValue != null && !colValue.IsDouble())
                                throw new Exception(LanguageManager.Instance.getLanguage("MsgOnlyNumber", true) + ": " + col.Caption);
                            // A row is rejected when the quantity after the change equals the
                            // current quantity once both are rounded to two decimals, e.g. 5.001
                            // and 5.004 both become 5.00.
                            if (Math.Round(Common.AsDouble(row["QUANTITY"]), 2) == Math.Round(Common.AsDouble(row["QUANTITY_AFTER"]), 2))
                            {
                                throw new Exception(LanguageManager.Instance.getLanguage("MsgOnlyNumber", true) + ": " + col.Caption);
                            }
                            #endregion

                            break;
                    }
                }

                string chitDetailCD = row["CHANGE_STORE_DETAIL_CD"].ToString();
                // Rows whose code contains Rand_ have not been saved yet and get a real code: a
                // plain row takes the next number, e.g. CHIT-4 after iCount 3, while a row
                // containing _FC reuses the current number without incrementing, giving CHIT-4_FC.
                // Results therefore depend on row order in the table.
                if (chitDetailCD.IndexOf("Rand_") > -1)
                {
                    string oldChitDetailCD = chitDetailCD;
                    if (chitDetailCD.IndexOf("_FC") > -1)
                        chitDetailCD = _chitCD + "-" + iCount + "_FC";
                    else
                     chitDetailCD = _chitCD + "-" + ++iCount;

                    Hashtable hlChanges = new Hashtable();
                    // The backup is retaken for every renamed row, so it holds the map as it stood
                    // before the most recent rename.
                    chitDetailDescriptionHashListBackup = (Hashtable)chitDetailDescriptionHashList.Clone();
                    hlChanges = (Hashtable)chitDetailDescriptionHashList.Clone();
                    chitDetailDescriptionHashList.Clear();
                    // The map is rebuilt from a copy because keys cannot be changed in place;
                    // entries under the old code move to the new code with their CHITDETAIL_CD
                    // updated, and all others are copied unchanged.
                    foreach (DictionaryEntry de in hlChanges)
                    {
                        string cd = (string)de.Key;
                        if (cd == oldChitDetailCD)
                        {
                            List<chitDetailDescription_Insert> lt = (List<chitDetailDescription_Insert>)de.Value;

                            for (int i = 0; i < lt.Count; i++)
                            {
                                chitDetailDescription_Insert ins = lt[i];
                                ins.CHITDETAIL_CD = chitDetailCD;
                                // Writing the element back keeps the change if
                                // chitDetailDescription_Insert is a value type, where ins would
                                // otherwise be a detached copy.
                                lt[i] = ins;
                            }
                            chitDetailDescriptionHashList.Add(chitDetailCD, lt);
                        }
                        else
                        {
                            chitDetailDescriptionHashList.Add(de.Key, de.Value);
                        }
                    }
                }
                // The time of day comes from FC_DATETIME, or from the current time when it is
                // absent or empty, and is added onto _chitYMD; for example, a chit day at 00:00
                // plus 14:05:30 gives that day at 14:05:30.
                DateTime FC_DATETIME = _dtChitDetail.Columns.Contains("FC_DATETIME") && row["FC_DATETIME"] != null && !string.IsNullOrEmpty(row["FC_DATETIME"].ToString()) ? (DateTime)row["FC_DATETIME"] : System.DateTime.Now;
                DateTime _datetime = _chitYMD;
                _datetime = _datetime.AddHours(FC_DATETIME.Hour);
                _datetime = _datetime.AddMinutes(FC_DATETIME.Minute);
                _datetime = _datetime.AddSeconds(FC_DATETIME.Second);

                // Amounts are rounded to iNumberDegit2100 decimals, while quantities and unit
                // prices are not. FC_AMOUNT, FC_RATE and FC_BANK_RATE default to 0 when their
                // column is missing, but columns such as FC_TYPE, INPUT_CD and the _ADJUST/_AFTER
                // fields are read directly, so they must exist. FC_DATETIME keeps the built
                // _datetime only when the row has a value; otherwise the current time is stored.
                ChangeStoreDetail_Insert insertChmangeStore = new ChangeStoreDetail_Insert()
                {
                    CHANGE_STORE_CD = _chitCD,
                    CHANGE_STORE_YMD = _chitYMD.Date.ToString("yyyyMMdd"),
                    CHANGE_STORE_DETAIL_CD = chitDetailCD,
                    PRODUCT_CD = _dtChitDetail.Columns.Contains("PRODUCT_CD") && row["PRODUCT_CD"] != null && !string.IsNullOrEmpty(row["PRODUCT_CD"].ToString()) ? row["PRODUCT_CD"].ToString() : string.Empty,
                    STORE_FROM_CD = _dtChitDetail.Columns.Contains("STORE_FROM_CD") && row["STORE_FROM_CD"] != null && !string.IsNullOrEmpty(row["STORE_FROM_CD"].ToString()) ? row["STORE_FROM_CD"].ToString() : string.Empty,
                    STORE_TO_CD = _dtChitDetail.Columns.Contains("STORE_TO_CD") && row["STORE_TO_CD"] != null && !string.IsNullOrEmpty(row["STORE_TO_CD"].ToString()) ? row["STORE_TO_CD"].ToString() : string.Empty,
                    QUANTITY = row["QUANTITY"].ToString().ToDouble(),
                    UNIT_PRICE = row["UNIT_PRICE"].ToString().ToDouble(),
                    UNIT_PRICE_FC = row["UNIT_PRICE_FC"].ToString().ToDouble(),
                    AMOUNT = Math.Round(row["AMOUNT"].ToString().ToDouble(), this.iNumberDegit2100),
                    AMOUNT_TOTAL = Math.Round(row["AMOUNT_TOTAL"].ToString().ToDouble(), this.iNumberDegit2100),
                    FC_AMOUNT = Common.AsDouble(_dtChitDetail.Columns.Contains("FC_AMOUNT") ? row["FC_AMOUNT"] : 0),
                    FC_TYPE = row["FC_TYPE"].ToString(),
                    FC_RATE = Common.AsDouble(_dtChitDetail.Columns.Contains("FC_RATE") ? row["FC_RATE"] : 0),
                    FC_BANK_RATE = Common.AsDouble(_dtChitDetail.Columns.Contains("FC_BANK_RATE") ? row["FC_BANK_RATE"] : 0),
                    FC_DATETIME = _dtChitDetail.Columns.Contains("FC_DATETIME") && row["FC_DATETIME"] != null && !string.IsNullOrEmpty(row["FC_DATETIME"].ToString()) ? _datetime : System.DateTime.Now,
                    INPUT_CD = row["INPUT_CD"].ToString(),
                    OUTPUT_CD = row["OUTPUT_CD"].ToString(),
                    USERID = Config.Instance.configData.userID,

                    AMOUNT_ADJUST = Math.Round(row["AMOUNT_ADJUST"].ToString().ToDouble(), this.iNumberDegit2100),
                    AMOUNT_AFTER = Math.Round(row["AMOUNT_AFTER"].ToString().ToDouble(), this.iNumberDegit2100),
                    QUANTITY_ADJUST = row["QUANTITY_ADJUST"].ToString().ToDouble(),
                    QUANTITY_AFTER = row["QUANTITY_AFTER"].ToString().ToDouble(),
                    UNIT_PRICE_ADJUST = row["UNIT_PRICE_ADJUST"].ToString().ToDouble(),
                    UNIT_PRICE_AFTER = row["UNIT_PRICE_AFTER"].ToString().ToDouble()
                };                
                ltReturn.Add(insertChmangeStore);
            }
            return ltReturn;
        }

        /// <summary>
        /// 타입별로 필수항목을 체크한다.
        /// </summary>
        /// <param name="_changeType">변경 타입</param>
        /// <param name="_chitDetailDataTable">전표 상세 데이터 테이블</param>
        /// <returns>필수항목이 모두 있으면 true, 하나라도 없으면 false</returns>
        public bool checkValidHaveMustNeedIteminChitDetail(Change_Stock _changeType, DataTable _chitDetailDataTable)
        {
            // Stops at the first non-deleted row missing a required code and returns false; an
            // empty table or one holding only deleted rows returns true. Because the cast uses as
            // string, a DBNull value counts as missing.
            foreach (DataRow dr in _chitDetailDataTable.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // The Change_Store type requires only product and source store; every other type
                // also requires the destination store.
                if (_changeType == Change_Stock.Change_Store || _changeType == Change_Stock.Change_Store)
                {
                    if (StringUtil.IsNullOrWhiteSpace(dr["PRODUCT_CD"] as string) ||
                        StringUtil.IsNullOrWhiteSpace(dr["STORE_FROM_CD"] as string))
                    {
                        return false;
                    }
                }
                else
                {
                    if (StringUtil.IsNullOrWhiteSpace(dr["PRODUCT_CD"] as string) ||
                       StringUtil.IsNullOrWhiteSpace(dr["STORE_FROM_CD"] as string) ||
                       StringUtil.IsNullOrWhiteSpace(dr["STORE_TO_CD"] as string))
                    {
                        return false;
                    }
                }                
            }
            return true;
        }

        /// <summary>
        /// 전표 적요 목록을 DB INSERT용 데이터 리스트로 만든다.
        /// </summary>
        /// <param name="_chitCD">전표번호</param>
        /// <param name="_ltDesc">적요 목록</param>
        /// <param name="_ltLangType">적요별 언어 타입 목록</param>
        /// <returns>DB INSERT용 적요 데이터 리스트</returns>
        public List<ChangeStoreDescription_Insert> checkValidWithChitDescriptionData(string _chitCD, List<string> _ltDesc, List<string> _ltLangType)
        {
            List<ChangeStoreDescription_Insert> ltReturn = new List<ChangeStoreDescription_Insert>();

            // The chit number is checked even when the description list is empty, in which case an
            // empty list is returned.
            if (StringUtil.IsNullOrWhiteSpace(_chitCD))
                throw new Exception(LanguageManager.Instance.getLanguage("InputChitNo", true));

            int iCount = 0;

            // Descriptions are numbered 1, 2, 3… in list order, and _ltLangType is read at the
            // same index, so it must be at least as long as _ltDesc.
            for (int i = 0; i < _ltDesc.Count; i++)
            {
                ltReturn.Add(new ChangeStoreDescription_Insert()
                {
                    CHANGE_STORE_CD = _chitCD,
                    DESC_CD = ++iCount,
                    DESCRIPTION = _ltDesc[i],
                    LANG_TYPE = _ltLangType[i]
                });
            }
            return ltReturn;
        }

        /// <summary>
        /// 계정과목 코드 중 _baseCodes 의 코드로 시작하는 것이 있으면 true 없으면 false
        /// </summary>
        public bool isMustNeedCode(List<string> _baseCodes,params object[] _acc)
        {
            // Arguments that are not strings, or are blank, are skipped. A match means the code
            // starts with a base code, e.g. base 41 matches 4110 but not 5410. Find returns null
            // when nothing matches, which the blank check treats as false; a blank base code is
            // also treated as no match.
            string mAccCode = string.Empty;
            foreach (object param in _acc)
            {
                if (StringUtil.IsNullOrWhiteSpace(param as string))
                    continue;
                mAccCode = param as string;
                if (!StringUtil.IsNullOrWhiteSpace(_baseCodes.Find(baseCode => mAccCode.IndexOf(baseCode) == 0)))
                    return true;
            }
            return false;
        }
    
        #endregion
    
        private void btn_ChitNoManage_Click(object sender, EventArgs e)
        {
            // The combo is rebuilt after the manager dialog closes so it reflects any prefixes
            // added or removed there.
            AccountManager.Forms.frmChitInoManager frm = new Forms.frmChitInoManager();
            frm.ShowDialog(this);

            this.cb_chitType.Properties.Items.Clear();
            setComboBoxItems();

        }


        private void setComboBoxItems()
        {
            // Index 0 is always this localized manager label, which
            // cb_chitType_SelectedIndexChanged treats as having no prefix, so it leaves the number
            // empty.
            this.cb_chitType.Properties.Items.Add(LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER",true));

            string sql = "SELECT SEQ_NO,CHIT_NO FROM chitnomanager";

            // Tables[0] is taken straight from the result, so the query must return at least one
            // table; the DataSet check below guards only the owning set.
            DataTable rctblChitNo = Net_Procedur.Instance.execute(sql).Tables[0];


            DataSet rcd = rctblChitNo.DataSet;
            if (rcd != null)
            {
                if (rcd.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dargg in rcd.Tables[0].Rows)
                    {
                        this.cb_chitType.Properties.Items.Add(dargg["CHIT_NO"].ToString());
                    }
                }
            }
            
            // After the rebuild, the manager entry is selected, which leaves the chit number
            // empty.
            this.cb_chitType.SelectedIndex = 0;
        }

        private void cb_chitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A number is generated only while entering or editing and only while the number box
            // is editable, so an existing fixed number is never overwritten.
            if (this.inputState == AM_Enums.입력상태.입력 || this.inputState == AM_Enums.입력상태.수정)
            {
                if (this.textBoxChitNo.Properties.ReadOnly == false)
                {
                    string chitNo = string.Empty;

                    if (this.cb_chitType.SelectedIndex != 0)
                    {
                        // The style is two characters, with 04 as the default when the user has no
                        // setting. The first character sets the year (4 for four digits, 2 for two
                        // digits, anything else for none) and the second sets the index padding
                        // (4, 3, or otherwise 2). The stored value must therefore have at least
                        // two characters.
                        string style = "04";

                        DataSet ds = Common.getUserSettingInfo(Config.Instance.configData.userID, "ChitNoStyle", "ChitNoStyle");
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            style = ds.Tables[0].Rows[0]["VALUE"].ToString();

                        DateTime time = this.dateTimePickerChit.Value;

                        string style1 = string.Empty;
                        if (style[0].ToString() == "4")
                            style1 = time.Year.ToString();
                        else if (style[0].ToString() == "2")
                            style1 = time.Year.ToString().Substring(2);
                        else
                            style1 = "";

                        string style2 = time.Month.ToString("00");

                        // For example, prefix ST with style 24, in a year ending in 25 and month
                        // 5, gives ST2505-, and with no earlier numbers the index is 1, giving
                        // ST2505-0001. The index search always uses the full four-digit year and
                        // month, whatever the style.
                        chitNo = String.Format("{0}{1}{2}-", this.cb_chitType.SelectedItem, style1, style2);
                        int index = getMaxIndexChitNo(chitNo, time.Year.ToString() + style2);
                        string dis = string.Empty;
                        
                        
                        if (style[1].ToString() == "4")
                            dis = index.ToString("0000");
                        else if (style[1].ToString() == "3")
                            dis = index.ToString("000");
                        else
                            dis = index.ToString("00");

                        chitNo += dis;
                    }

                    this.textBoxChitNo.Text = chitNo;
                }
            }
        }

        private int getMaxIndexChitNo(string sChitNo, string sChitYYYYmm)
        {
            // Finds non-deleted change-store numbers with this prefix dated in the given year and
            // month, ordered by their numeric last dash segment in descending order, so the first
            // row holds the highest index. SUBSTRING_INDEX is a MySQL function.
            string sql = "select CHANGE_STORE_NO from CHANGE_STORE_INFO where CHANGE_STORE_NO like '" + escapeSqlValue(sChitNo) + "%' and CHANGE_STORE_YMD like '" + escapeSqlValue(sChitYYYYmm) + "%' and (ISDEL IS NULL OR ISDEL != '1') order by SUBSTRING_INDEX(CHANGE_STORE_NO, '-', -1)*1 desc;";

            DataTable dt = null;
            DataSet ds = Net_Procedur.Instance.execute(sql);
            if (ds != null && ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
            }


            if (dt != null && dt.Rows.Count > 0)
            {
                // The last dash segment of the top number is parsed and incremented, e.g.
                // ST2505-0007 gives 8; when there are no rows, numbering starts at 1.
                string chitNo = dt.Rows[0]["CHANGE_STORE_NO"].ToString();
                string[] splittedStrs = chitNo.Split('-');

                int index = StringEx.ToInt32(splittedStrs[splittedStrs.Length - 1]);

                return index + 1;
            }
            else
                return 1;
        }

        private static string escapeSqlValue(string value)
        {
            if (value == null)
                return string.Empty;
            // Backslashes and single quotes are doubled so the value stays inside the quoted SQL
            // literal; null becomes an empty string.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void btnSelect_ChitNo_Style_Click(object sender, EventArgs e)
        {
            frmSelectChitNoStyle frm = new frmSelectChitNoStyle();

            frm.StartPosition = FormStartPosition.CenterScreen;

            frm.ShowDialog();

            // The handler is called directly to regenerate the number with the newly chosen style;
            // it does not read its sender or event arguments.
            cb_chitType_SelectedIndexChanged(null,null);
        }

        private void frmInventoryChangeStore_INPUT_Load(object sender, EventArgs e)
        {

        }

    }
}
