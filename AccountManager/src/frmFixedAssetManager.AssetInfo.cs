/*
 * Loads a selected fixed-asset row into two vertical property grids and keeps the amount rows of
 * the main grid in step while the user edits them. In edit mode setFixedAssetInfo reads the
 * current row of gridSelectView, fills vGridControl_Main and vGridControl_ETC, and stores status,
 * base product and chit codes in form fields, taking chit data from chitDS through
 * getChitDataTable. vGridControl_Main_CellValueChanged then recomputes related amounts so that
 * ChildRows[10] is the ChildRows[8].ChildRows[1] total minus ChildRows[9] whenever an entry passes
 * its check. The depreciation-month dialog writes its result back into ChildRows[7].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using static AccountManager.AM_Enums;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 고정자산 등록/수정/조회 화면
    /// </summary>
    public partial class frmFixedAssetManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 고정자산 정보 화면에 표시
        /// </summary>
        private void setFixedAssetInfo()
        {
            // Only the edit state loads a record; in any other state the grid rows keep their
            // current values and only the VAT number and date rows at the end are refreshed.
            if (this.inputState == 입력상태.수정)
            {
                // All reads below use this first selected handle, and a handle of -1 returns
                // before anything is written, including the VAT rows at the end.
                int rowHandle = this.gridSelectView.GetSelectedRows()[0];
                if (rowHandle == -1) { return; }

                this.vGridControl_Main.Rows[0].ChildRows[2].Properties.Value = (string)this.gridSelectView.GetRowCellValue(rowHandle, "FA_ACC_CD");
                this.vGridControl_Main.Rows[0].ChildRows[1].Properties.Value = (string)this.gridSelectView.GetRowCellValue(rowHandle, "FADEP_ACC_CD");
                this.vGridControl_Main.Rows[0].ChildRows[0].Properties.Value = (string)this.gridSelectView.GetRowCellValue(rowHandle, "FAEX_ACC_CD");

                this.vGridControl_Main.Rows[0].ChildRows[3].Properties.Value = (string)this.gridSelectView.GetRowCellValue(rowHandle, "FA_NM");

                // An empty product code clears the child row but leaves sFA_BASEPRODUCT_CD holding
                // whatever it held before, since the field is only assigned in the non-empty
                // branch.
                if (this.gridSelectView.GetRowCellValue(rowHandle, "FA_PRODUCT_CD").ToString() != "")
                {
                    this.vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value = (string)this.gridSelectView.GetRowCellValue(rowHandle, "FA_PRODUCT_CD");
                    this.sFA_BASEPRODUCT_CD = (string)this.gridSelectView.GetRowCellValue(rowHandle, "FA_PRODUCT_CD");
                }
                else
                {
                    this.vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value = "";
                }
                if (this.gridSelectView.GetRowCellValue(rowHandle, "FA_NM_EN").ToString() != "")
                {
                    this.vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value = (string)this.gridSelectView.GetRowCellValue(rowHandle, "FA_NM_EN");
                }
                else
                {
                    this.vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value = "";
                }
                // Dates are parsed with Convert.ToDateTime and redisplayed with ToShortDateString,
                // so the shown format follows the current culture.
                this.vGridControl_Main.Rows[0].ChildRows[4].Properties.Value = Convert.ToDateTime(this.gridSelectView.GetRowCellValue(rowHandle, "ACQ_YMD").ToString()).ToShortDateString();
                this.vGridControl_Main.Rows[0].ChildRows[5].Properties.Value = Convert.ToDateTime(this.gridSelectView.GetRowCellValue(rowHandle, "USE_YMD").ToString()).ToShortDateString();

                // A DEP_MONTH of "0" unticks the ChildRows[6] flag and leaves ChildRows[7]
                // untouched; any other value ticks it and shows the stored text in ChildRows[7],
                // the same row frmDepInfo_eInsertDepMonth fills.
                if (this.gridSelectView.GetRowCellValue(rowHandle, "DEP_MONTH").ToString() == "0")
                {
                    this.vGridControl_Main.Rows[0].ChildRows[6].Properties.Value = false;
                }
                else
                {
                    this.vGridControl_Main.Rows[0].ChildRows[6].Properties.Value = true;
                    this.vGridControl_Main.Rows[0].ChildRows[7].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "DEP_MONTH").ToString();
                }
                // Exchange rate and the money rows use Common.VarNumberFormatSharp, while the
                // foreign-currency amount uses an "N" format with Common.NUMBER_DIGIT decimals.
                this.vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value = StringEx.ToDouble(this.gridSelectView.GetRowCellValue(rowHandle, "EX_RATE").ToString()).ToString(Common.VarNumberFormatSharp);
                // The total shown here is BALANCE_MONEY plus HANG_MONEY, whose parts go to
                // ChildRows[10] and ChildRows[9]; balance 700000 and hang 300000 give 1000000.
                // vGridControl_Main_CellValueChanged relies on this total-equals-parts relation
                // when a part or the total is edited.
                this.vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value = (StringEx.ToDouble(this.gridSelectView.GetRowCellValue(rowHandle, "BALANCE_MONEY").ToString()) + StringEx.ToDouble(this.gridSelectView.GetRowCellValue(rowHandle, "HANG_MONEY").ToString())).ToString(Common.VarNumberFormatSharp);
                this.vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value = StringEx.ToDouble(this.gridSelectView.GetRowCellValue(rowHandle, "FC_ACQMONEY").ToString()).ToString("N" + Common.NUMBER_DIGIT);
                this.vGridControl_Main.Rows[0].ChildRows[9].Properties.Value = StringEx.ToDouble(this.gridSelectView.GetRowCellValue(rowHandle, "HANG_MONEY").ToString()).ToString(Common.VarNumberFormatSharp);
                this.vGridControl_Main.Rows[0].ChildRows[10].Properties.Value = StringEx.ToDouble(this.gridSelectView.GetRowCellValue(rowHandle, "BALANCE_MONEY").ToString()).ToString(Common.VarNumberFormatSharp);

                // sInitStatusValue records the status as loaded. Each case shows a localized label
                // and stores the numeric status in the row's Tag; a status outside "1" to "4"
                // leaves both label and Tag unchanged.
                sInitStatusValue = this.gridSelectView.GetRowCellValue(rowHandle, "STATE").ToString();
                switch (this.gridSelectView.GetRowCellValue(rowHandle, "STATE").ToString())
                {
                    case "1":
                        this.vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use", true);
                        this.vGridControl_Main.Rows[0].ChildRows[11].Tag = Convert.ToInt32(this.gridSelectView.GetRowCellValue(rowHandle, "STATE").ToString());
                        break;

                    case "2":
                        this.vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Pause", true);
                        this.vGridControl_Main.Rows[0].ChildRows[11].Tag = Convert.ToInt32(this.gridSelectView.GetRowCellValue(rowHandle, "STATE").ToString());
                        break;

                    case "3":
                        this.vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Sell", true);
                        this.vGridControl_Main.Rows[0].ChildRows[11].Tag = Convert.ToInt32(this.gridSelectView.GetRowCellValue(rowHandle, "STATE").ToString());
                        break;

                    case "4":
                        this.vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Disabled", true);
                        this.vGridControl_Main.Rows[0].ChildRows[11].Tag = Convert.ToInt32(this.gridSelectView.GetRowCellValue(rowHandle, "STATE").ToString());
                        break;
                }
                // Any status other than "1" reveals the stop date and reason rows; this method
                // only sets them visible and does not hide them again for a later record with
                // status "1".
                if (this.gridSelectView.GetRowCellValue(rowHandle, "STATE").ToString() != "1")
                {
                    this.vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Visible = true;
                    this.vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value = Common.StringToDateTime(this.gridSelectView.GetRowCellValue(rowHandle, "STOP_YMD").ToString()).ToShortDateString();
                    this.vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Visible = true;
                    this.vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "REASON_SELL").ToString();

                    // Status "3" additionally reveals the VAT voucher number and date rows;
                    // VAT_YMD_BUY is stored as the raw cell value, not formatted like the other
                    // dates.
                    if (this.gridSelectView.GetRowCellValue(rowHandle, "STATE").ToString() == "3")
                    {
                        this.vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Visible = true;
                        this.vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "VAT_CHIT_NO_BUY").ToString();
                        this.vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Visible = true;
                        this.vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "VAT_YMD_BUY");
                    }
                }

                // Chit data comes from chitDS rather than the grid row; only CHIT_TYPE in the
                // first table row decides which voucher slot is filled, and a missing or empty
                // table skips this block.
                DataTable dt = getChitDataTable();
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        switch (dt.Rows[0]["CHIT_TYPE"].ToString())
                        {
                            // Any CHIT_TYPE other than "2" or "3" is handled as incoming: it sets
                            // m_hasChitIN, stores Common.IsClosed of CHIT_YMD_IN in m_isClosingIN
                            // and keeps CHIT_CD_IN in chitCDIN.
                            default:
                                m_hasChitIN = true;
                                m_isClosingIN = Common.IsClosed(this.gridSelectView.GetRowCellValue(rowHandle, "CHIT_YMD_IN").ToString());
                                this.vGridControl_Main.Rows[0].ChildRows[12].ChildRows[0].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "CHIT_NO_IN").ToString();
                                chitCDIN = this.gridSelectView.GetRowCellValue(rowHandle, "CHIT_CD_IN").ToString();
                                break;
                            // Types "2" and "3" fill the same outgoing flags and chitCDOUT from
                            // the CHIT_*_OUT columns and differ only in which display row,
                            // ChildRows[12].ChildRows[1] or [2], receives the number.
                            case "2":
                                m_hasChitOUT = true;
                                m_isClosingOUT = Common.IsClosed(this.gridSelectView.GetRowCellValue(rowHandle, "CHIT_YMD_OUT").ToString());
                                this.vGridControl_Main.Rows[0].ChildRows[12].ChildRows[1].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "CHIT_NO_OUT").ToString();
                                chitCDOUT = this.gridSelectView.GetRowCellValue(rowHandle, "CHIT_CD_OUT").ToString();
                                break;
                            case "3":
                                m_hasChitOUT = true;
                                m_isClosingOUT = Common.IsClosed(this.gridSelectView.GetRowCellValue(rowHandle, "CHIT_YMD_OUT").ToString());
                                this.vGridControl_Main.Rows[0].ChildRows[12].ChildRows[2].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "CHIT_NO_OUT").ToString();
                                chitCDOUT = this.gridSelectView.GetRowCellValue(rowHandle, "CHIT_CD_OUT").ToString();
                                break;
                        }                       
                    }
                }

                // The secondary grid takes quantity, codes, depreciation total, unit and store
                // values as plain text without number formatting.
                this.vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "QUANTITY").ToString();

                this.vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "CULTURE_CD").ToString();
                this.vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "DEPARTMENT_CD").ToString();
                this.vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "TOTAL_DEP_MONTH").ToString();
                this.vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "UNIT_NM").ToString();
                this.vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "STORE_CD").ToString();
                this.vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[1].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "STORE_NM").ToString();
                this.vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value = this.gridSelectView.GetRowCellValue(rowHandle, "MANAGEMENT_CD").ToString();

            }
            // Runs for both states once past the early return; an empty VatNumber also clears
            // VatYMD so the date row is blanked rather than showing an earlier date.
            this.vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value = VatNumber;
            if (VatNumber == "") VatYMD = "";

            // A non-empty VatYMD is converted with Common.StringToDateTime and stored as a
            // DateTime value, whereas the empty case stores an empty string.
            if (VatYMD != "")
                this.vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value = Common.StringToDateTime(VatYMD);
            else
                this.vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value = string.Empty;
        }

        /// <summary>
        /// Looks up the table named by AM_CommonAPI.GetStringValue for the main-chit enum member;
        /// returns null when chitDS is null or lacks that table, which setFixedAssetInfo checks
        /// before reading rows.
        /// </summary>
        public DataTable getChitDataTable()
        {
            DataTable dt = null;
            string szDT = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.메인전표데이터테이블);
            if (chitDS != null && chitDS.Tables.Contains(szDT))
            {
                dt = chitDS.Tables[szDT];
            }
            return dt;
        }

        /// <summary>
        /// 외화금액처리 함수
        /// </summary>
        public double ConvertMoney(string sMoney)
        {
            // The whole part is kept by cutting everything from the first "." on, so the result is
            // truncated rather than rounded: "1234.99" gives 1234, and the final Math.Round leaves
            // that whole number unchanged.
            double amount = 0;
            int nIdx = 0;

            // 콤마가 없으면
            if (!sMoney.Contains(","))
            {
                // 콤마도 소수점도 없으면
                if (!sMoney.Contains("."))
                {
                    amount = Convert.ToDouble(sMoney);
                }
                // 상수형시 소수점이 있다면
                else
                {
                    nIdx = sMoney.IndexOf(".");
                    sMoney = sMoney.Remove(nIdx, sMoney.Length - nIdx);
                    amount = Convert.ToDouble(sMoney);
                }
            }
            // 콤마가 있으면.
            else
            {
                // 콤마는 있는데 소수점이 없을때
                if (!sMoney.Contains("."))
                {
                    // Commas are removed only in this branch: "1,234" becomes "1234" and parses to
                    // 1234.
                    nIdx = sMoney.IndexOf(",");
                    sMoney = sMoney.Replace(",", "");

                    amount = Convert.ToDouble(sMoney);
                }
                // 콤마도 있고 소수점도 있을때
                else
                {
                    nIdx = sMoney.IndexOf(".");
                    sMoney = sMoney.Remove(nIdx, sMoney.Length - nIdx);

                    amount = Convert.ToDouble(sMoney);
                }
            }
            return Math.Round(amount, 0);
        }

        /// <summary>
        /// 셀에서 값변경시.
        /// 취득가액,입력시 장부가액과 금일상각비 계산
        /// 장부가액,입력시 취득가액,금일상각,감가누계 계산
        /// 금일상각비,입력시 장부가액. 감가누계 계산
        /// 
        /// 입력값 유효성체크.
        /// </summary>
        private void vGridControl_Main_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            DevExpress.XtraVerticalGrid.VGridControl _param = (DevExpress.XtraVerticalGrid.VGridControl)sender;
            // szThusand is the UI culture's currency group separator; it is stripped from
            // formatted amounts before parsing, so "1,000,000" reads back as 1000000 under a
            // culture whose separator is a comma.
            string szThusand = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyGroupSeparator;

            double iValue = 0;

            // Null values and, below, non-string values are ignored, so only text edits trigger
            // recalculation.
            if (e.Value == null) return;

            if (e.Value.GetType() == typeof(string))
            {
                string s = (string)e.Value;

                int Index = e.Row.VisibleIndex;
                // Only rows at visible index 10 or higher are processed, excluding row_TITLE_18
                // and row_TITLE_22; because the test uses VisibleIndex, hiding or showing earlier
                // rows shifts which rows pass.
                if (Index >= 10 && e.Row.Name != "row_TITLE_18" && e.Row.Name != "row_TITLE_22")
                {
                    switch (e.Row.Name)
                    {
                        // The switch normalizes the typed text: row_TITLE_11 gets two decimals,
                        // row_TITLE_14 passes through unchanged, and other rows use
                        // Common.VarNumberFormatSharp; s then carries the text the branches below
                        // copy into other rows.
                        case "row_TITLE_11":
                            iValue = StringEx.ToDouble(e.Value.ToString());
                            s = StringEx.ToDouble(s).ToString("N2");
                            break;
                        case "row_TITLE_14":

                            break;
                        default:
                            iValue = StringEx.ToDouble(e.Value.ToString());
                            s = StringEx.ToDouble(s).ToString(Common.VarNumberFormatSharp);
                            break;
                    }

                    // 취득가액이 입력되었을경우
                    if (e.Row.Name == "row_TITLE_12")
                    {
                        // The entry is written to ChildRows[9] before the check, so it stays even
                        // when the check fails. With a total of 1000000 and an entry of 300000,
                        // ChildRows[10] becomes 700000; an entry of 1000000 or more shows
                        // ERR_CHK_MONEY and leaves ChildRows[10] as it was.
                        _param.Rows[0].ChildRows[9].Properties.Value = s;
                        iValue = StringEx.ToDouble(e.Value.ToString());
                        string szMoney = (this.vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value).ToString().Replace(szThusand, "").Trim();

                        // 대가초과가 아니면 장부가액을 치환해준다
                        if (StringEx.ToDouble(szMoney) > iValue)
                        {
                            
                            iValue = StringEx.ToDouble(szMoney) - iValue;
                            _param.Rows[0].ChildRows[10].Properties.Value = iValue.ToString(Common.VarNumberFormatSharp);
                        }
                        else
                        {
                            BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_CHK_MONEY", true), "error", MessageBoxExButton.OK);
                        }
                    }
                    // 감가누계액이 입력이 되었을경우
                    else if (e.Row.Name == "row_TITLE_11")
                    {
                        // row_TITLE_11 mirrors its two-decimal text into
                        // ChildRows[8].ChildRows[2], the row setFixedAssetInfo fills from
                        // FC_ACQMONEY.
                        _param.Rows[0].ChildRows[8].ChildRows[2].Properties.Value = s;
                    }
                    // 장부가액이 입력이 되었을경우
                    else if (e.Row.Name == "row_TITLE_10")
                    {
                        // 금일상각비가 입력이 되었다면 취득가액을 작을경우 입력 에러
                        double endValue = 0;
                        // When ChildRows[9] holds a value, the new total must be at least that
                        // value: with ChildRows[9] at 300000, entering 1000000 sets the total and
                        // makes ChildRows[10] 700000, while entering 200000 shows ERR_CHK_MONEY
                        // and changes nothing. Without a value in ChildRows[9], the total and
                        // ChildRows[10] both take the entered text.
                        if (_param.Rows[0].ChildRows[9].Properties.Value != null)
                        {
                            endValue = StringEx.ToDouble((_param.Rows[0].ChildRows[9].Properties.Value).ToString());
                            if (endValue > StringEx.ToDouble(s.Replace(szThusand, "").Trim()))
                            {
                                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_CHK_MONEY", true), "error", MessageBoxExButton.OK);
                            }
                            // 그렇지 않을경우 장부가액을 입력하며 잔액을 변경된 장부가액에따라 감소시킨다
                            else
                            {
                                _param.Rows[0].ChildRows[8].ChildRows[1].Properties.Value = s;
                                _param.Rows[0].ChildRows[10].Properties.Value = (StringEx.ToDouble(s.Replace(szThusand, "").Trim()) - endValue).ToString(Common.VarNumberFormatSharp);
                            }
                        }
                        else
                        {
                            _param.Rows[0].ChildRows[8].ChildRows[1].Properties.Value = s;
                            _param.Rows[0].ChildRows[10].Properties.Value = s;
                        }

                    }
                    else if (e.Row.Name == "row_TITLE_9")
                    {
                        // row_TITLE_9 copies its formatted text into ChildRows[8].ChildRows[0],
                        // the row setFixedAssetInfo fills from EX_RATE.
                        _param.Rows[0].ChildRows[8].ChildRows[0].Properties.Value = s;
                    }
                }
            }
        }



        /// <summary>
        /// 감가상각월수등록 폼 진입.
        /// </summary>
        private void rItemButtonEdit_DEPMonth_Click(object sender, EventArgs e)
        {
            // A new dialog is created on each click with the handler attached to that instance
            // only; ShowDialog blocks until it closes, and the value arrives through
            // frmDepInfo_eInsertDepMonth rather than a return value.
            AccountManager.Forms.frmDEPMonthInfo frm = new AccountManager.Forms.frmDEPMonthInfo();
            frm.eInsertDepMonth += new AccountManager.Forms.frmDEPMonthInfo.InsertDEPMONTHData(frmDepInfo_eInsertDepMonth);
            frm.ShowDialog();
        }
        
        /// <summary>
        /// Builds the period text as the month, plus "." and the day when the day is not "0": "12"
        /// and "15" give "12.15", "12" and "0" give "12", "0" and "15" give "0.15", and "0" and "0"
        /// give an empty string. The result replaces ChildRows[7]; the ChildRows[6] flag is not
        /// changed here.
        /// </summary>
        private void frmDepInfo_eInsertDepMonth(string sMonth, string sDay)
        {
            string Val = "";
            if (sMonth == "0")
            {
                if (sDay == "0")
                {
                    Val = "";
                }
                else
                {
                    Val += "0."+sDay;
                }
            }
            else
            {
                if (sDay == "0")
                {
                    Val += sMonth;
                }
                else
                {
                    Val += sMonth + "." + sDay;
                }
            }
            this.vGridControl_Main.Rows[0].ChildRows[7].Properties.Value = Val;
        }
    }
}
