/*
 * Fills the department and management lookup editors, reacts to the status combo box, and writes
 * the fixed-asset record held in the vGridControl_Main and vGridControl_ETC cells to the company
 * database. SaveData is the only save path: it calls InsertData when inputState is 입력 and
 * UpdateData otherwise, and it closes the dialog with OK only when that call returns true. Both
 * writers first read every cell into locals. They then run the asset statement built by
 * getSQLQuery, then any follow-up calls, and last a separate UPDATE of VAT_CHIT_NO and VAT_YMD.
 * The Tag that the status handler sets on row 11 supplies the STATE value both writers send.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Media;

using Microsoft.Win32;

using Utils;
using ValvaVio;

using DevExpress.XtraEditors;

namespace AccountManager
{
    public partial class frmFixedAssetManager : DevExpress.XtraEditors.XtraForm
    {
        #region ...

        /// <summary>
        /// 차량 및 자산 그룹...
        /// </summary>
        private void setDepartment()
        {
            // Loads departments with the arguments "3", the configured language and an empty
            // string. Only the first table of the returned DataSet is used, so the result rows
            // must arrive there.
            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetDepartment_Info, Net_DB.Net_DB_Company, new object[] { "3", Config.Instance.configData.languages, "" });
            DataTable dt = ds.Tables[0];

            // Binding is by position, not by name: the first column becomes the stored value and
            // the second the shown text, so the query's column order must stay code first, name
            // second.
            rItemLookUpEdit_TeamInfo.ValueMember = dt.Columns[0].ColumnName;
            rItemLookUpEdit_TeamInfo.DisplayMember = dt.Columns[1].ColumnName;
            // The sort is set on the table's default view, which is what a bound DataTable
            // presents, so the drop-down lists departments by DEP_ORDER. The table must contain
            // that column.
            dt.DefaultView.Sort = "DEP_ORDER";
            rItemLookUpEdit_TeamInfo.DataSource = dt;
            // ForceInitialize and PopulateColumns must follow the DataSource assignment, because
            // the columns edited below are generated from the bound table.
            rItemLookUpEdit_TeamInfo.ForceInitialize();
            rItemLookUpEdit_TeamInfo.PopulateColumns();

            // The guard only checks that some columns exist, yet indexes 0 to 2 are used, so the
            // query must return at least three columns whenever it returns any. Captions come from
            // the language table, and hiding columns 0 and 2 leaves only the name visible.
            if (rItemLookUpEdit_TeamInfo.Columns.Count > 0)
            {
                rItemLookUpEdit_TeamInfo.Columns[0].Caption = LanguageManager.Instance.getLanguage("DepartmentCD", true);
                rItemLookUpEdit_TeamInfo.Columns[1].Caption = LanguageManager.Instance.getLanguage("DepartmentNM", true);
                rItemLookUpEdit_TeamInfo.Columns[2].Caption = LanguageManager.Instance.getLanguage("STT", true);
                rItemLookUpEdit_TeamInfo.Columns[0].Visible = false;
                rItemLookUpEdit_TeamInfo.Columns[2].Visible = false;
                rItemLookUpEdit_TeamInfo.Columns[0].Alignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // Main rows 9 and 10 are the cells the save methods read into _FA_ORG_AMT and
            // _FA_A_AMT, and their text is left-aligned here. This line needs the main grid's
            // first category to have at least eleven child rows.
            vGridControl_Main.Rows[0].ChildRows[9].Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            vGridControl_Main.Rows[0].ChildRows[10].Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        /// <summary>
        /// 차량 및 자산 관리...
        /// </summary>
        private void setManagement()
        {
            // The value and display member names are themselves looked up through LanguageManager,
            // so the entries for MG_CD and MG_NM must resolve to column names that exist in
            // CommonFunc.getManagement_Info.
            rItemLookUpEdit_ManagementInfo.ValueMember = LanguageManager.Instance.getLanguage("MG_CD", true);
            rItemLookUpEdit_ManagementInfo.DisplayMember = LanguageManager.Instance.getLanguage("MG_NM", true);
            rItemLookUpEdit_ManagementInfo.DataSource = CommonFunc.getManagement_Info;
            rItemLookUpEdit_ManagementInfo.ForceInitialize();
            rItemLookUpEdit_ManagementInfo.PopulateColumns();

            // Only the first column is right-aligned and hidden; the remaining generated columns
            // keep their default captions.
            if (rItemLookUpEdit_ManagementInfo.Columns.Count > 0)
            {
                rItemLookUpEdit_ManagementInfo.Columns[0].Alignment = DevExpress.Utils.HorzAlignment.Far;
                rItemLookUpEdit_ManagementInfo.Columns[0].Visible = false;
            }
        }

        #endregion

        #region ComboBox_Status

        /// <summary>
        /// 상태 콤보 박스 SelectedIndexChanged 이벤트 핸들러...
        /// </summary>
        private void rItemComboBox_Status_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler must only be attached to a
            // ComboBoxEdit. Its SelectedIndex drives both the status Tag and which sub-rows of row
            // 11 are visible.
            DevExpress.XtraEditors.ComboBoxEdit cb = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            bool visibleStatus = !(cb.SelectedIndex == 0);
            vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = cb.SelectedText;
            // The Tag holds the status as a 1-based int: index 0 gives 1, index 2 gives 3. Both
            // save methods cast this Tag to int for STATE, and InsertData runs the exception
            // procedure whenever it is not 1, so row 11 must hold an int Tag before any save.
            vGridControl_Main.Rows[0].ChildRows[11].Tag = cb.SelectedIndex + 1;
            // Sub-rows 0 and 1, which the save code reads as the disposal date and the remark, are
            // shown for every status except index 0.
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Visible = visibleStatus;
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Visible = visibleStatus;

            // Sub-rows 2 and 3, read as the purchase VAT chit number and date, are shown only for
            // index 2. Example: index 1 shows sub-rows 0 and 1 and hides 2 and 3, while index 0
            // hides all four. Hiding a sub-row does not clear it, and the save methods still read
            // hidden cells.
            visibleStatus = cb.SelectedIndex == 2;
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Visible = visibleStatus;
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Visible = visibleStatus;
        }
        #endregion

        #region Button_Event
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        public void SaveData()
        {
            bool result = false;

            // Any inputState other than 입력 takes the update path.
            if (inputState == AM_Enums.입력상태.입력)
            {
                result = InsertData();
            }
            else
            {
                result = UpdateData();
            }
            // On false the form stays open with its values intact. The called method has already
            // shown its error, or an exception thrown before its try block has escaped.
            if (result)
            {
                // Setting DialogResult on a form shown with ShowDialog closes it and hands OK back
                // to the caller of ShowDialog.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                btnclose.Focus();
            }
        }

        #region fixedassets_info_insert
        /// <summary>
        /// 고정자산등록 입력/수정...
        /// </summary>
        private bool InsertData()
        {
            bool result = false;

            // Validation runs before any cell is read, so an invalid form returns false without
            // calling GetMAXCode.
            if (!this.ValidData())
                return result;

            string nfCurrent = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyGroupSeparator;

            // The new asset code comes from GetMAXCode with the key "201" and is copied to
            // globalFA_CD at once, so that field holds the new code even if a later statement in
            // this method fails.
            string FA_CD = Common.GetMAXCode(201.ToString());

            globalFA_CD = FA_CD;

            string _VAT_VAT = "";
            // The row 6 cell must hold a bool; a null cell throws here, outside the try block, and
            // the exception reaches SaveData's caller. When the box is unchecked the VAT value
            // sent is "0", whereas UpdateData sends an empty string.
            if ((bool)vGridControl_Main.Rows[0].ChildRows[6].Properties.Value)
            {
                _VAT_VAT = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
            }
            else
            {
                _VAT_VAT = "0";
            }

            // 수량
            string _QTY = "";
            if (vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value == null)
            {
                _QTY = "1";
            }
            else
            {
                _QTY = (string)vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value;
            }

            string im_sort = "";
            // string.Concat turns a null cell into "", so both a null and a blank cell send null
            // for this column. Unlike UpdateData, the row's Tag is not consulted here.
            if (string.Concat(vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value) == "")
            {
                im_sort = null;
            }
            else
            {
                im_sort = vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value.ToString();
            }

            // 비고
            string _REMARK = "";
            if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value == null)
            {
                _REMARK = "";
            }
            else
            {
                _REMARK = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value;
            }

            // chitCDOUT is overwritten only when outgoing chit data exists; otherwise it keeps its
            // earlier value. The insert statement itself sends F_A_globalChitCD in both chit
            // positions.
            if (m_chitInfoOUT != null) // 외주매입
                chitCDOUT = m_chitInfoOUT.CHIT_INFO.CHIT_INFO.CHIT_CD;

            string _VAT_CHIT_NO = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Value;
            string _VAT_YMD;

            // A date field still at its DateTime default formats as "00010101" and is sent as an
            // empty string rather than as year 1. Unlike UpdateData, no grid cell is read as a
            // fallback.
            if (datetimeVAT_YMD_BUY.ToString("yyyyMMdd") == "00010101")
            {
                _VAT_YMD = "";
            }
            else
            {
                _VAT_YMD = datetimeVAT_YMD_BUY.ToString("yyyyMMdd");
            }

            string _DISUSE_YMD;
            // 폐기일자
            if (datetimeSTOP_YMD.ToString("yyyyMMdd") == "00010101")
            {
                _DISUSE_YMD = "";
            }
            else
            {
                _DISUSE_YMD = datetimeSTOP_YMD.ToString("yyyyMMdd");
            }

            double _FA_ORG_AMT;
            double _FA_A_AMT;
            // When row 9 is empty, the original amount is 0 and the other amount comes from row
            // 8's sub-row 1; otherwise rows 9 and 10 supply both. Example: row 9 null and sub-row
            // 1 "5000" send 0 and 5000. Whichever cells are chosen must be non-null, since
            // ToString runs on them outside the try block.
            if (vGridControl_Main.Rows[0].ChildRows[9].Properties.Value == null)
            {
                _FA_ORG_AMT = 0;
                _FA_A_AMT = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value.ToString());
            }
            else
            {
                _FA_ORG_AMT = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[9].Properties.Value.ToString());
                _FA_A_AMT = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[10].Properties.Value.ToString());
            }

            double _US;
            // Row 8's sub-row 2 feeds _US and its sub-row 0 feeds _VND; an empty cell sends 0.
            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value == null)
            {
                _US = 0;
            }
            else
            {
                _US = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value.ToString());
            }

            double _VND;
            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value == null)
            {
                _VND = 0;
            }
            else
            {
                _VND = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value.ToString());
            }

            string _MANAGER;
            if (vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value == null)
            {
                _MANAGER = "";
            }
            else
            {
                _MANAGER = vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value.ToString();
            }

            // This date and _VAT_CHIT_NO2 from row 12 are not part of the insert statement; they
            // go into the separate UPDATE after it. Blank text gives an empty string, and any
            // other text must convert to a date or the exception escapes to the caller.
            object _VAT_DATE = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value;
            string _VAT_DATE_STR = string.Empty;

            if (null != _VAT_DATE)
            {
                _VAT_DATE_STR = !string.IsNullOrEmpty(_VAT_DATE.ToString()) ? Convert.ToDateTime(_VAT_DATE).ToString("yyyyMMdd") : string.Empty;
            }
            else
            {
                _VAT_DATE_STR = string.Empty;
            }

            string _VAT_CHIT_NO2 = "";
            if (vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value == null)
            {
                _VAT_CHIT_NO2 = "";
            }
            else
            {
                _VAT_CHIT_NO2 = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value.ToString();
            }

            // Rows 2, 1 and 0 each hold a code, optionally followed by '/' and more text, and only
            // element 0 is sent; for example "X1/Y" sends "X1". These rows must be non-null, as
            // ToString runs outside the try block.
            string[] _TP_SPLIT = vGridControl_Main.Rows[0].ChildRows[2].Properties.Value.ToString().Split('/');
            string[] _GROUP_SPLIT = vGridControl_Main.Rows[0].ChildRows[1].Properties.Value.ToString().Split('/');
            string[] _NM_SPLIT = vGridControl_Main.Rows[0].ChildRows[0].Properties.Value.ToString().Split('/');

            string _OUT_CHIT_VALUE = "";
            if (m_chitInfoOUT != null)
            {
                if (m_chitInfoOUT.stCHIT_INFO.CHIT_TYPE == (int)AM_Enums.전표종류.출금전표)
                {
                    _OUT_CHIT_VALUE = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[1].Properties.Value.ToString();
                }
                if (m_chitInfoOUT.stCHIT_INFO.CHIT_TYPE == (int)AM_Enums.전표종류.대체전표)
                {
                    _OUT_CHIT_VALUE = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[2].Properties.Value.ToString();
                }
            }

            string _INFO4 = string.Empty;
            if (vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value == null)
            {
                _INFO4 = string.Empty;
            }
            else
            {
                _INFO4 = vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value.ToString();
            }

            string _INFO5 = string.Empty;
            if (vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value == null)
            {
                _INFO5 = string.Empty;
            }
            else
            {
                _INFO5 = vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value.ToString();
            }

            try
            {
                // InsertData passes 1 and the new code where UpdateData passes 2 and m_faCD. Every
                // other argument sits in the same position in both calls, so adding or reordering
                // a value here means changing UpdateData the same way. The currency pair is fixed
                // as VND and USD, and the ETC cells cast with (string) must hold strings or null.
                string hasInsertSql = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_Setfixedassets_info, new object[] {
                    1,
                    FA_CD,
                    _TP_SPLIT[0],
                    _GROUP_SPLIT[0],
                    _NM_SPLIT[0],
                    (string)vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value,
                    (string)vGridControl_Main.Rows[0].ChildRows[3].Properties.Value,
                    (string)vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value,
                    _US,
                    _VND,
                    _FA_A_AMT,
                    datetimeACQ_YMD.ToString("yyyyMMdd"),
                    datetimeUSE_YMD.ToString("yyyyMMdd"),
                    vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString(),
                    _VAT_VAT,
                    _QTY,
                    "VND",
                    "USD",
                    (string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value,
                    im_sort,
                    F_A_globalChitCD,
                    F_A_globalChitCD,
                    strChitDetailCD,
                    (int)vGridControl_Main.Rows[0].ChildRows[11].Tag,
                    Config.Instance.configData.userID,
                    _FA_ORG_AMT,
                    _DISUSE_YMD,
                    _REMARK,
                    _MANAGER,
                    _INFO4,
                    _VAT_CHIT_NO,
                    _VAT_YMD,
                    _INFO5,
                    (string)vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value });

                // When getSQLQuery returns an empty string no asset statement runs, yet the steps
                // below still execute and result still becomes true.
                if (string.Empty != hasInsertSql)
                {
                    Net_Procedur.Instance.execute(hasInsertSql, Net_DB.Net_DB_Company);
                }

                // A status Tag other than 1, meaning any combo index but 0, also sends the asset
                // to the exception procedure with its use date, disposal date, status and remark.
                // Example: index 2 sets Tag 3, so this call runs with "3".
                if ((int)vGridControl_Main.Rows[0].ChildRows[11].Tag != 1)
                {
                    Net_Procedur.Instance.executeProcess(Net_Define.Net_Setfixedassets_Exception, Net_DB.Net_DB_Company, new object[] {
                        1,
                        FA_CD,
                        datetimeUSE_YMD.ToString("yyyyMMdd"),
                        _DISUSE_YMD,
                        vGridControl_Main.Rows[0].ChildRows[11].Tag.ToString(),
                        _REMARK });
                }
                // This UPDATE is keyed on the new FA_CD, so it has to run after the insert above.
                // Single quotes in the chit number are doubled so they stay inside the SQL
                // literal.
                string strBeforeInsertConditionSql =
                    @"UPDATE fixedassets_info set  VAT_CHIT_NO = '{0}',VAT_YMD = '{1}' WHERE FA_CD='{2}';";

                string hasInsertSqls = string.Format(strBeforeInsertConditionSql,
                    _VAT_CHIT_NO2.Replace("'", "''"),
                    _VAT_DATE_STR,
                    FA_CD);

                Net_Procedur.Instance.execute(hasInsertSqls, Net_DB.Net_DB_Company);

                // result becomes true only when every statement above ran without throwing.
                // Nothing in this method undoes a statement that already ran when a later one
                // throws.
                result = true;
            }
            catch (Exception e)
            {
                // Errors inside the try are shown and swallowed, so SaveData sees false and leaves
                // the form open.
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }

            return result;
        }
        #endregion

        /// <summary>
        /// 고정자산등록 수정...
        /// </summary>
        private bool UpdateData()
        {
            bool result = false;

            // Same validation gate as InsertData. The reads below mostly match InsertData, and the
            // differences are noted where they occur.
            if (!ValidData())
                return result;

            string nfCurrent = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyGroupSeparator;

            // 부가세 포함여부
            string _VAT_VAT = "";
            // An unchecked row 6 sends an empty VAT value here, not "0" as in InsertData.
            if ((bool)vGridControl_Main.Rows[0].ChildRows[6].Properties.Value)
            {
                _VAT_VAT = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
            }
            else
            {
                _VAT_VAT = "";
            }

            string _FA_NM = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value == null
                                           ? "0"
                                           : (vGridControl_Main.Rows[0].ChildRows[7].Properties.Value == null
                                                 ? "0"
                                                 : (string)vGridControl_Main.Rows[0].ChildRows[7].Properties.Value);
            // 수량
            string _QTY = "";
            if (vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value == null)
            {
                _QTY = "1";
            }
            else
            {
                _QTY = (string)vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value;
            }

            // 종류
            string im_sort = "0";
            // Three cases: a null cell sends null, a blank cell sends "0", and otherwise the row's
            // Tag, when set, is sent in preference to the shown text.
            if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value == null)
            {
                im_sort = null;
            }
            else if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value.ToString() == "")
            {
                im_sort = "0";
            }
            else
            {
                if (vGridControl_ETC.Rows[0].ChildRows[2].Tag != null)
                {
                    im_sort = vGridControl_ETC.Rows[0].ChildRows[2].Tag.ToString();
                }
                else
                {
                    im_sort = (string)vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value;
                }
            }

            // 비고
            string _REMARK = "";
            if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value == null)
            {
                _REMARK = "";
            }
            else
            {
                _REMARK = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value;
            }

            // 매입일자
            string _VAT_YMD = "";
            string _VAT_CHIT_NO = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Value;

            // When the purchase VAT date field is at its default, the date is read from row 11's
            // sub-row 3 instead. A cell that cannot be converted leaves _VAT_YMD empty rather than
            // failing the save, and a null cell converts to DateTime.MinValue and so gives
            // "00010101".
            if (datetimeVAT_YMD_BUY.ToString("yyyyMMdd") == "00010101")
            {
                try
                {
                    _VAT_YMD = Convert.ToDateTime(vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Properties.Value).ToString("yyyyMMdd");
                }
                catch (Exception expt)
                {
                    string str = expt.Message.ToString();
                }
            }
            else
            {
                _VAT_YMD = datetimeVAT_YMD_BUY.ToString("yyyyMMdd");
            }
            // 폐기일자
            string _DISUSE_YMD = "";

            // The disposal date uses the same fallback, reading row 11's sub-row 0, the cell the
            // status handler shows for every status but the first.
            if (datetimeSTOP_YMD.ToString("yyyyMMdd") == "00010101")
            {
                try
                {
                    _DISUSE_YMD = Convert.ToDateTime(vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value).ToString("yyyyMMdd");
                }
                catch (Exception expt)
                {
                    string str = expt.Message.ToString();
                }
            }
            else
            {
                _DISUSE_YMD = datetimeSTOP_YMD.ToString("yyyyMMdd");
            }

            string _FA_ACQ_YMD;
            // 취득일자
            if (datetimeACQ_YMD.ToString("yyyyMMdd") == "00010101")
            {
                // The acquisition and use dates fall back to rows 4 and 5 without a catch, so a
                // cell that cannot be converted throws out of UpdateData before the try block and
                // reaches the caller.
                _FA_ACQ_YMD = Convert.ToDateTime(vGridControl_Main.Rows[0].ChildRows[4].Properties.Value).ToString("yyyyMMdd");
            }
            else
            {
                _FA_ACQ_YMD = datetimeACQ_YMD.ToString("yyyyMMdd");
            }

            string _FA_USE_YMD;
            // 사용일
            if (datetimeUSE_YMD.ToString("yyyyMMdd") == "00010101")
            {
                _FA_USE_YMD = Convert.ToDateTime(vGridControl_Main.Rows[0].ChildRows[5].Properties.Value).ToString("yyyyMMdd");
            }
            else
            {
                _FA_USE_YMD = datetimeUSE_YMD.ToString("yyyyMMdd");
            }

            string cs;

            // A blank store cell sends null. A null cell also sends null, because the cast keeps
            // null and null does not equal "".
            if ((string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value == "")
            {
                cs = null;
            }
            else
            {
                cs = (string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value;
            }

            double _FA_ORG_AMT;
            double _FA_A_AMT;
            if (vGridControl_Main.Rows[0].ChildRows[9].Properties.Value == null)
            {
                _FA_ORG_AMT = 0;
                _FA_A_AMT = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value.ToString());
            }
            else
            {
                _FA_ORG_AMT = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[9].Properties.Value.ToString());
                _FA_A_AMT = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[10].Properties.Value.ToString());
            }
            double _US;
            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value == null)
            {
                _US = 0;
            }
            else
            {
                _US = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value.ToString());
            }

            double _VND;
            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value == null)
            {
                _VND = 0;
            }
            else
            {
                _VND = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value.ToString());
            }

            string _MANAGER;
            if (vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value == null)
            {
                _MANAGER = "";
            }
            else
            {
                _MANAGER = vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value.ToString();
            }

            object _VAT_DATE = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value;
            string _VAT_DATE_STR = string.Empty;

            if (null != _VAT_DATE)
            {
                _VAT_DATE_STR = !string.IsNullOrEmpty(_VAT_DATE.ToString()) ? Convert.ToDateTime(_VAT_DATE).ToString("yyyyMMdd") : string.Empty;
            }
            else
            {
                _VAT_DATE_STR = string.Empty;
            }
            string _VAT_CHIT_NO2 = "";

            if (vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value == null)
            {
                _VAT_CHIT_NO2 = "";
            }
            else
            {
                _VAT_CHIT_NO2 = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value.ToString();
            }

            string[] _TP_SPLIT = vGridControl_Main.Rows[0].ChildRows[2].Properties.Value.ToString().Split('/');
            string[] _GROUP_SPLIT = vGridControl_Main.Rows[0].ChildRows[1].Properties.Value.ToString().Split('/');
            string[] _NM_SPLIT = vGridControl_Main.Rows[0].ChildRows[0].Properties.Value.ToString().Split('/');

            string _INFO4 = string.Empty;
            if (vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value == null)
            {
                _INFO4 = string.Empty;
            }
            else
            {
                _INFO4 = vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value.ToString();
            }

            string _INFO5 = string.Empty;
            if (vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value == null)
            {
                _INFO5 = string.Empty;
            }
            else
            {
                _INFO5 = vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value.ToString();
            }

            // globalFA_CD takes the existing code before any write, so it is set even if a later
            // statement fails.
            globalFA_CD = m_faCD;

            try
            {
                // Each stored chit code is replaced by F_A_globalChitCD only when both are
                // non-empty; an empty chit code is sent as it is.
                if (!string.IsNullOrEmpty(chitCDIN) && !string.IsNullOrEmpty(F_A_globalChitCD))
                {
                    chitCDIN = F_A_globalChitCD;
                }
                if (!string.IsNullOrEmpty(chitCDOUT) && !string.IsNullOrEmpty(F_A_globalChitCD))
                {
                    chitCDOUT = F_A_globalChitCD;
                }

                // The department cell, ETC row 3, is converted with ToString here, so a null cell
                // throws inside the try and is reported. InsertData casts the same cell instead
                // and would send null.
                string hasInsertSql = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_Setfixedassets_info, new object[] {
                    2,
                    m_faCD,
                    _TP_SPLIT[0],
                    _GROUP_SPLIT[0],
                    _NM_SPLIT[0],
                    vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value.ToString() == "A001" ? "A001" : (string)vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value,
                    (string)vGridControl_Main.Rows[0].ChildRows[3].Properties.Value,
                    (string)vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value,
                    _US,
                    _VND,
                    _FA_A_AMT,
                   _FA_ACQ_YMD,
                   _FA_USE_YMD,
                   vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString(),//buycost
                   _VAT_VAT,
                   _QTY,
                   "VND",
                   "USD",
                   cs,
                   im_sort,
                   chitCDIN,
                   chitCDOUT,
                   strChitDetailCD,
                   (int)vGridControl_Main.Rows[0].ChildRows[11].Tag,
                   Config.Instance.configData.userID,
                   _FA_ORG_AMT,
                   _DISUSE_YMD,
                   _REMARK,
                   _MANAGER,
                   _INFO4,
                   _VAT_CHIT_NO,
                   _VAT_YMD,
                   _INFO5,
                   (string)vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value });

                if (string.Empty != hasInsertSql)
                {
                    Net_Procedur.Instance.execute(hasInsertSql, Net_DB.Net_DB_Company);
                }

                // After the asset statement, the held incoming and outgoing chit data are each
                // passed to CommonFunc.InputDataProcess with state 입력. This happens only when the
                // info object exists and its m_hasChit flag is set.
                if (null != m_chitInfoIN)
                {
                    if (m_hasChitIN)
                        CommonFunc.InputDataProcess(AM_Enums.입력상태.입력, m_chitInfoIN.stCHIT_INFO, m_chitInfoIN.stCHIT_DETAIL, m_chitInfoIN.stCHIT_DESCRIPTION);
                }
                if (null != m_chitInfoOUT)
                {
                    if (m_hasChitOUT)
                        CommonFunc.InputDataProcess(AM_Enums.입력상태.입력, m_chitInfoOUT.stCHIT_INFO, m_chitInfoOUT.stCHIT_DETAIL, m_chitInfoOUT.stCHIT_DESCRIPTION);
                }

                // As in InsertData, the row 12 VAT chit number and date are written by a second
                // statement keyed on m_faCD, after the main write.
                string strBeforeInsertConditionSql =
                    @"UPDATE fixedassets_info set  VAT_CHIT_NO = '{0}',VAT_YMD = '{1}' WHERE FA_CD='{2}';";

                string hasInsertSqls = string.Format(strBeforeInsertConditionSql,
                    _VAT_CHIT_NO2.Replace("'", "''"),
                    _VAT_DATE_STR,
                    m_faCD);

                Net_Procedur.Instance.execute(hasInsertSqls, Net_DB.Net_DB_Company);

                result = true;
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            return result;
        }
        #endregion
    }
}
