/*
 * Supplies grid helpers for the trial form. It picks numeric calculator editors per cell, builds
 * group subtotals, selects row ranges and finds the row under a point. It also reads the highest
 * input log code and shows or hides debit/credit columns according to the chosen display currency.
 * grdView_CustomRowCellEdit and setGridColumnSummaryItem sort columns by the same field-name
 * tests, and both format "FC_" columns with Common.NUMBER_DIGIT decimals. SetColumnVisible reads
 * ucFCType1 and refreshes ucGridNavBar1 before best-fitting the columns.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid.Events;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Utils;
using ValvaVio;

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraPrintingLinks;


namespace AccountManager
{
    public partial class frmTrial : XtraForm
    {
        #region  Cell 에디터 설정

        /// <summary>
        /// 컬럼 별 CellEdit 지정
        /// </summary>
        public void grdView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Negative handles are not data rows (group rows, for instance), so there is no
            // DataRowView to read; those cells keep the column's own editor.
            if (e.RowHandle < 0) return;

            GridView view = (GridView)sender;
            // The cast assumes the grid is bound to a DataView, so every data row is a DataRowView
            // with an ACC_CD column.
            DataRowView row = (DataRowView)view.GetRow(e.RowHandle);

            string _accountCode = row["ACC_CD"].ToString();

            // Only rows whose ACC_CD is "007" get a custom editor; all other rows keep the column
            // default.
            if (_accountCode == "007")
            {
                // The "FC_" test must come first because names like "FC_Deb" also contain "Deb":
                // FC_endCdt gets "N" + NUMBER_DIGIT, while endCdt falls to the next test and gets
                // N2.
                if (e.Column.FieldName.IndexOf("FC_") > -1)
                    e.RepositoryItem = getRepositoryItemCalcEdit("N" + Common.NUMBER_DIGIT);
                else if (e.Column.FieldName.IndexOf("AMOUNT") > -1 || e.Column.FieldName.IndexOf("Deb") > -1 || e.Column.FieldName.IndexOf("Cdt") > -1
                      || e.Column.FieldName.IndexOf("DEBTOR_TOT") > -1 || e.Column.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || e.Column.FieldName.IndexOf("DEBTOR_CASH") > -1
                      || e.Column.FieldName.IndexOf("CREDIT_TOT") > -1 || e.Column.FieldName.IndexOf("CREDIT_NOCASH") > -1 || e.Column.FieldName.IndexOf("CREDIT_CASH") > -1
                      || e.Column.FieldName.Equals("SUPPLY_NUM") || e.Column.FieldName.Equals("VAT_NUM") || e.Column.FieldName.Equals("VAT_HHDV") || e.Column.FieldName.Equals("VAT_GTGT")
                      || e.Column.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {

                    // Each call builds a new editor through getRepositoryItemCalcEdit, so no
                    // editor instance is shared between cells.
                    e.RepositoryItem = getRepositoryItemCalcEdit("N2");
                }
                else if (e.Column.FieldName.IndexOf("BALANCE") > -1 || e.Column.FieldName.IndexOf("BAL_") > -1)
                {
                    // Balance columns get the same two-decimal format as the amount columns above.
                    e.RepositoryItem = getRepositoryItemCalcEdit("N2");
                }
            }
        }
        #endregion

        #region "MRU 입력 필드 처리"
        /// <summary>PreviewKeyDown
        /// MRU Control 에서 Tap 키 사용 시 아래로 이동 되게 하여 AutoComplate 기능이 동작함
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab is turned into a Down key so the MRU list moves to its next entry. BeginInvoke
            // posts the key so it runs after the current key handling finishes.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(delegate
                {
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                }));
            }
        }


        #endregion

        /// <summary>
        /// Calc 거래처 컨트롤 조회 모드 설정
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit getRepositoryItemCalcEdit(string formatString)
        {
            // The one format string drives the display format, the edit format and a numeric mask
            // shown as display format; "N2" would show 1234.5 as 1,234.50 under an English
            // culture.
            DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit calc = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();

            calc.HideSelection = true;
            calc.AutoHeight = true;
            calc.ValidateOnEnterKey = true;
            calc.Appearance.Font = new Font("Verdana", 9F);
            calc.Appearance.Options.UseFont = true;
            calc.AppearanceFocused.Font = new Font("Verdana", 9F);
            calc.AppearanceFocused.Options.UseFont = true;
            calc.AppearanceReadOnly.Font = new Font("Verdana", 9F);
            calc.AppearanceReadOnly.Options.UseFont = true;

            calc.DisplayFormat.FormatString = formatString;
            calc.EditFormat.FormatString = formatString;
            calc.Mask.EditMask = formatString;
            calc.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calc.Mask.UseMaskAsDisplayFormat = true;
            return calc;
        }


        /// <summary>
        ///  Tatal Summary 또는 GroupTotal Summary 생성
        /// </summary>
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
            // Without a grid or a default view there is nothing to configure.
            if (grid == null || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            string format = string.Empty;

            // If getDataTable gives no table, the summaries stay exactly as they were.
            DataTable dt = getDataTable(grid);
            if (null == dt) return;
            // Group summaries are rebuilt only while the filter panel is hidden; when it is shown,
            // the existing ones are kept and none are added below.
            if (view.IsShowFilterPanel == false) view.GroupSummary.Clear();

            foreach (GridColumn item in view.Columns)
            {
                if (!item.Visible) continue;

                if (item.FieldName.IndexOf("AMOUNT") > -1 || item.FieldName.IndexOf("Deb") > -1 || item.FieldName.IndexOf("Cdt") > -1
                    || item.FieldName.IndexOf("DEBTOR_TOT") > -1 || item.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || item.FieldName.IndexOf("DEBTOR_CASH") > -1
                    || item.FieldName.IndexOf("CREDIT_TOT") > -1 || item.FieldName.IndexOf("CREDIT_NOCASH") > -1 || item.FieldName.IndexOf("CREDIT_CASH") > -1
                            || item.FieldName.Equals("SUPPLY_NUM") || item.FieldName.Equals("VAT_NUM") || item.FieldName.Equals("VAT_HHDV") || item.FieldName.Equals("VAT_GTGT")
                            || item.FieldName.Equals("AMOUNT_VAT_EXCLUDED"))
                {
                    // Foreign-currency columns use NUMBER_DIGIT decimals, and every other matched
                    // column sums as whole numbers (N0), unlike the N2 cell editor.
                    if (item.FieldName.IndexOf("FC_") > -1)
                        format = "N" + Common.NUMBER_DIGIT;
                    else
                        format = "N0";

                    if (view.IsShowFilterPanel == false)
                    {
                        // SummaryItemType.Custom leaves the value to the view's custom summary
                        // calculation. Passing the column as the third argument places the
                        // subtotal under that column in the group row.
                        GridGroupSummaryItem item0 = new GridGroupSummaryItem(SummaryItemType.Custom, item.FieldName, item, "{0:" + format + "}");
                        view.GroupSummary.Add(item0);
                        // When called from another form, the exact fields Deb, Cdt, FC_Deb and
                        // FC_Cdt lose the subtotal just added. Other names containing Deb or Cdt,
                        // such as preDeb, keep theirs.
                        if (_isOtherForm_Call)
                        {
                            if (item.FieldName.Equals("Deb") || item.FieldName.Equals("Cdt") || item.FieldName.Equals("FC_Deb") || item.FieldName.Equals("FC_Cdt")) //현재진행표와 다른페이지에서 호출시 소계 미출력
                                view.GroupSummary.Remove(item0);
                        }
                        // The column footer total is cleared, so matched columns show only group
                        // subtotals.
                        item.Summary.Clear();
                    }

                }
            }

        }

        /// <summary>
        /// 그리드 선택 시 Startrow, endRow Select
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            // A negative start or end, such as a handle from getRowAt over empty space, leaves the
            // selection untouched.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection wrap the clear and the range so the view applies
                // them as one selection change.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// 그리드 선택 시 x, y 위치의 그리드 Row 리턴
        /// </summary>
        private int getRowAt(GridView view, int x, int y)
        {
            // The point is in grid client coordinates; the handle may be negative for group rows
            // or when no row is hit.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// log_data_input.INPUT_LOG_CD Max 조회
        /// </summary>
        private int getLogDataInputMax()
        {
            // Callers get 0 when the query returns no dataset, no table or no row.
            int rtnValue = 0;
            string sql = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = Net_Procedur.Instance.execute(sql);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                rtnValue = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return rtnValue;
        }


        /// <summary>
        /// Toggles the six local and six FC_ debit/credit columns by the display currency selected
        /// in ucFCType1.
        /// </summary>
        private void SetColumnVisible()
        {
            GridView view = (GridView)gridControl.DefaultView;
            stDisplayCurrency DC = ucFCType1.getResult();
            foreach (GridColumn item in view.Columns)
            {
                // VND shows preDeb through endCdt and hides their FC_ counterparts.
                if (DC.DCWayCode == DisplayCurrencyWay.VND) //금액 중량
                {
                    if (item.FieldName.Equals("preDeb") || item.FieldName.Equals("preCdt") || item.FieldName.Equals("Deb") || item.FieldName.Equals("Cdt")
                        || item.FieldName.Equals("endDeb") || item.FieldName.Equals("endCdt"))
                    {
                        item.Visible = true;
                        // The nav bar is refreshed once for each matched local-currency column.
                        ucGridNavBar1.setCurrentVisibleValue();
                    }

                    if (item.FieldName.Equals("FC_preDeb") || item.FieldName.Equals("FC_preCdt") || item.FieldName.Equals("FC_Deb") || item.FieldName.Equals("FC_Cdt")
                        || item.FieldName.Equals("FC_endDeb") || item.FieldName.Equals("FC_endCdt"))
                    {
                        item.Visible = false;
                    }

                }

                // FC hides the local columns and shows only the FC_ ones; in this branch the nav
                // bar is refreshed before the column is hidden.
                if (DC.DCWayCode == DisplayCurrencyWay.FC) //금액단위
                {
                    if (item.FieldName.Equals("preDeb") || item.FieldName.Equals("preCdt") || item.FieldName.Equals("Deb") || item.FieldName.Equals("Cdt")
                        || item.FieldName.Equals("endDeb") || item.FieldName.Equals("endCdt"))
                    {
                        ucGridNavBar1.setCurrentVisibleValue();
                        item.Visible = false;
                    }
                    if (item.FieldName.Equals("FC_preDeb") || item.FieldName.Equals("FC_preCdt") || item.FieldName.Equals("FC_Deb") || item.FieldName.Equals("FC_Cdt")
                        || item.FieldName.Equals("FC_endDeb") || item.FieldName.Equals("FC_endCdt"))
                    {
                        item.Visible = true;
                    }
                }

                // VND_FC shows both sets. Any other DCWayCode leaves visibility unchanged, though
                // the columns are still best-fitted.
                if (DC.DCWayCode == DisplayCurrencyWay.VND_FC) //원화
                {
                    if (item.FieldName.Equals("preDeb") || item.FieldName.Equals("preCdt") || item.FieldName.Equals("Deb") || item.FieldName.Equals("Cdt")
                        || item.FieldName.Equals("endDeb") || item.FieldName.Equals("endCdt"))
                    {
                        item.Visible = true;
                        ucGridNavBar1.setCurrentVisibleValue();
                    }
                    if (item.FieldName.Equals("FC_preDeb") || item.FieldName.Equals("FC_preCdt") || item.FieldName.Equals("FC_Deb") || item.FieldName.Equals("FC_Cdt")
                        || item.FieldName.Equals("FC_endDeb") || item.FieldName.Equals("FC_endCdt"))
                    {
                        item.Visible = true;
                    }
                }
            }
            // Widths are recalculated once, after all visibility changes.
            view.BestFitColumns();
        }
    }
}
