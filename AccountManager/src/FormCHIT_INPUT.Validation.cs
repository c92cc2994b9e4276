/*
 * Validates chit input on the chit entry form and turns it into a chit_Insert record; the file
 * also holds a few form handlers. checkValidWithGetChitData runs a fixed sequence: a
 * duplicate-number lookup in chitinfo, key generation, chit number building from the chit type
 * combo, amount checks, and a guard on changing the type of an existing chit. It throws an
 * Exception with a localized message at the first failure. It reads form state shared with the
 * rest of the partial class: inputState, oldChitNo, oldChitType, bBasicAccountCode and
 * cb_chitType. The other members prefix-match account codes, reload the combo after its manager
 * dialog, recheck debit and credit on grid edits, and build the reference label text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;

using Utils;
using Excel = Microsoft.Office.Interop.Excel;

using static AccountManager.AM_Enums;
using AM_Net_Manager;

using AccountManager.Forms;


using ValvaVio;

namespace AccountManager
{
    public partial class FormCHIT_INPUT : XtraForm
    {
        #region Method(public)

        /// <summary>
        /// 체크하여 전표데이터 생성
        /// </summary>
        public chit_Insert checkValidWithGetChitData(string _chitCD, bool _autoChitNo, string _chitNo, AM_Enums.전표종류 _chitType, object _debitAmount, object _creditAmount, DateTime _chitYMD, string sPayer, string sRefChit = "")
        {
            // Stays 0 when no branch below sets it, e.g. a 대체전표 or Service chit with a negative
            // debit and a positive credit.
            double amount = 0.0;

            // The duplicate check runs only for a number the caller gave; the query matches the
            // same number and chit type within the chit date's month and year, ignoring rows whose
            // ISDEL is '1'.
            if (_chitNo != string.Empty)
            {
                //기존전표와 겹칠 수 있다.
                string sqlCheck = "select * from chitinfo where chit_no = '{0}' and MONTH(chit_ymd) = {1} AND YEAR(chit_ymd) = {2} AND (ISDEL <> '1' OR ISDEL IS NULL) AND chit_type = {3};";

                // When editing, keeping the chit's own number and type is not a clash, so the
                // query is cleared and skipped.
                if (inputState == AM_Enums.입력상태.수정)
                    if (oldChitNo == _chitNo && oldChitType == _chitType)
                        sqlCheck = string.Empty;

                if (sqlCheck != string.Empty)
                {
                    // The number is escaped before it goes into the SQL text; any returned row
                    // counts as a clash and stops the save.
                    DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(string.Format(sqlCheck, EscapeSqlValue(_chitNo), _chitYMD.Month, _chitYMD.Year, ((int)_chitType).ToString()), Net_DB.Net_DB_Company);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgSameChitNo", true) + " : " + _chitNo);
                }
            }

            // 전표 키 생성
            if (string.Empty == _chitCD)
            {
                // A combo index other than 0 means a prefix chosen in the combo, so the new key is
                // generated under "type-comboText"; index 0 generates under the bare type number.
                if (cb_chitType.SelectedIndex != 0)
                {
                    _chitCD = StringUtil.IsNullOrWhiteSpace(_chitCD) ? Common.GetMAXCode(string.Format("{0}-{1}", ((int)_chitType).ToString(), cb_chitType.Text)) : _chitCD;
                }
                else
                {
                    _chitCD = StringUtil.IsNullOrWhiteSpace(_chitCD) ? Common.GetMAXCode(((int)_chitType).ToString()) : _chitCD;
                }
            }

            //전표번호 자동
            if (_autoChitNo)
            {
                if (cb_chitType.SelectedIndex != 0)
                {
                    // The key's first and fourth dash-separated parts are reused, giving
                    // comboText-part0-type-part3; reading codes[3] needs a key of at least four
                    // parts.
                    string[] codes = _chitCD.Split('-');

                    if (codes.Length > 0)
                    {
                        _chitNo = string.Format("{0}-{1}-{2}-{3}", cb_chitType.Text, codes[0], (int)_chitType, codes[3]);
                    }
                }
                else
                {
                    // With no combo prefix, the number is derived from the chit type and the key
                    // alone.
                    _chitNo = CommonFunc.CreateChitNo(_chitType, _chitCD);
                }
            }
            else
            {
                // A typed number is rewritten only when editing, and only when a combo prefix is
                // selected.
                if (inputState == AM_Enums.입력상태.수정)
                {
                    string[] strings = _chitNo.Split('-');
                    // A five-part number keeps its second, third and fifth parts and takes the
                    // combo text as both first and fourth part, e.g. A-1-2-A-9 with combo text B
                    // becomes B-1-2-B-9.
                    if (strings.Length == 5 && cb_chitType.SelectedIndex != 0)
                    {
                        _chitNo = string.Format("{0}-{1}-{2}-{3}-{4}", cb_chitType.Text, strings[1], strings[2], cb_chitType.Text, strings[4]);
                    }
                    else if (strings.Length == 4 && cb_chitType.SelectedIndex != 0)
                    {
                        // A four-part number is rebuilt in the automatic four-part form from a
                        // fresh key under the combo prefix; that fresh key only feeds the number,
                        // and _chitCD is left unchanged.
                        string tempChitCD = Common.GetMAXCode(string.Format("{0}-{1}", ((int)_chitType).ToString(), cb_chitType.Text));
                        string[] codes = tempChitCD.Split('-');

                        if (codes.Length > 0)
                        {
                            _chitNo = string.Format("{0}-{1}-{2}-{3}", cb_chitType.Text, codes[0], (int)_chitType, codes[3]);
                        }
                    }
                }
            }

            // Every path must end with a number; blank here means none was typed and none was
            // generated.
            if (StringUtil.IsNullOrWhiteSpace(_chitNo)) throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("InputChitNo", true));

            if (_chitType != AM_Enums.전표종류.대체전표 && _chitType != AM_Enums.전표종류.Service)
            {
                // Every type other than 대체전표 and Service needs debit equal to credit, and the chit
                // amount is that shared value.
                if (AM_CommonAPI.AsDouble(_debitAmount) - AM_CommonAPI.AsDouble(_creditAmount) != 0)
                    throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_COMPARE_ACC1", true));

                amount = AM_CommonAPI.AsDouble(_debitAmount);
            }
            else
            {
                // For 대체전표 and Service one side may be zero and the amount is the nonzero side;
                // equal sides give that value, e.g. 0/300 gives 300 and 200/200 gives 200.
                if (AM_CommonAPI.AsDouble(_debitAmount) == 0 && AM_CommonAPI.AsDouble(_creditAmount) > 0)
                    amount = AM_CommonAPI.AsDouble(_creditAmount);
                else if (AM_CommonAPI.AsDouble(_debitAmount) > 0 && AM_CommonAPI.AsDouble(_creditAmount) == 0)
                    amount = AM_CommonAPI.AsDouble(_debitAmount);
                else if (AM_CommonAPI.AsDouble(_debitAmount) - AM_CommonAPI.AsDouble(_creditAmount) == 0)
                    amount = AM_CommonAPI.AsDouble(_debitAmount);
                else if (AM_CommonAPI.AsDouble(_debitAmount) > 0 && AM_CommonAPI.AsDouble(_creditAmount) > 0)
                {
                    // Two different positive sides are accepted only when bBasicAccountCode is
                    // set; the larger side then becomes the amount, e.g. 500 debit and 300 credit
                    // give 500.
                    if (bBasicAccountCode == false)
                    {
                        throw new Exception("Amount is must 0 value debit or credit in transfer chit");
                    }

                    if (AM_CommonAPI.AsDouble(_debitAmount) > AM_CommonAPI.AsDouble(_creditAmount))
                    {
                        amount = AM_CommonAPI.AsDouble(_debitAmount);
                    }
                    else
                    {
                        amount = AM_CommonAPI.AsDouble(_creditAmount);
                    }

                }
            }

            //전표수정 - 다른 전표로 전환 체크 : 전표에 연결된 데이터에 따라 전표종류 선택 불가
            if (oldChitType != AM_Enums.전표종류.NONE && oldChitType != _chitType)
            {
                // Checked only for a chit that already had a type (not NONE) whose type changed;
                // each case throws for the switches it forbids, and a switch no case forbids
                // passes.
                switch (oldChitType)
                {
                    case AM_Enums.전표종류.입금전표:
                        if (_chitType == AM_Enums.전표종류.Clearing_debt || _chitType == AM_Enums.전표종류.출금전표)
                        {
                            // The message names the old type and, through this key, whichever
                            // forbidden new type was chosen.
                            string sType = _chitType == AM_Enums.전표종류.Clearing_debt ? "rpt_txttitle_04" : "TSOut";
                            throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgCantChangeChitType", true) + " : " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSIn", true) + " >> " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(sType, true));
                        }
                        break;

                    case AM_Enums.전표종류.출금전표:
                        if (_chitType == AM_Enums.전표종류.Clearing_debt || _chitType == AM_Enums.전표종류.입금전표)
                        {
                            string sType = _chitType == AM_Enums.전표종류.Clearing_debt ? "rpt_txttitle_04" : "TSIn";
                            throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgCantChangeChitType", true) + " : " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSOut", true) + " >> " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(sType, true));
                        }
                        break;

                    case AM_Enums.전표종류.대체전표:
                        if (_chitType == AM_Enums.전표종류.Clearing_debt)
                        {
                            string sType = "rpt_txttitle_04";
                            // Switching 대체전표 to Clearing_debt is refused except for the two
                            // company codes tested here.
                            if (Config.Instance.configData.companyCD != "2031" && Config.Instance.configData.companyCD != "2137")
                            {
                                throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgCantChangeChitType", true) + " : " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSOther", true) + " >> " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(sType, true));
                            }
                        }
                        break;

                    case AM_Enums.전표종류.Clearing_debt:
                        string sTypeName = string.Empty;
                        if (_chitType == AM_Enums.전표종류.대체전표)
                        {
                            sTypeName = "TSOther";
                            // Clearing_debt may become 대체전표 only while no chitinventoryservice row
                            // for this key is undeleted; a null ISDEL counts as undeleted, and the
                            // break below ends the case when none is found.
                            string sql = "SELECT 1 FROM chitinventoryservice WHERE IFNULL(ISDEL, '0') <> '1' AND CHIT_CD = '" + EscapeSqlValue(_chitCD) + "' ";
                            DataTable dtTemp = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
                            if (dtTemp.Rows.Count > 0)
                            {
                                throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Allocate", true));
                            }

                            break;
                        }

                        // Every other target is refused; sTypeName only names it in the message
                        // and stays empty for a target not listed.
                        if (_chitType == AM_Enums.전표종류.출금전표) sTypeName = "TSOut";
                        else if (_chitType == AM_Enums.전표종류.입금전표) sTypeName = "TSIn";
                        else if (_chitType == AM_Enums.전표종류.Service) sTypeName = "TS_Clearing_debt";

                        throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgCantChangeChitType", true) + " : " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true) + " >> " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(sTypeName, true));

                    case AM_Enums.전표종류.Service:
                        if (_chitType == AM_Enums.전표종류.Clearing_debt)
                        {
                            string sType = "rpt_txttitle_05";
                            throw new Exception(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgCantChangeChitType", true) + " : " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TS_Clearing_debt", true) + " >> " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(sType, true));
                        }
                        break;

                    default:
                        break;
                }
            }

            //chitdt에 입력할 ip 값넣기
            string strCom = Common.NetworkInformation();
            // The second comma-separated field of the network information becomes RECENT_IP, so
            // the string needs at least one comma.
            string[] strTemp = strCom.Split(',');

            // The current user is written as both creator and modifier, the date as yyyyMMdd text,
            // and the inventory detail key starts empty.
            return new chit_Insert()
            {
                CHIT_CD = _chitCD,
                CHIT_NO = _chitNo,
                CHIT_TYPE = (int)_chitType,
                CHIT_YMD = _chitYMD.Date.ToString("yyyyMMdd"),
                USERID = Config.Instance.configData.userID,
                AMOUNT = amount,
                INVENTORY_CHITDETAIL_CD = string.Empty,
                Modify_UserID = Config.Instance.configData.userID,
                PAYER_INFO = sPayer,
                RECENT_IP = strTemp[1],
                REF_CHIT_NO = sRefChit
            };
        }

        /// <summary>
        /// 필수 코드인가?
        /// </summary>
        public bool isMustNeedCode(List<string> _baseCodes, params object[] _acc)
        {
            // Returns true at the first argument that starts with a base code, e.g. base codes
            // {"11"} and argument "1103" give true; non-string and blank arguments are skipped,
            // and no match returns false.
            foreach (object obj in _acc)
            {
                if (StringUtil.IsNullOrWhiteSpace(obj as string)) continue;
                string mAccCode = obj as string;
                if (!StringUtil.IsNullOrWhiteSpace(_baseCodes.Find(delegate(string _str)
                {
                    // IndexOf returning 0 is a prefix test; a blank code returned by Find still
                    // counts as no match.
                    return mAccCode.IndexOf(_str) == 0;
                }
                    ))) return true;
            }
            return false;
        }

        //전표번호설정 팝업
        private void btn_ChitNoManage_Click(object sender, EventArgs e)
        {
            frmChitInoManager frm = new AccountManager.Forms.frmChitInoManager();
            frm.ShowDialog(this);

            // The dialog is modal, so the combo is cleared and refilled only after it closes,
            // picking up prefixes changed there.
            cb_chitType.Properties.Items.Clear();
            setComboBoxItems();
        }
        private void grdView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Debit and credit are rechecked only while entering or editing a chit.
            if (inputState == 입력상태.수정 || inputState == 입력상태.입력)
            {
                checkDebitAndCredit();
            }
        }

        private string setTextRef(string input)
        {
            string strText = "";
            string strSql;
            DataTable dt;

            string[] arrText;
            // input holds chit keys separated by ';'; each key is looked up among undeleted chits
            // and its number appended followed by "; ".
            arrText = input.Split(';');
            foreach (string strTemp in arrText)
            {
                // The 20-character limit is tested before each append, so the text can pass 20 by
                // one whole number; once past it, "..." is added and the remaining keys are
                // skipped.
                if (strText.Length <= 20)
                {
                    strSql = "SELECT * FROM chitinfo where CHIT_CD ='" + EscapeSqlValue(strTemp) + "' AND (ISDEL IS NULL OR ISDEL ='0')";
                    dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strSql, Net_DB.Net_DB_Company);

                    // A key with no matching chit ends the loop, so keys after it are not shown.
                    if (dt.Rows.Count > 0)
                        strText += dt.Rows[0]["CHIT_NO"] + "; ";
                    else break;
                }
                else
                {
                    strText += "...";
                    break;
                }
            }

            strText = strText.Trim();

            // Trim drops the final space and this drops the trailing ';', e.g. "N1; N2; " becomes
            // "N1; N2"; text ending in "..." is kept as is.
            if (strText.LastIndexOf(';') == strText.Length - 1 && strText.Length > 1)
                strText = strText.Remove(strText.Length - 1);
            // Text of 20 or more characters is laid out left to right, shorter text right to left.
            if (strText.Length >= 20)
                lblRef.RightToLeft = System.Windows.Forms.RightToLeft.No;
            else
                lblRef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;


            return strText;
        }


        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens FormAttachCHIT modally, passing an empty string.
            FormAttachCHIT frmAttachCHIT = new FormAttachCHIT("");
            frmAttachCHIT.ShowDialog();
        }

    }
}
