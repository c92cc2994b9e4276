/*
 * Builds the footer summaries for the account detail ledger grid, shows or hides the local and
 * foreign currency amount columns, and adds small grid and database helpers.
 * setGridColumnSummaryItem calls getSummaryValue, which reduces the grid's DataView rows into a
 * twelve-slot array of totals. It then writes those values as fixed footer text. The shared fields
 * _sFilter and the _isOtherForm_Call_* flags decide which totals are gathered and which columns
 * show them. The two column-visibility methods both switch the same eight amount columns by the
 * currency mode read from ucFCType1. They differ only in how they notify ucGridNavBar1.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraGrid;
using DevExpress.Data;
using AccountManager.Forms.Controls;
using Utils;

namespace AccountManager
{
    public partial class frmAccountDetailLedger : XtraForm
    {
        #region Summary

        /// <summary>
        /// The grid's DataSource must be a DataView, because it is turned into a table before
        /// totals are computed. Summaries are rebuilt column by column from the array returned by
        /// getSummaryValue.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;
            GridView view = grid.DefaultView as GridView;
            DataView dataView = grid.DataSource as DataView;
            DataTable dt = dataView.ToTable();
            double[] dArr = getSummaryValue(dt);

            foreach(GridColumn column in view.Columns)
            {
                // With an empty filter, the footer shows one row: a label under the description
                // column and the movement totals from slots 8 to 11 under the amount columns.
                if (_sFilter == "")
                {
                    if (column.FieldName.IndexOf("DESCRIPTION_") > -1)
                    {
                        column.Summary.Clear();
                        // The third argument is the display format, so the footer shows this
                        // precomputed text rather than a value the grid calculates.
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("SumofProgressing", true));
                        column.Summary.Add(item1);
                    }

                    // This check is a separate if from the CREDIT/FC chain below, so a column name
                    // is tested against both groups.
                    if (column.FieldName.IndexOf("DEBIT_AMOUNT") > -1)
                    {
                        column.Summary.Clear();
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[8], false));
                        column.Summary.Add(item1);
                    }
                    if (column.FieldName.IndexOf("CREDIT_AMOUNT") > -1)
                    {
                        column.Summary.Clear();
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[9], false));
                        column.Summary.Add(item1);
                    }
                    else if (column.FieldName.IndexOf("DEBIT_FC_AMOUNT") > -1)
                    {
                        column.Summary.Clear();
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[10], true));
                        column.Summary.Add(item1);
                    }
                    else if (column.FieldName.IndexOf("CREDIT_FC_AMOUNT") > -1)
                    {
                        column.Summary.Clear();
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[11], true));
                        column.Summary.Add(item1);
                    }
                }
                else
                {
                    // With a filter set, the footer has two rows. The first is the previous-year
                    // accumulated amount from slots 0 to 3 and the second is the opening balance
                    // from slots 4 to 7. The description column gets a matching label for each
                    // row.
                    if (column.FieldName.IndexOf("DESCRIPTION_") > -1)
                    {
                        column.Summary.Clear();
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lbllastyearmoney_BS", true));
                        column.Summary.Add(item1);
                        GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("CLOSE_BALANCE", true));
                        column.Summary.Add(item2);
                    }
                    else if (column.FieldName.IndexOf("BAL_DEBTOR") > -1)
                    {
                        // The substring test also matches FC_BAL_DEBTOR columns. Those are cleared
                        // again and refilled by the FC_BAL_DEBTOR branch further down, so the
                        // later branch decides what they show.
                        column.Summary.Clear();
                        if (_isOtherForm_Call_DEB)
                        {
                            GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[0], false));
                            column.Summary.Add(item1);
                            GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[4], false));
                            column.Summary.Add(item2);
                        }

                    }
                    // The second condition keeps FC_BAL_CREDIT columns out of this branch, so they
                    // reach their own branch below.
                    if (column.FieldName.IndexOf("BAL_CREDIT") > -1 && column.FieldName.IndexOf("FC_BAL_CREDIT") < 0)
                    {
                        // Unlike the debtor branches, Clear runs only inside the flag check, so
                        // with the flag off a credit column keeps whatever summaries it already
                        // had.
                        if (_isOtherForm_Call_CRE)
                        {
                            column.Summary.Clear();
                            GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[1], false));
                            column.Summary.Add(item1);
                            GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[5], false));
                            column.Summary.Add(item2);
                        }

                    }
                    else if (column.FieldName.IndexOf("FC_BAL_DEBTOR") > -1)
                    {
                        column.Summary.Clear();
                        if (_isOtherForm_Call_DEB)
                        {
                            GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[2], false));
                            column.Summary.Add(item1);
                            GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[6], false));
                            column.Summary.Add(item2);
                        }

                    }
                    else if (column.FieldName.IndexOf("FC_BAL_CREDIT") > -1)
                    {
                        if (_isOtherForm_Call_CRE)
                        {
                            column.Summary.Clear();
                            GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[3], false));
                            column.Summary.Add(item1);
                            GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, column.FieldName, Common.ToCurrency(dArr[7], false));
                            column.Summary.Add(item2);
                        }
                    }

                }
            }
        }

        /*
         * dt 의 계정을 가진 DB 들은 중복된 컬럼을 가지고 있을 수 있다. 그래서 요약값을 구할때 아래와 같은 방식으로 구함
         * 
         * - 해당계정코드가 1개일경우 : 그대로 요약값을 보여준다
         * - 해당계정코드가 4개일 경우 : 
         *      첫번째 존재하는 BAL_DEBTOR, BAL_CREDIT 는 이전연도 누적금액이다
         *      마지막 존재하는 BAL_DEBTOR, BAL_CREDIT 는 기초금액이다
         *      그래서 이전연도 누적금액은 첫번째 존재하는 DEBTOR,CREDIT으로 구하고, 기초금액은 마지막 존재하는 DEBTOR, CREDIT 으로
         * 구한다
         * 
         */
        private double[] getSummaryValue(DataTable dt)
        {
            // Slots 0 to 3 hold previous-year debtor, credit, foreign debtor and foreign credit.
            // Slots 4 to 7 hold the same four for the opening balance, and slots 8 to 11 hold
            // debit, credit, foreign debit and foreign credit movement totals.
            double[] dblResult = new double[12];

            // The hashtable serves only to gather each account code once, so every account's
            // balance rows are summed a single time even though the account appears on many rows.
            Hashtable ht = new Hashtable();
            foreach (DataRow row in dt.Rows)
            {
                if (row["ACC_CD"] != null)
                {
                    string key = row["ACC_CD"].ToString();
                    if (!ht.ContainsKey(key))
                    {
                        object obj = new object();
                        obj = ucDate11.getResult()[0];
                        ht.Add(key, obj);
                    }
                }
            }

            // Movement totals are gathered only when no filter is set, so slots 8 to 11 stay zero
            // otherwise.
            if (_sFilter == "")
            {
                // Rows with a non-empty CHIT_NO are movement lines; the balance rows with an empty
                // or null CHIT_NO are read per account below.
                DataRow[] rows = dt.Select("CHIT_NO <> ''");
                foreach (DataRow row in rows)
                {
                    dblResult[8] += StringEx.ToDouble(row["DEBIT_AMOUNT"].ToString());
                    dblResult[9] += StringEx.ToDouble(row["CREDIT_AMOUNT"].ToString());
                    dblResult[10] += StringEx.ToDouble(row["DEBIT_FC_AMOUNT"].ToString());
                    dblResult[11] += StringEx.ToDouble(row["CREDIT_FC_AMOUNT"].ToString());
                }

            }

            foreach (DictionaryEntry de in ht)
            {
                string strValue = de.Value.ToString();
                string strKey = de.Key.ToString();
                // The key is joined into the filter without quotes, so ACC_CD is compared as a
                // number.
                DataRow[] rows = dt.Select("(CHIT_NO IS NULL OR CHIT_NO = '') AND ACC_CD =" + strKey);
                if (rows != null)
                {
                    // A single balance row supplies both the previous-year and the opening
                    // figures, so the same values go into slots 0 to 3 and 4 to 7.
                    if (rows.Length == 1)
                    {
                        dblResult[0] += StringEx.ToDouble(rows[0]["BAL_DEBTOR"].ToString());
                        dblResult[1] += StringEx.ToDouble(rows[0]["BAL_CREDIT"].ToString());
                        dblResult[2] += StringEx.ToDouble(rows[0]["FC_BAL_DEBTOR"].ToString());
                        dblResult[3] += StringEx.ToDouble(rows[0]["FC_BAL_CREDIT"].ToString());

                        dblResult[4] += StringEx.ToDouble(rows[0]["BAL_DEBTOR"].ToString());
                        dblResult[5] += StringEx.ToDouble(rows[0]["BAL_CREDIT"].ToString());
                        dblResult[6] += StringEx.ToDouble(rows[0]["FC_BAL_DEBTOR"].ToString());
                        dblResult[7] += StringEx.ToDouble(rows[0]["FC_BAL_CREDIT"].ToString());
                    }
                    else if (rows.Length == 4)
                    {
                        // With four rows, the first row feeds slots 0 to 3 and the last feeds
                        // slots 4 to 7. Accounts with any other count of balance rows add nothing.
                        dblResult[0] += StringEx.ToDouble(rows[0]["BAL_DEBTOR"].ToString());
                        dblResult[1] += StringEx.ToDouble(rows[0]["BAL_CREDIT"].ToString());
                        dblResult[2] += StringEx.ToDouble(rows[0]["FC_BAL_DEBTOR"].ToString());
                        dblResult[3] += StringEx.ToDouble(rows[0]["FC_BAL_CREDIT"].ToString());

                        dblResult[4] += StringEx.ToDouble(rows[rows.Length - 1]["BAL_DEBTOR"].ToString());
                        dblResult[5] += StringEx.ToDouble(rows[rows.Length - 1]["BAL_CREDIT"].ToString());
                        dblResult[6] += StringEx.ToDouble(rows[rows.Length - 1]["FC_BAL_DEBTOR"].ToString());
                        dblResult[7] += StringEx.ToDouble(rows[rows.Length - 1]["FC_BAL_CREDIT"].ToString());
                    }
                }
            }

            // Turns each debtor and credit pair into a net debtor figure. For example, BAL_DEBTOR
            // 500 and BAL_CREDIT 200 leave 300 in slot 0, while slot 1 still holds 200.
            if (_isOtherForm_Call_SUB)
            {
                dblResult[0] -= dblResult[1];   // 전년누적
                dblResult[2] -= dblResult[3];   // 전년누적 - 외화
                dblResult[4] -= dblResult[5];   // 기초금액
                dblResult[6] -= dblResult[7];   // 기초금액 - 외화
            }

            return dblResult;
        }
        #endregion
        #region grid

        /// <summary>
        /// Negative handles, such as the one getRowAt returns off a data row, are ignored. The
        /// Begin/EndSelection pair applies the clear and the new range as one change.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// Returns the row handle under the given point. It is negative when the point is not over
        /// a data row, which selectRows then ignores.
        /// </summary>
        private int getRowAt(GridView view, int x, int y)
        {
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(x, y));
            return hitInfo.RowHandle;
        }
        #endregion
        #region DB 연관 함수
        /// <summary>
        /// 가장 큰 입력로그를 가져온다
        /// </summary>
        private int getLogDataInputMax()
        {
            // Returns 0 when the query gives no dataset, table or row, so callers always get a
            // number.
            int result = 0;
            String strQuery = "select max(INPUT_LOG_CD) as MAX from log_data_input";

            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strQuery, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                result = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return result;
        }

        #endregion
        #region 하단 체크디비트 컬럼 보이게
        /// <summary>
        /// Shows local amounts only for VND, foreign amounts only for FC, and both for any other
        /// mode. It then passes grdView and the FC_TYPE to the navigation bar and has it check
        /// column visible indexes.
        /// </summary>
        private void SetColumnVisible_ByFCType()
        {
            GridView view = (GridView)gridControl.DefaultView;
            stDisplayCurrency displaycu = ucFCType1.getResult();

            if (displaycu.DCWayCode == DisplayCurrencyWay.VND)
            {
                // The column lookups are skipped when no data is bound. The navigation bar calls
                // below still run in that case.
                if (gridControl.DataSource != null)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BAL_DEBTOR"].Visible = true;
                    view.Columns["BAL_CREDIT"].Visible = true;
                    view.Columns["DEBIT_FC_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = false;
                    view.Columns["FC_BAL_DEBTOR"].Visible = false;
                    view.Columns["FC_BAL_CREDIT"].Visible = false;
                }
            }
            else if (displaycu.DCWayCode == DisplayCurrencyWay.FC)
            {

                if (gridControl.DataSource != null)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_AMOUNT"].Visible = false;
                    view.Columns["BAL_DEBTOR"].Visible = false;
                    view.Columns["BAL_CREDIT"].Visible = false;
                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BAL_DEBTOR"].Visible = true;
                    view.Columns["FC_BAL_CREDIT"].Visible = true;
                }
            }
            else
            {
                if (gridControl.DataSource != null)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BAL_DEBTOR"].Visible = true;
                    view.Columns["BAL_CREDIT"].Visible = true;
                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BAL_DEBTOR"].Visible = true;
                    view.Columns["FC_BAL_CREDIT"].Visible = true;
                }
            }

            ucGridNavBar1.changeLanguage(grdView, displaycu.FC_TYPE);
            ucGridNavBar1.checkGridColumnVisibleIndex();
        }
        /// <summary>
        /// Switches the same eight columns as SetColumnVisible_ByFCType, but calls
        /// setCurrentVisibleValue on the navigation bar instead of refreshing its language.
        /// </summary>
        private void SetColumnVisible()
        {
            GridView view = (GridView)gridControl.DefaultView;
            stDisplayCurrency displaycu = ucFCType1.getResult();

            if (displaycu.DCWayCode == DisplayCurrencyWay.VND)
            {
                if (gridControl.DataSource != null)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BAL_DEBTOR"].Visible = true;
                    view.Columns["BAL_CREDIT"].Visible = true;
                    view.Columns["DEBIT_FC_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = false;
                    view.Columns["FC_BAL_DEBTOR"].Visible = false;
                    view.Columns["FC_BAL_CREDIT"].Visible = false;

                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (displaycu.DCWayCode == DisplayCurrencyWay.FC)
            {

                if (gridControl.DataSource != null)
                {
                    // In FC mode the navigation bar is told before the columns change, while in
                    // the other two modes it is told after.
                    ucGridNavBar1.setCurrentVisibleValue();

                    view.Columns["DEBIT_AMOUNT"].Visible = false;
                    view.Columns["CREDIT_AMOUNT"].Visible = false;
                    view.Columns["BAL_DEBTOR"].Visible = false;
                    view.Columns["BAL_CREDIT"].Visible = false;
                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BAL_DEBTOR"].Visible = true;
                    view.Columns["FC_BAL_CREDIT"].Visible = true;
                }
            }
            else
            {
                if (gridControl.DataSource != null)
                {
                    view.Columns["DEBIT_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_AMOUNT"].Visible = true;
                    view.Columns["BAL_DEBTOR"].Visible = true;
                    view.Columns["BAL_CREDIT"].Visible = true;
                    view.Columns["DEBIT_FC_AMOUNT"].Visible = true;
                    view.Columns["CREDIT_FC_AMOUNT"].Visible = true;
                    view.Columns["FC_BAL_DEBTOR"].Visible = true;
                    view.Columns["FC_BAL_CREDIT"].Visible = true;

                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
        }
        #endregion
    }
}
