/*
 * Runs the month-closing screen of a DevExpress form. Checkbox and radio handlers save each
 * closing option to the per-user closing-month settings, and they keep each option box in step
 * with its twin on the cost-account tab. getData_CloseInfo reloads those options through
 * getOptionData and then rebuilds the month check list. The fixed-asset and cost year pickers
 * reload only their own lists, and only for years after 2015. When a month in the list is ticked
 * or unticked, the ItemChecking handler builds the run of months with calcCloingYearMonth, asks
 * for confirmation, and lets the tick change only when cloingYearMonth returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using AccountManager;
using Utils;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace AccountManager
{
    public partial class frmYearMonthCloseInfo : DevExpress.XtraEditors.XtraForm
    {
        #region -- 설정 ----------------------

        #region -- 마감 여부 설정 ---------

        /// <summary>
        /// Keeps chk_CostofSale_154_155 exclusive with chk_CostofSale_154_632. It saves the state
        /// as "1" or "0" under the chk_CostofSale_154_155 key and copies it to the twin box on the
        /// cost-account tab, so both tabs show the same choice.
        /// </summary>
        public void chk_CostofSale_154_155_CheckedChanged(object sender, EventArgs e)
        {
            // 서로 상반되는 체크박스를 처리해준다
            if (chk_CostofSale_154_155.Checked)
                chk_CostofSale_154_632.Checked = false;

            // 비용계정 탭 해당 체크박스들을 같이 처리해준다
            string value = chk_CostofSale_154_155.Checked ? "1" : "0";
            // The key is saved before the twin box is updated. If the twin's own handler runs, it
            // saves the same key with the same value.
            Common.setUserSettingInfoClosingMonth("chk_CostofSale_154_155", "chk_CostofSale_154_155", value);
            chk_CostofSale_154_155_Close.Checked = chk_CostofSale_154_155.Checked;
        }

        /// <summary>
        /// Acts as the master switch for cost-of-sale closing on the cost-account tab. It saves the
        /// chk_CostofSale key, copies the state into chk_CostofSale, and controls whether the two
        /// sub-options can be edited.
        /// </summary>
        public void chk_CostofSale_Close_CheckedChanged(object sender, EventArgs e)
        {
            string value = chk_CostofSale_Close.Checked ? "1" : "0";
            Common.setUserSettingInfoClosingMonth("chk_CostofSale", "chk_CostofSale", value);
            chk_CostofSale.Checked = chk_CostofSale_Close.Checked;

            // 비용계정 탭 해당 체크박스들을 같이 처리해준다
            if (false == chk_CostofSale_Close.Checked)
            {
                // Turning the master off clears both sub-options. Turning it on leaves them as
                // they are, so neither is ticked automatically.
                chk_CostofSale_154_155_Close.Checked = chk_CostofSale_Close.Checked;
                chk_CostofSale_154_632_Close.Checked = chk_CostofSale_Close.Checked;
            }
            // The sub-options can be edited only while the master is ticked, so they cannot be
            // changed while cost-of-sale closing is off.
            chk_CostofSale_154_155_Close.Properties.ReadOnly = !chk_CostofSale_Close.Checked;
            chk_CostofSale_154_632_Close.Properties.ReadOnly = !chk_CostofSale_Close.Checked;
        }

        /// <summary>
        /// Applies the same exclusivity from the cost-account tab: ticking this box clears
        /// chk_CostofSale_154_155_Close. The chk_CostofSale_154_632 key is then saved and the state
        /// is copied back to the options-area box.
        /// </summary>
        public void chk_CostofSale_154_632_Close_CheckedChanged(object sender, EventArgs e)
        {
            // 서로 상반되는 체크박스를 처리해준다
            if (chk_CostofSale_154_632_Close.Checked)
                chk_CostofSale_154_155_Close.Checked = false;

            string value = chk_CostofSale_154_632_Close.Checked ? "1" : "0";
            Common.setUserSettingInfoClosingMonth("chk_CostofSale_154_632", "chk_CostofSale_154_632", value);
            chk_CostofSale_154_632.Checked = chk_CostofSale_154_632_Close.Checked;
        }

        /// <summary>
        /// Cost-account-tab twin of chk_CostofSale_154_155_CheckedChanged. Both boxes write the
        /// chk_CostofSale_154_155 key, so whichever changes last decides the stored value.
        /// </summary>
        public void chk_CostofSale_154_155_Close_CheckedChanged(object sender, EventArgs e)
        {
            // 서로 상반되는 체크박스를 처리해준다
            if (chk_CostofSale_154_155_Close.Checked)
                chk_CostofSale_154_632_Close.Checked = false;

            string value = chk_CostofSale_154_155_Close.Checked ? "1" : "0";
            Common.setUserSettingInfoClosingMonth("chk_CostofSale_154_155", "chk_CostofSale_154_155", value);
            chk_CostofSale_154_155.Checked = chk_CostofSale_154_155_Close.Checked;
        }

        #endregion

        #region -- 기타 설정 ---------

        /// <summary>
        /// Stores chk_ProfitLoss as "1" or "0". No other control is mirrored.
        /// </summary>
        public void chk_ProfitLoss_CheckedChanged(object sender, EventArgs e)
        {
            string value = chk_ProfitLoss.Checked ? "1" : "0";
            Common.setUserSettingInfoClosingMonth("chk_ProfitLoss", "chk_ProfitLoss", value);
        }

        #endregion

        #region -- 대차대조표 설정 ---------
        /// <summary>
        /// Stores the balance-sheet choice as the radio group's zero-based index in text; for
        /// example, the second option is saved as "1". getOptionData reads it back and uses index 0
        /// when no setting row exists.
        /// </summary>
        public void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = radioGroup1.SelectedIndex;
            string value = index.ToString();

            Common.setUserSettingInfoClosingMonth("Balance_sheet_account", "Balance_sheet_account", value);
        }

        #endregion

        #endregion

        #region -- 데이터 획득 ---------

        /// <summary>
        /// Any year change reloads the options and the month list through getData_CloseInfo. Unlike
        /// the fixed-asset and cost pickers, this picker applies no year range check.
        /// </summary>
        public void cb_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
            getData_CloseInfo();
        }

        /// <summary>
        /// Only years after 2015 are loaded. An earlier year, such as 2014, is replaced by the
        /// current year from Common.VarToday instead of being loaded.
        /// </summary>
        public void cb_Year_Fixed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_Year_Fixed.EditValue.ToString())
               && Convert.ToInt32(cb_Year_Fixed.EditValue.ToString()) > 2015)
            {
                getData_Fixed();
            }
            else
            {
                cb_Year_Fixed.EditValue = Common.VarToday.Year.ToString();
            }
        }

        /// <summary>
        /// Follows the same rule as the fixed-asset picker: years after 2015 load the cost month
        /// list, and any other year resets the picker to the current year.
        /// </summary>
        public void cb_Year_Cost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_Year_Cost.EditValue.ToString())
               && Convert.ToInt32(cb_Year_Cost.EditValue.ToString()) > 2015)
            {
                getData_Cost();
            }
            else
            {
                cb_Year_Cost.EditValue = Common.VarToday.Year.ToString();
            }
        }

        /// <summary>
        /// Loads in a fixed order: the stored options, then the month check controls, then, for
        /// close-info types other than "0", the company's IS_DIFF_CLOSE flag. The wait form stays
        /// up for the whole sequence and is closed in finally, so it still closes when any step
        /// throws and its message is shown.
        /// </summary>
        private void getData_CloseInfo()
        {
            Common.ShowWaitForm(this);

            try
            {
                getOptionData();
                setCloseMonthCheckControl();
                
                if (Common.VarCloseInfoType != "0")
                {
                    // The company code comes from the local configuration. IS_DIFF_CLOSE keeps its
                    // old value when the company has no row.
                    string sql = string.Format("SELECT IS_DIFF_CLOSE FROM company_info WHERE COMPANY_CD = '{0}'", Config.Instance.configData.companyCD);
                    DataTable dt = Net_Procedur.Instance.executeTable(sql, Net_DB.Net_DB_Manager);
                    // Concatenating with "" turns a null or DBNull cell into an empty string
                    // instead of throwing.
                    if (dt.Rows.Count > 0) IS_DIFF_CLOSE = dt.Rows[0]["IS_DIFF_CLOSE"] + "";
                    dt = null;
                }
            }
            catch (Exception exception)
            {
                Ne_MessageBox.Instance.show(exception.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Wraps setCloseMonthCheckControl_Cost with the wait form and the error box. The cost year
        /// picker calls it once the year is accepted.
        /// </summary>
        private void getData_Cost()
        {
            Common.ShowWaitForm(this);

            try
            {
                setCloseMonthCheckControl_Cost();
            }
            catch (Exception exception)
            {
                Ne_MessageBox.Instance.show(exception.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Fixed-asset counterpart of getData_Cost, with the same wait form and error handling
        /// around setCloseMonthCheckControl_Fixed.
        /// </summary>
        private void getData_Fixed()
        {
            Common.ShowWaitForm(this);

            try
            {
                setCloseMonthCheckControl_Fixed();
            }
            catch (Exception exception)
            {
                Ne_MessageBox.Instance.show(exception.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Reads each closing option from the per-user settings and applies it to the controls.
        /// Most options start from "1", so a missing setting shows as ticked; the balance-sheet
        /// choice starts from "0".
        /// </summary>
        private void getOptionData()
        {
            string value = "1";
            DataSet ds = Common.getUserSettingInfoClosingMonth("chk_CostofSale", "chk_CostofSale");
            // A setting counts as present only when the first table has at least one row. Its
            // VALUE is compared with "1", so any other text, such as "0", unticks the box.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                value = ds.Tables[0].Rows[0]["VALUE"].ToString();
            // The options-area box and its cost-account-tab twin get the same state, so the two
            // tabs start in step.
            chk_CostofSale.Checked = chk_CostofSale_Close.Checked = (value == "1");

            value = "1";
            ds = Common.getUserSettingInfoClosingMonth("chk_CostofSale_154_155", "chk_CostofSale_154_155");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                value = ds.Tables[0].Rows[0]["VALUE"].ToString();
            chk_CostofSale_154_155.Checked = chk_CostofSale_154_155_Close.Checked = (value == "1");

            ds = Common.getUserSettingInfoClosingMonth("chk_CostofSale_154_632", "chk_CostofSale_154_632");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                value = ds.Tables[0].Rows[0]["VALUE"].ToString();
            chk_CostofSale_154_632.Checked = chk_CostofSale_154_632_Close.Checked = (value == "1");

            value = "1";
            ds = Common.getUserSettingInfoClosingMonth("chk_FixedAssert", "chk_FixedAssert");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                value = ds.Tables[0].Rows[0]["VALUE"].ToString();
            chk_FixedAssert_Close.Checked = (value == "1");

            value = "1";
            ds = Common.getUserSettingInfoClosingMonth("chk_FixedAssert", "chk_FixedAssert");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                value = ds.Tables[0].Rows[0]["VALUE"].ToString();
            chk_FixedAssert.Checked = (value == "1");

            value = "1";
            ds = Common.getUserSettingInfoClosingMonth("chk_ProfitLoss", "chk_ProfitLoss");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                value = ds.Tables[0].Rows[0]["VALUE"].ToString();
            chk_ProfitLoss.Checked = (value == "1");

            value = "0";
            ds = Common.getUserSettingInfoClosingMonth("Balance_sheet_account", "Balance_sheet_account");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                value = ds.Tables[0].Rows[0]["VALUE"].ToString();
            // StringEx.ToInt32 turns the stored text into the radio index; for example, "2"
            // selects the third option.
            radioGroup1.SelectedIndex = StringEx.ToInt32(value);
        }

        #endregion

        #region -- 다음 마감 대상 리턴 ---------
        /// <summary>
        /// Returns the yyyymm months to act on for the general close, anchored on the latest closed
        /// month in CLOSE_INFO. Closing walks forward from the month after the anchor to the chosen
        /// month and keeps months not yet closed. Reopening walks backward from the anchor to the
        /// chosen month and keeps months that are closed, so the list runs from the anchor outward.
        /// </summary>
        private List<string> calcCloingYearMonth(bool bCloing, string year, string month)
        {
            string lastCloseYearMonth = getEndCloseYearMonth("CLOSE_INFO");
            // When the chosen month is the latest closed month, the list holds only that month,
            // whether closing or reopening.
            bool isSameYM = year + month == lastCloseYearMonth;

            List<string> list = new List<string>();
            if (bCloing)
            {
                if (isSameYM) // 입력된 날짜가 가장 최근의 마감월일 경우 입력된 년월만 리턴한다
                {
                    list.Add(year + month);
                }
                else
                {
                    // 가장 최근 마감월의 다음월을 구한다
                    if (string.Empty == lastCloseYearMonth)
                    {
                        // With no closed month yet, the anchor becomes the month before the
                        // carry-forward date. For example, a carry-forward date in January 2024
                        // gives 202312, so closing starts at 202401.
                        lastCloseYearMonth = Common.DateTimeToString(Common.StringToDateTime(Common.VarCARRYFORWARD_YMD).AddMonths(-1)).Substring(0, 6);
                    }
                    int iY = StringEx.ToInt32(lastCloseYearMonth.Substring(0, 4));
                    // Starts one month after the anchor and rolls 13 over to January of the next
                    // year; for example, 202412 becomes 202501.
                    int iM = StringEx.ToInt32(lastCloseYearMonth.Substring(4, 2)) + 1;
                    if (13 == iM)
                    {
                        iY++; iM = 1;
                    }

                    // The loop stops only on reaching the chosen year and month exactly, so the
                    // chosen month must not lie before the start month. For example, with anchor
                    // 202403, chosen 202406 and none of them closed, the list is 202404, 202405,
                    // 202406.
                    while (true)
                    {
                        // Months are padded to two digits so each entry has the same yyyymm form
                        // as the anchor; for example, 2024 and 5 give 202405.
                        string ym = iY.ToString() + iM.ToString().PadLeft(2, '0');
                        if (false == Common.IsClosed(ym))
                            list.Add(ym);

                        // 종료조건
                        if (iY == StringEx.ToInt32(year) && iM == StringEx.ToInt32(month))  // 입력된 날짜가 최근 마감년월까지 거슬러 가도록 한다
                            break;

                        iM++;
                        if (13 == iM)
                        {
                            iY++; iM = 1;
                        }
                    }
                }
            }
            else
            {
                if (isSameYM) // 입력된 날짜가 가장 최근의 마감월일 경우 입력된 년월만 리턴한다
                {
                    list.Add(year + month);
                }
                else
                {
                    if (string.Empty == lastCloseYearMonth)
                    {
                        lastCloseYearMonth = Common.DateTimeToString(Common.StringToDateTime(Common.VarCARRYFORWARD_YMD).AddMonths(-1)).Substring(0, 6);
                    }
                    int iY = StringEx.ToInt32(lastCloseYearMonth.Substring(0, 4));
                    // Reopening starts at the anchor month itself, not the month after it. The
                    // zero check rolls a month part of 00 back to December of the previous year.
                    int iM = StringEx.ToInt32(lastCloseYearMonth.Substring(4, 2));
                    if (0 == iM)
                    {
                        iY--; iM = 12;
                    }

                    // Walks backward until it reaches the chosen month, so the chosen month must
                    // not lie after the anchor. For example, with anchor 202406, chosen 202404 and
                    // all of them closed, the list is 202406, 202405, 202404, newest first.
                    while (true)
                    {
                        string ym = iY.ToString() + iM.ToString().PadLeft(2, '0');
                        if (Common.IsClosed(ym))
                            list.Add(ym);

                        // 종료조건
                        if (iY == StringEx.ToInt32(year) && iM == StringEx.ToInt32(month))  // 입력된 날짜가 최근 마감년월까지 거슬러 가도록 한다
                            break;

                        iM--;
                        if (0 == iM)
                        {
                            iY--; iM = 12;
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same walk as calcCloingYearMonth for fixed-asset closing, anchored on FIXED_INFO and
        /// checked with Common.IsClosed_Fixed.
        /// </summary>
        private List<string> calcCloingYearMonth_Fixed(bool bCloing, string year, string month)
        {
            string lastCloseYearMonth = getEndCloseYearMonth("FIXED_INFO");
            bool isSameYM = year + month == lastCloseYearMonth;

            List<string> list = new List<string>();
            if (bCloing)
            {
                if (isSameYM) // 입력된 날짜가 가장 최근의 마감월일 경우 입력된 년월만 리턴한다
                {
                    list.Add(year + month);
                }
                else
                {
                    // 가장 최근 마감월의 다음월을 구한다
                    if (string.Empty == lastCloseYearMonth)
                    {
                        lastCloseYearMonth = Common.DateTimeToString(Common.StringToDateTime(Common.VarCARRYFORWARD_YMD).AddMonths(-1)).Substring(0, 6);
                    }
                    int iY = StringEx.ToInt32(lastCloseYearMonth.Substring(0, 4));
                    int iM = StringEx.ToInt32(lastCloseYearMonth.Substring(4, 2)) + 1;
                    if (13 == iM)
                    {
                        iY++; iM = 1;
                    }

                    while (true)
                    {
                        string ym = iY.ToString() + iM.ToString().PadLeft(2, '0');
                        if (false == Common.IsClosed_Fixed(ym))
                            list.Add(ym);

                        // 종료조건
                        if (iY == StringEx.ToInt32(year) && iM == StringEx.ToInt32(month))  // 입력된 날짜가 최근 마감년월까지 거슬러 가도록 한다
                            break;

                        iM++;
                        if (13 == iM)
                        {
                            iY++; iM = 1;
                        }
                    }
                }
            }
            else
            {
                if (isSameYM) // 입력된 날짜가 가장 최근의 마감월일 경우 입력된 년월만 리턴한다
                {
                    list.Add(year + month);
                }
                else
                {
                    if (string.Empty == lastCloseYearMonth)
                    {
                        lastCloseYearMonth = Common.DateTimeToString(Common.StringToDateTime(Common.VarCARRYFORWARD_YMD).AddMonths(-1)).Substring(0, 6);
                    }
                    int iY = StringEx.ToInt32(lastCloseYearMonth.Substring(0, 4));
                    int iM = StringEx.ToInt32(lastCloseYearMonth.Substring(4, 2));
                    if (0 == iM)
                    {
                        iY--; iM = 12;
                    }

                    while (true)
                    {
                        string ym = iY.ToString() + iM.ToString().PadLeft(2, '0');
                        if (Common.IsClosed_Fixed(ym))
                            list.Add(ym);

                        // 종료조건
                        if (iY == StringEx.ToInt32(year) && iM == StringEx.ToInt32(month))  // 입력된 날짜가 최근 마감년월까지 거슬러 가도록 한다
                            break;

                        iM--;
                        if (0 == iM)
                        {
                            iY--; iM = 12;
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same walk again for cost closing, anchored on COST_INFO and checked with
        /// Common.IsClosed_Cost.
        /// </summary>
        private List<string> calcCloingYearMonth_Cost(bool bCloing, string year, string month)
        {
            string lastCloseYearMonth = getEndCloseYearMonth("COST_INFO");
            bool isSameYM = year + month == lastCloseYearMonth;

            List<string> list = new List<string>();
            if (bCloing)
            {
                if (isSameYM) // 입력된 날짜가 가장 최근의 마감월일 경우 입력된 년월만 리턴한다
                {
                    list.Add(year + month);
                }
                else
                {
                    // 가장 최근 마감월의 다음월을 구한다
                    if (string.Empty == lastCloseYearMonth)
                    {
                        lastCloseYearMonth = Common.DateTimeToString(Common.StringToDateTime(Common.VarCARRYFORWARD_YMD).AddMonths(-1)).Substring(0, 6);
                    }
                    int iY = StringEx.ToInt32(lastCloseYearMonth.Substring(0, 4));
                    int iM = StringEx.ToInt32(lastCloseYearMonth.Substring(4, 2)) + 1;
                    if (13 == iM)
                    {
                        iY++; iM = 1;
                    }

                    while (true)
                    {
                        string ym = iY.ToString() + iM.ToString().PadLeft(2, '0');
                        if (false == Common.IsClosed_Cost(ym))
                            list.Add(ym);

                        // 종료조건
                        if (iY == StringEx.ToInt32(year) && iM == StringEx.ToInt32(month))  // 입력된 날짜가 최근 마감년월까지 거슬러 가도록 한다
                            break;

                        iM++;
                        if (13 == iM)
                        {
                            iY++; iM = 1;
                        }
                    }
                }
            }
            else
            {
                if (isSameYM) // 입력된 날짜가 가장 최근의 마감월일 경우 입력된 년월만 리턴한다
                {
                    list.Add(year + month);
                }
                else
                {
                    if (string.Empty == lastCloseYearMonth)
                    {
                        lastCloseYearMonth = Common.DateTimeToString(Common.StringToDateTime(Common.VarCARRYFORWARD_YMD).AddMonths(-1)).Substring(0, 6);
                    }
                    int iY = StringEx.ToInt32(lastCloseYearMonth.Substring(0, 4));
                    int iM = StringEx.ToInt32(lastCloseYearMonth.Substring(4, 2));
                    if (0 == iM)
                    {
                        iY--; iM = 12;
                    }

                    while (true)
                    {
                        string ym = iY.ToString() + iM.ToString().PadLeft(2, '0');
                        if (Common.IsClosed_Cost(ym))
                            list.Add(ym);

                        // 종료조건
                        if (iY == StringEx.ToInt32(year) && iM == StringEx.ToInt32(month))  // 입력된 날짜가 최근 마감년월까지 거슬러 가도록 한다
                            break;

                        iM--;
                        if (0 == iM)
                        {
                            iY--; iM = 12;
                        }
                    }
                }
            }
            return list;
        }
        #endregion
        /// <summary>
        /// Handles a tick or untick on a month in the close list. The change is cancelled up front
        /// and allowed again only when the user confirms and cloingYearMonth returns true, so a
        /// declined or failed run leaves the tick as it was.
        /// </summary>
        public void checkedListBoxControl_CloseMonth_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            // warningTable is cleared at the start so the warning block at the end reports only
            // rows gathered during this run.
            warningTable = null;
            bool bCheckFixed = true; bool bCheckCost = true;
            Common.UseOneConnection();
            // The item value is split on whitespace and must give exactly two parts, the first
            // being the month number; for example, a first part of 3 gives month "03". Any other
            // shape leaves month empty, and the handler returns with the change cancelled.
            string[] arrCode = checkedListBoxControl_CloseMonth.Items[e.Index].Value.ToString().Split();
            string year = cb_Year.SelectedItem.ToString();
            string month = string.Empty;
            if (2 == arrCode.Length)
                month = arrCode[0].PadLeft(2, '0');

            // 완료시의 이벤트를 일단 차단한다
            e.Cancel = true;

            if (string.Empty == month) return;

            string message = string.Empty;
            bool isClose = true;
            // Unchecked to checked means close, and checked to unchecked means reopen. Any other
            // transition leaves the message empty and is treated as a close.
            if (CheckState.Unchecked == e.OldValue && CheckState.Checked == e.NewValue)
            {
                message = LanguageManager.Instance.getLanguage("MSG_IS_CLOSE", true);
                isClose = true;
            }
            else if (CheckState.Checked == e.OldValue && CheckState.Unchecked == e.NewValue)
            {
                message = LanguageManager.Instance.getLanguage("MSG_IS_CANCEL_CLOSE", true);
                isClose = false;
            }


            // 실제 계정 정보를 가져온다
            string sql = string.Format(@"SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET FROM acclist_info WHERE decision ='{0}' AND (ISDEL IS NULL OR ISDEL != '1') ORDER BY ACC_CD",
                                                            GlobalData.Instance.data.decision);
            // accountTable is refreshed with the accounts of the current decision that are not
            // marked deleted, ordered by ACC_CD, before the run.
            accountTable = Net_Procedur.Instance.executeTable(sql);

            // The month list is built before the confirmation box is shown, always from the
            // general CLOSE_INFO anchor.
            List<string> ymList = calcCloingYearMonth(isClose, year, month);
            if (MessageBoxExResult.Yes == Ne_MessageBox.Instance.show(message, "Question", MessageBoxExButton.YesNo))
            {
                // Each of the two checks runs over the list and stops at the first month that
                // fails. Months up to 201512 are skipped, so a list that lies entirely before 2016
                // keeps both flags true.
                foreach (string yearmonth in ymList)
                {
                    int yearmonth_num = Convert.ToInt32(yearmonth);
                    if (yearmonth_num > 201512)
                        bCheckFixed = Common.ISClosedMomthFixed(yearmonth);
                    else
                        continue;

                    // bCheckFixed holds the result for the first failing month, or for the last
                    // month checked when all of them pass.
                    if (bCheckFixed == false)
                        break;
                }
                foreach (string yearmonth in ymList)
                {
                    int yearmonth_num = Convert.ToInt32(yearmonth);
                    if (yearmonth_num > 201512)
                        bCheckCost = Common.ISClosedMomthCost(yearmonth);
                    else
                        continue;

                    if (bCheckCost == false)
                        break;
                }

                // Reopening does not use the fixed-asset or cost checks. A true result from
                // cloingYearMonth alone lets the untick stand.
                if (!isClose)
                {
                    // 마감 취소의 경우 - 선후관계를 알 수 없으니 실제 저장의 경우에만 뜨는 메시지창을 처리해준다
                    if (cloingYearMonth(ymList, isClose))
                        e.Cancel = false;
                    else
                        e.Cancel = true;
                }
                else
                {
                    // Close-info type "0" closes without the fixed-asset and cost checks. Other
                    // types need both checks to pass; otherwise a message is shown and the tick
                    // stays cancelled.
                    if (Common.VarCloseInfoType == "0")
                    {
                        if (cloingYearMonth(ymList, isClose))
                            e.Cancel = false;
                        else
                            e.Cancel = true;
                    }
                    else
                    {
                        if (bCheckFixed && bCheckCost)
                        {
                            if (cloingYearMonth(ymList, isClose))
                                e.Cancel = false;
                            else
                                e.Cancel = true;
                        }
                        else
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_ProfitLossClose", true), LanguageManager.Instance.getLanguage("Confirm", true), MessageBoxExButton.OK);
                        }
                    }
                }

                #region fix_maching_cosing_fixed_close
                //warningTable : de show dong nao cua accout_detail nao co trang thai close khac BS, PL..

                if (warningTable != null)
                    if (warningTable.Rows.Count > 0)
                    {
                        // Rows are made distinct on FA_PRODUCT_CD and FA_NM, so each item appears
                        // once as " - [code]  name". The block is appended to rtxtDescription with
                        // the outer whitespace trimmed.
                        string strCostingAccount = "";
                        //group by cac dong warning de loai bo cac dong giong nhau, khong hien thi trung
                        foreach (DataRow item in warningTable.DefaultView.ToTable(true, "FA_PRODUCT_CD", "FA_NM").Rows)
                            strCostingAccount += " - " + "[" + item["FA_PRODUCT_CD"] + "]" + "  " + item["FA_NM"] + "\r\n";

                        rtxtDescription.Text = (rtxtDescription.Text + "\r\n" + "※ " + LanguageManager.Instance.getLanguage("MSG_NO_Code_CostingAccount", true) + "\r\n" + strCostingAccount).Trim();
                    }
                #endregion
            }
        }
    }
}
