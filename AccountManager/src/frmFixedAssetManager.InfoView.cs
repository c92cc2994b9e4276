/*
 * Fills and localizes the fixed-asset form's views. SetInfoView copies a depreciation result into
 * summary labels and two grids: the monthly schedule grid and the prepaid grid. Each grid is
 * trimmed by a date cutoff read from positional rows of vGridControl_Main, namely the state row,
 * its status-date child and the months row. setLanguageforControls writes captions by the same row
 * indexes, and EnableControl toggles row visibility and prefills values when a record is being
 * entered. Small editor handlers copy checkbox and date values into form fields or grid rows, and
 * on Shown the form loads its data through one of two loaders, applies captions, then sets focus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid;

using Utils;
using System.Data.OleDb;
using DevExpress.XtraCharts;



namespace AccountManager
{
    /// <summary>
    /// 고정자산 등록
    /// </summary>
    public partial class frmFixedAssetManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Depreciation관련 정보를 view에 set
        /// </summary>
        /// <param name="depInfo"></param>
        private void SetInfoView(Common.Depreciation depInfo)
        {
            // First holds depInfo's full monthly schedule; it is reassigned after the prepaid
            // filter below.
            DataTable tempView = null;

            tempView = depInfo.DepMonthlyMoney;

            // Shared by the sale block and the pause block; it stays null unless one of their
            // Select calls finds rows.
            DataTable tempTable = null;

            lblEndDay.Text = DateTimeEx.ToYMD(depInfo.endDay, "-");
            // Counts get thousands grouping and a localized unit, e.g. 1234 becomes "1,234 "
            // followed by the day word.
            lblOldDays.Text = depInfo.oldDays.ToString("#,##0") + " " + LanguageManager.Instance.getLanguage("lblDAY");
            lblRemainDays.Text = depInfo.remainDays.ToString("#,##0") + " " + LanguageManager.Instance.getLanguage("lblDAY");
            lblOldMonths.Text = depInfo.oldMonths.ToString("#,##0") + " " + LanguageManager.Instance.getLanguage("lblMONTH");
            lblRemainMonths.Text = depInfo.remainMonths.ToString("#,##0") + " " + LanguageManager.Instance.getLanguage("lblMONTH");
            // "#,##0" shows money with no decimals, rounding the shown value, e.g. 1500.6 displays
            // as "1,501".
            lblMonthMoney.Text = depInfo.depMonthMoney.ToString("#,##0");
            lblSumMoney.Text = depInfo.depSumMoney.ToString("#,##0");
            lblRemainMoney.Text = depInfo.remainMoney.ToString("#,##0");

            if (tempView != null)
            {
                // The schedule grid binds to this copy, not to depInfo's table. It keeps the YMD
                // string column only for the date filters below.
                DataTable dt = new DataTable();
                dt.Columns.Add("DepMonthYMD", typeof(string)); // mainly for controller
                dt.Columns.Add("DepMonthYM", typeof(string));
                dt.Columns.Add("DepMonthMoney", typeof(double));

                // One array is reused for every row; DataRowCollection.Add copies its values into
                // a new row, so later overwrites do not change rows already added.
                object[] objData = new object[3];

                foreach (DataRow row in tempView.Rows)
                {
                    objData[0] = row["DepMonthYMD"].ToString(); // mainly for controller
                    objData[1] = row["DepMonthYM"].ToString();
                    // Money is rounded to whole units, turned back into text and passed to
                    // ConvertMoney, and the result is stored into the double column. Math.Round
                    // uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4.
                    objData[2] = this.ConvertMoney(Math.Round(Convert.ToDouble(row["DepMonthMoney"].ToString()),0).ToString());

                    dt.Rows.Add(objData);
                }

                string dt_qry = "";
                // ChildRows[11] is the row captioned lblState and its first child is the status
                // date, per setLanguageforControls; this branch needs a status date to be set.
                if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value != null)
                {
                    // The state is compared with the localized "State_Sell" text, so the match
                    // depends on the current language's string.
                    if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value.ToString() != ""
                       && vGridControl_Main.Rows[0].ChildRows[11].Properties.Value.ToString() == LanguageManager.Instance.getLanguage("State_Sell"))
                    {
                        // Convert.ToDateTime parses the cell text with the current culture.
                        DateTime datetimeStatusDate = Convert.ToDateTime(vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value.ToString());

                        // DepMonthYMD is a string column, so Select compares text. That matches
                        // date order only when the stored values use the same zero-padded
                        // yyyy-MM-dd form.
                        dt_qry = "DepMonthYMD < '" + datetimeStatusDate.ToString("yyyy-MM-dd") + "'";

                        DataRow[] dr_depMonth = dt.Select(dt_qry);
                        // CopyToDataTable throws on an empty source, hence the count check. If the
                        // status date is on or before every schedule date, tempTable stays null
                        // and the grid is bound to null.
                        if (dr_depMonth.Length > 0)
                        {
                            tempTable = dt.Select(dt_qry).CopyToDataTable();
                        }

                        this.gridControl_DepMonth.DataSource = tempTable;
                    }
                    else
                    {
                        // With a status date set but a state other than sale, this block binds
                        // the whole schedule; the pause branch below may trim it.
                        this.gridControl_DepMonth.DataSource = dt;
                    }
                }
                else
                {
                    // With no status date, the schedule grid shows every month.
                    this.gridControl_DepMonth.DataSource = dt;
                   
                }
            }

            // ChildRows[7], captioned DEPMONTH, holds either a month count or "months.days".
            string rownum = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
            string qry_prepaid = "";

            if (rownum.IndexOf('.') != -1)
            {
                // Example "12.15": the cutoff is startDay plus 12 months, then plus 15 days.
                string[] rowParse = rownum.Split('.');
                // AddMonths clamps to the month's end, so a start on day 31 plus one month lands
                // on the last day of a shorter month.
                DateTime tempdatetime = depInfo.startDay.AddMonths(StringEx.ToInt32(rowParse[0]));
                tempdatetime = tempdatetime.AddDays(StringEx.ToInt32(rowParse[1]));

                // Only schedule dates strictly before this cutoff count as prepaid rows.
                qry_prepaid = "DepMonthYMD < '" + DateTimeEx.ToYMD(tempdatetime, "-") + "'";
            }
            else
            {
                // Whole-number case, e.g. "24" gives startDay plus 24 months as the cutoff.
                qry_prepaid = "DepMonthYMD < '" + DateTimeEx.ToYMD(depInfo.startDay.AddMonths(StringEx.ToInt32(vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString())), "-") + "'";
            }

            // The filter changes DefaultView, and tempView is copied from that view, so the loop
            // below reads only the schedule rows before the prepaid cutoff.
            depInfo.DepMonthlyMoney.DefaultView.RowFilter = qry_prepaid;


            // ToTable returns a new table holding only the rows passing the prepaid filter.
            tempView = depInfo.DepMonthlyMoney.DefaultView.ToTable();

            if (tempView != null)
            {
                // Same copy as the schedule block, built from the prepaid-filtered rows.
                DataTable dt = new DataTable();
                dt.Columns.Add("DepMonthYMD", typeof(string)); // mainly for controller
                dt.Columns.Add("DepMonthYM", typeof(string));
                dt.Columns.Add("DepMonthMoney", typeof(double));

                object[] objData = new object[3];

                foreach (DataRow row in tempView.Rows)
                {
                    objData[0] = row["DepMonthYMD"].ToString(); // mainly for controller
                    objData[1] = row["DepMonthYM"].ToString();
                    objData[2] = this.ConvertMoney(Math.Round(Convert.ToDouble(row["DepMonthMoney"].ToString()), 0).ToString());

                    dt.Rows.Add(objData);
                }

                string dt_qry = "";
                // Same status-date check as above, but matched against the localized "State_Pause"
                // text.
                if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value != null)
                {
                    if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value.ToString() != ""
                       && vGridControl_Main.Rows[0].ChildRows[11].Properties.Value.ToString() == LanguageManager.Instance.getLanguage("State_Pause"))
                    {
                        DateTime datetimeStatusDate = Convert.ToDateTime(vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value.ToString());

                        // Both sides are compared as text, as in the sale block.
                        dt_qry = "DepMonthYMD < '" + datetimeStatusDate.ToString("yyyy-MM-dd") + "'";

                        DataRow[] dr_depMonth = dt.Select(dt_qry);
                        if (dr_depMonth.Length > 0)
                        {
                            // With no earlier row, tempTable keeps its previous value, which is
                            // null unless the sale block filled it.
                            tempTable = dt.Select(dt_qry).CopyToDataTable();
                        }

                        // On pause, the schedule grid is rebound to prepaid-limited rows before
                        // the status date, replacing the binding made in the first block.
                        this.gridControl_DepMonth.DataSource = tempTable;
                        // The prepaid grid always gets the full prepaid-filtered copy, whatever
                        // the state.
                        this.GridControl_Prepaid.DataSource = dt;
                    }
                    else
                    {
                        this.GridControl_Prepaid.DataSource = dt;
                    }
                }
                else
                {
                    this.GridControl_Prepaid.DataSource = dt;
                }
            }

            // The YMD column exists only for the Select filters, so it is hidden from the schedule
            // grid.
            this.grdView_DepMonth.Columns["DepMonthYMD"].Visible = false;

            // Prepaid view columns are null-checked, so these steps are skipped when that view has
            // no such column.
            if (this.GridView_Prepaid.Columns["DepMonthYMD"] != null)
            {
                this.GridView_Prepaid.Columns["DepMonthYMD"].Visible = false;
            }

            #region 2차원 그리드 내용 set

            // Column captions are reapplied on each call, since the grids may have just been
            // rebound.
            this.grdView_DepMonth.Columns["DepMonthYM"].Caption = LanguageManager.Instance.getLanguage("lbl_DepMonth");
            this.grdView_DepMonth.Columns["DepMonthMoney"].Caption = LanguageManager.Instance.getLanguage("DEPMONTHMONEY");
            
            if (this.GridView_Prepaid.Columns["DepMonthYM"] != null)
            {
                this.GridView_Prepaid.Columns["DepMonthYM"].Caption = LanguageManager.Instance.getLanguage("lbl_DepMonth");
                this.GridView_Prepaid.Columns["DepMonthMoney"].Caption = LanguageManager.Instance.getLanguage("DEPMONTHMONEY");
            }
            // Money cells use Common.VarNumberFormatSharp as a numeric display format.
            this.grdView_DepMonth.Columns["DepMonthMoney"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdView_DepMonth.Columns["DepMonthMoney"].DisplayFormat.FormatString = Common.VarNumberFormatSharp;
            // The bold font is built from the schedule grid control's font family and size; the
            // prepaid column below reuses that same source.
            this.grdView_DepMonth.Columns["DepMonthMoney"].AppearanceCell.Font = new System.Drawing.Font(this.gridControl_DepMonth.Font.FontFamily, this.gridControl_DepMonth.Font.Size, System.Drawing.FontStyle.Bold);
            this.grdView_DepMonth.Columns["DepMonthMoney"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;  //텍스트 방향 설정 추가

            if (this.GridView_Prepaid.Columns["DepMonthMoney"] != null)
            {
                this.GridView_Prepaid.Columns["DepMonthMoney"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.GridView_Prepaid.Columns["DepMonthMoney"].DisplayFormat.FormatString = Common.VarNumberFormatSharp;
                // The prepaid money column takes its bold font from gridControl_DepMonth, not from
                // its own grid control.
                this.GridView_Prepaid.Columns["DepMonthMoney"].AppearanceCell.Font = new System.Drawing.Font(this.gridControl_DepMonth.Font.FontFamily, this.gridControl_DepMonth.Font.Size, System.Drawing.FontStyle.Bold);
                this.GridView_Prepaid.Columns["DepMonthMoney"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;  //텍스트 방향 설정 추가
            }

            #endregion
        }

        /// <summary>
        /// 자동 공제 체크 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rItemCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            CheckEdit checkEdit = (CheckEdit)sender;
            // ChildRows[7] is captioned LongShortPrepaidExpenses, so the checkbox's state is
            // written there as a bool value.
            vGridControl_Main.Rows[0].ChildRows[6].Properties.Value = checkEdit.Checked;
        }

        /// <summary>
        /// 취득일
        /// </summary>
        private void rItemDateEdit_Title_5_EditValueChanged(object sender, EventArgs e)
        {
            DateEdit dateEdit = (DateEdit)sender;
            // The acquisition date is kept in a form field for other code to read.
            datetimeACQ_YMD = dateEdit.DateTime;
        }

        /// <summary>
        /// 사용일
        /// </summary>
        private void rItemDateEdit_Title_6_EditValueChanged(object sender, EventArgs e)
        {
            DateEdit dateEdit = (DateEdit)sender;
            // The use date is stored the same way.
            datetimeUSE_YMD = dateEdit.DateTime;
        }

        /// <summary>
        /// 상각종료일
        /// </summary>
        private void rItemDateEdit_StopYMD_EditValueChanged(object sender, EventArgs e)
        {
            DateEdit dateEdit = (DateEdit)sender;
            // The depreciation stop date is stored the same way.
            datetimeSTOP_YMD = dateEdit.DateTime;
        }

        private void rItemDateEdit_VAT_YMD_BUY_EditValueChanged(object sender, EventArgs e)
        {
            DateEdit dateEdit = (DateEdit)sender;
            // The VAT purchase date is stored the same way.
            datetimeVAT_YMD_BUY = dateEdit.DateTime;
        }

        /// <summary>
        /// 언어 변경시
        /// </summary>
        private void setLanguageforControls()
        {
            #region gridTab
            // Captions come from LanguageManager keys, so a missing key shows whatever getLanguage
            // returns for it.
            xtraTabPage1.Text                   = LanguageManager.Instance.getLanguage("BASE_INFO");
            xtraTabPage2.Text                   = LanguageManager.Instance.getLanguage("ETC");
            #endregion

            #region VGridControl_Main
            // Rows are addressed by position, so reordering or inserting rows in the designer
            // shifts every caption below and the indexes used by SetInfoView and EnableControl.
            vGridControl_Main.Rows[0].Properties.Caption                    = LanguageManager.Instance.getLanguage("TSslipmng_depassets");
            vGridControl_Main.Rows[0].ChildRows[0].Properties.Caption       = LanguageManager.Instance.getLanguage("Depreciation");
            vGridControl_Main.Rows[0].ChildRows[1].Properties.Caption       = LanguageManager.Instance.getLanguage("AccumulatedDepreciation");
            vGridControl_Main.Rows[0].ChildRows[2].Properties.Caption       = LanguageManager.Instance.getLanguage("lblFA_TYPE");
            vGridControl_Main.Rows[0].ChildRows[3].Properties.Caption       = LanguageManager.Instance.getLanguage("lblFA_NM");
            vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Caption = LanguageManager.Instance.getLanguage("FA_PRODUCT_CD");
            // The English-name row reuses the asset-name caption with an "(ENG)" suffix.
            vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Caption = LanguageManager.Instance.getLanguage("lblFA_NM") + "(ENG)";
            vGridControl_Main.Rows[0].ChildRows[4].Properties.Caption       = LanguageManager.Instance.getLanguage("ACQ_YMD");
            vGridControl_Main.Rows[0].ChildRows[5].Properties.Caption       = LanguageManager.Instance.getLanguage("lblUse_YMD");
            vGridControl_Main.Rows[0].ChildRows[6].Properties.Caption       = LanguageManager.Instance.getLanguage("LongShortPrepaidExpenses");
            vGridControl_Main.Rows[0].ChildRows[7].Properties.Caption       = LanguageManager.Instance.getLanguage("DEPMONTH");
            vGridControl_Main.Rows[0].ChildRows[8].Properties.Caption       = LanguageManager.Instance.getLanguage("lblACQMONEY");
            vGridControl_Main.Rows[0].ChildRows[9].Properties.Caption       = LanguageManager.Instance.getLanguage("lblAccumulated");
            vGridControl_Main.Rows[0].ChildRows[10].Properties.Caption      = LanguageManager.Instance.getLanguage("lblBalanceValue");
            vGridControl_Main.Rows[0].ChildRows[11].Properties.Caption      = LanguageManager.Instance.getLanguage("lblState");
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Caption = LanguageManager.Instance.getLanguage("lbl_StatusDate");
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Caption = LanguageManager.Instance.getLanguage("CHIT_REPORT_REASON");
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Caption = LanguageManager.Instance.getLanguage("VAT_CHIT_NO_BUY");
            vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Properties.Caption = LanguageManager.Instance.getLanguage("VAT_YMD_BUY");
            vGridControl_Main.Rows[0].ChildRows[12].Properties.Caption      = LanguageManager.Instance.getLanguage("CHIT_TYPE");

            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Caption = LanguageManager.Instance.getLanguage("CurrencyConversion");
            // The acquisition amount has VND and USD variants, told apart only by the suffix.
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Caption = LanguageManager.Instance.getLanguage("lblACQMONEY")+"(VND)";
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Caption = LanguageManager.Instance.getLanguage("lblACQMONEY")+"(USD)";

            //전표유형
            vGridControl_Main.Rows[0].ChildRows[12].ChildRows[0].Properties.Caption = LanguageManager.Instance.getLanguage("rpt_txttitle_01");
            // Chit-type children take report title keys, not field names.
            vGridControl_Main.Rows[0].ChildRows[12].ChildRows[1].Properties.Caption = LanguageManager.Instance.getLanguage("rpt_txttitle_02");
            vGridControl_Main.Rows[0].ChildRows[12].ChildRows[2].Properties.Caption = LanguageManager.Instance.getLanguage("rpt_txttitle_03");
           
         
            #endregion

            #region vGridControl_ETC
            vGridControl_ETC.Rows[0].Properties.Caption                     = LanguageManager.Instance.getLanguage("OptionEntry");
            vGridControl_ETC.Rows[0].ChildRows[0].Properties.Caption        = LanguageManager.Instance.getLanguage("lblstockname");
            vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Caption = LanguageManager.Instance.getLanguage("lblstore_cd");
            vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[1].Properties.Caption = LanguageManager.Instance.getLanguage("lblstockname");
            vGridControl_ETC.Rows[0].ChildRows[1].Properties.Caption        = LanguageManager.Instance.getLanguage("lblQUANTITY");
            vGridControl_ETC.Rows[0].ChildRows[2].Properties.Caption        = LanguageManager.Instance.getLanguage("CountryOfOrigin");
            vGridControl_ETC.Rows[0].ChildRows[3].Properties.Caption        = LanguageManager.Instance.getLanguage("lblPLACEZONE");
            vGridControl_ETC.Rows[0].ChildRows[4].Properties.Caption        = LanguageManager.Instance.getLanguage("TOTAL_DEP_MONTH");
            vGridControl_ETC.Rows[0].ChildRows[5].Properties.Caption        = LanguageManager.Instance.getLanguage("lblUNIT");
            vGridControl_ETC.Rows[0].ChildRows[6].Properties.Caption        = LanguageManager.Instance.getLanguage("lblManagement_Code");
            // These two captions belong to the main grid's chit-type row even though they sit in
            // the ETC region.
            vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Caption = LanguageManager.Instance.getLanguage("VAT_CHIT_NO");

            vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Caption = LanguageManager.Instance.getLanguage("VAT_YMD");
            #endregion

            // 기간 미경과 비용내용
            gboxPrepaidExpenses.Text = LanguageManager.Instance.getLanguage("AutoPrepaidTitle");

            // Common.is200 picks an alternate description text.
            lblPrepaidExpensesDescription.Text = (Common.is200) ? LanguageManager.Instance.getLanguage("AutoPrepaidContents_C200") : LanguageManager.Instance.getLanguage("AutoPrepaidContents");


            lbl_NotaBene.Text = LanguageManager.Instance.getLanguage("lbl_NotaBene");
            lbl_DepMessage.Text = LanguageManager.Instance.getLanguage("lbl_DepMessage");

            #region RepositoryItems cursor message
            rItemLookUpEdit_Title_1.NullText                                = LanguageManager.Instance.getLanguage("Depreciation");
            rItemLookUpEdit_Title_2.NullText                                = LanguageManager.Instance.getLanguage("AccumulatedDepreciation");
            rItemLookUpEdit_Title_3.NullText                                = LanguageManager.Instance.getLanguage("lblFA_TYPE");
            rItemLookUpEdit_Country.NullText                                = LanguageManager.Instance.getLanguage("CountryOfOrigin");
            rItemLookUpEdit_TeamInfo.NullText                               = LanguageManager.Instance.getLanguage("lblPLACEZONE");
            rItemLookUpEdit_ManagementInfo.NullText                         = LanguageManager.Instance.getLanguage("lblManagement_Code");
            #endregion

            #region groupControls
            groupControl2.Text                                              = LanguageManager.Instance.getLanguage("TSInfo");
            groupControl1.Text                                              = LanguageManager.Instance.getLanguage("DEPMONTHMONEY");
            groupControl3.Text                                              = LanguageManager.Instance.getLanguage("PrepaidExpenses");
            #endregion

            #region 상각내용
            lbl_DepEndDay.Text                                              = LanguageManager.Instance.getLanguage("lbl_DepEndDay");
            lbl_DepDay.Text                                                 = LanguageManager.Instance.getLanguage("lbl_DepDay");
            lbl_RamainDay.Text                                              = LanguageManager.Instance.getLanguage("REMAIN_DAYS");
            lbl_DepMonth.Text                                               = LanguageManager.Instance.getLanguage("lbl_DepMonth");
            lbl_RamainMonth.Text                                            = LanguageManager.Instance.getLanguage("lbl_RamainMonth");
            DEPMONTHMONEY.Text                                              = LanguageManager.Instance.getLanguage("DEPMONTHMONEY");
            ACCUMONEY.Text                                                  = LanguageManager.Instance.getLanguage("ACCUMONEY");
            REMAINMONEY.Text                                                = LanguageManager.Instance.getLanguage("REMAINMONEY");

            #endregion

            // The balance-value row is made read-only on every caption refresh.
            vGridControl_Main.Rows[0].ChildRows[10].Properties.Row.Properties.ReadOnly = true;

            #region btns
            // Button texts append their keyboard shortcut hints.
            btnSave.Text                                                    = LanguageManager.Instance.getLanguage("TIT_SAVE") + " (S)";
            btnclose.Text                                                   = LanguageManager.Instance.getLanguage("btnclose");
            simpleButton1.Text                                              = LanguageManager.Instance.getLanguage("TIT_SAVE") + " (E)";
            simpleButton2.Text                                              = LanguageManager.Instance.getLanguage("btninsert") + " (I)";
            bnt_saveAll.Text                                                = LanguageManager.Instance.getLanguage("btnSavaAllClose") + " (S)";
            bnt_delete.Text                                                 = LanguageManager.Instance.getLanguage("btndelete") + " (D)";
            bnt_cancel.Text                                                 = LanguageManager.Instance.getLanguage("btncancel2") + " (Esc)";
            #endregion

            // Validate raises validation for the active control after the captions change.
            this.Validate();
        }

        // 언어 변경
        public void changeLanguage()
        {
            // A hidden form is skipped; the Shown handler applies captions when the form is
            // displayed.
            if (this.Visible)
            {
                setLanguageforControls();
            }
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Border painting is handed to MyFormPainter with this form and its look-and-feel.
            return new MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// 상각 방법 보이기
        /// </summary>
        /// <param name="show"></param>
        private void EnableControl(bool show)
        {
            // Row 2 is captioned lblFA_TYPE; visibility follows the show flag.
            vGridControl_Main.Rows[0].ChildRows[2].Visible = show;             // 상각방법

            // The account code is prefilled only in the 입력 input state with a non-empty
            // autoAccountCode. This runs whether show is true or false.
            if (inputState == AM_Enums.입력상태.입력 && !string.IsNullOrEmpty(autoAccountCode))
            {
                vGridControl_Main.Rows[0].ChildRows[2].Properties.Value = autoAccountCode;
            }

            vGridControl_Main.Rows[0].ChildRows[1].Visible = show;             // 감가상각누계액
            vGridControl_Main.Rows[0].ChildRows[0].Visible = show;             // 상각비
            vGridControl_Main.Rows[0].ChildRows[3].Visible = show;             // 자산명
            vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Visible = show;             // 상품코드
            vGridControl_Main.Rows[0].ChildRows[4].Visible = show;             // 취득일자

            // Row 5, captioned lblUse_YMD, also follows the show flag.
            vGridControl_Main.Rows[0].ChildRows[5].Visible = show;            

            // 통화화폐전환 체크

            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Visible = show;  //통화건

            // The acquisition amount row with the VND suffix.
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Visible = show;

            // In the 입력 state with a nonzero autoAmount, the same "N2" text, e.g. "1,234.50" for
            // 1234.5 in an en-US-style culture, fills both the acquisition amount row and the
            // balance row.
            if (inputState == AM_Enums.입력상태.입력 && autoAmount != 0)
            {
                vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value = autoAmount.ToString("N2");
                vGridControl_Main.Rows[0].ChildRows[10].Properties.Value = autoAmount.ToString("N2");
            }

            

            // The acquisition amount row with the USD suffix.
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Visible = show;

            vGridControl_Main.Rows[0].ChildRows[9].Visible = show;             // 상각된 누계       --->lblAccumulatedMoney
            vGridControl_Main.Rows[0].ChildRows[10].Visible = show;            // 상각될 잔기      --->lblReaminMoney

            // Category rows are toggled together with their child rows.
            category_Main_Info.Visible = show;
            category_sub_Money.Visible = show;
	
            // ETC rows 4 and 5 (total months and unit) are left as they are.
            vGridControl_ETC.Rows[0].ChildRows[1].Visible = show;              // 수량
            vGridControl_ETC.Rows[0].ChildRows[2].Visible = show;              // 원산지
            vGridControl_ETC.Rows[0].ChildRows[3].Visible = show;              // 설치장소
            vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Visible = show; // 재고코드
            vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[1].Visible = show; // 재고명

            vGridControl_ETC.Rows[0].ChildRows[6].Visible = show;              // 관리번호
        }

        /// <summary>
        /// 폼 보여진 후
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFixedAssetManager_Shown(object sender, EventArgs e)
        {
            // m_isAsset picks which loader fills the grids.
            if (!m_isAsset)
            {
                setFixedAssetInfo();
            }
            else
            {
                setFixedAssetInfoWithDataTable();
            }
            
            // Captions are applied after loading, which covers language changes that
            // changeLanguage skipped while the form was hidden.
            setLanguageforControls();

            // FocusFirst then FocusNext leaves the focus on the row after the first one.
            vGridControl_Main.Focus();
            vGridControl_Main.FocusFirst();
            vGridControl_Main.FocusNext();
        }
    }
}
