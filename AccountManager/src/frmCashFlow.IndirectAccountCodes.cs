/*
 * Maps a numeric item code to a string built from account-code lists, and handles the grid events
 * of frmCashFlow. getAccCode_Indirect fills an add list and a minus list for each item code,
 * converts each list with StringACCCreate, and joins them with '&'. Some items chain two such
 * pairs with '|', and many end with '*'. It returns an empty string unless the GlobalData decision
 * check and Common.is200 both pass. The grid handlers share the grdView, gridControl,
 * startRowHandle and currentRowHandle fields: mouse down, move and up together select a dragged
 * range of rows, and the row-style handlers bold and shade rows whose CODE cell is empty.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraLayout;
using AM_Net_Manager;

namespace AccountManager
{
    public partial class frmCashFlow : DevExpress.XtraEditors.XtraForm
    {
        #region "구 codeForm 함수들"

        //구 codeForm 에서 빼온 함수들.
        private string getAccCode_Indirect(string item_Code)
        {
            // str starts empty, so when the decision or is200 gate fails and the switch is
            // skipped, the method returns an empty string.
            string str = string.Empty;
            // Both lists are reused within a case; two-segment items clear them between segments
            // so each pair holds only its own codes.
            ArrayList arrAdd = new ArrayList();
            ArrayList arrMinus = new ArrayList();
            //간접법 설정시
            if (BaseSingleton<GlobalData>.Instance.data.decision != "48" && Common.is200)
            {
                // item_Code is converted with StringEx.ToInt32, and any number with no matching
                // case falls into default.
                switch (StringEx.ToInt32(item_Code))
                {
                    case 2://매출채권감소
                        // Only the minus list is filled here, so StringACCCreate receives an empty
                        // add list for the left side of '&'.
                        arrMinus.Add(Account_C200._s214);
                        // Resulting shape is add part, '&', minus part, then a trailing '*'.
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 3://재고자산감소
                        arrMinus.Add(Account_C200._s229);
                        arrMinus.Add(Account_C200._s352);
                        // Only the minus list is converted here, so this result carries no '&'
                        // separator and no trailing mark.
                        str = StringACCCreate(arrMinus);
                        break;
                    case 4://매입채무증가
                        arrAdd.Add(Account_C200._s6352);
                        arrMinus.Add(Account_C200._s413);
                        // The first segment ends with '|' so the second pair built below can be
                        // appended, giving the shape A1&M1|A2&M2*.
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "|";

                        // Without these clears the second add list would be [_s6352, _s413] and
                        // the second minus list [_s413, _s5152], mixing both segments.
                        arrAdd.Clear();
                        arrMinus.Clear();

                        // _s413 sits on the minus side of the first segment and on the add side of
                        // the second.
                        arrAdd.Add(Account_C200._s413);
                        arrMinus.Add(Account_C200._s5152);

                        str = str + StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";

                        break;
                    case 5://기타
                        arrAdd.Add(Account_C200._s6351);
                        arrAdd.Add(Account_C200._s811);
                        arrMinus.Add(Account_C200._s711);
                        arrMinus.Add(Account_C200._s5151);
                        // This line has no trailing mark.
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus);
                        break;
                    case 7://비유동부채증가
                        arrAdd.Add(Account_C200._s356);
                        arrAdd.Add(Account_C200._s357);
                        // Only the add list is converted here, so the string has no '&' and no
                        // trailing mark; the same pattern is used in cases 9 and 10.
                        str = StringACCCreate(arrAdd);
                        break;
                    case 9://사용제한예금감소
                        arrAdd.Add(Account_C200._s131);
                        arrAdd.Add(Account_C200._s331);
                        arrAdd.Add(Account_C200._s138);
                        arrAdd.Add(Account_C200._s1331);
                        arrAdd.Add(Account_C200._s136);
                        arrAdd.Add(Account_C200._s141);
                        arrAdd.Add(Account_C200._s244);
                        str = StringACCCreate(arrAdd);
                        break;
                    case 10://유동자산감소
                        arrAdd.Add(Account_C200._s152);
                        arrAdd.Add(Account_C200._s153);
                        arrAdd.Add(Account_C200._s154);
                        arrAdd.Add(Account_C200._s155);
                        arrAdd.Add(Account_C200._s156);
                        str = StringACCCreate(arrAdd);
                        break;
                    case 11://비유동부채감소
                        // arrAdd stays empty in this case, so the part before '&' comes from an
                        // empty list.
                        arrMinus.Add(Account_C200._s331);
                        arrMinus.Add(Account_C200._s333);
                        arrMinus.Add(Account_C200._s334);
                        arrMinus.Add(Account_C200._s335);
                        arrMinus.Add(Account_C200._s336);
                        arrMinus.Add(Account_C200._s337);
                        arrMinus.Add(Account_C200._s338);
                        arrMinus.Add(Account_C200._s344);
                        arrMinus.Add(Account_C200._s131);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 12://임차보증금증가
                        // arrMinus stays empty in this case and in case 13, so the part after '&'
                        // comes from an empty list.
                        arrAdd.Add(Account_C200._s242);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 13://비유동자산증가
                        arrAdd.Add(Account_C200._s121);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 14://단기차입금감소
                        arrAdd.Add(Account_C200._s335);
                        arrAdd.Add(Account_C200._s635);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 15://유동성장기부채감소
                        arrAdd.Add(Account_C200._s334);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 16://자본금감소
                        arrAdd.Add(Account_C200._s111);
                        arrAdd.Add(Account_C200._s112);
                        arrAdd.Add(Account_C200._s113);
                        arrMinus.Add(Account_C200._s353);//자본금-우선주(-)
                        arrMinus.Add(Account_C200._s356);
                        arrMinus.Add(Account_C200._s357);
                        arrMinus.Add(Account_C200._s414);//상환우선주(우선주 본계정상환)
                        arrMinus.Add(Account_C200._s417);
                        arrMinus.Add(Account_C200._s461);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 17://자본금증가
                        arrAdd.Add(Account_C200._s161);
                        arrAdd.Add(Account_C200._s353);
                        arrAdd.Add(Account_C200._s356);
                        arrAdd.Add(Account_C200._s357);
                        arrAdd.Add(Account_C200._s414);
                        arrAdd.Add(Account_C200._s417);
                        arrAdd.Add(Account_C200._s418);
                        arrAdd.Add(Account_C200._s461);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 21://유형자산감소
                        arrAdd.Add(Account_C200._s211);
                        arrAdd.Add(Account_C200._s213);
                        arrAdd.Add(Account_C200._s217);
                        arrAdd.Add(Account_C200._s241);
                        arrAdd.Add(Account_C200._s242);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 22://유형자산증가
                        arrAdd.Add(Account_C200._s111);
                        arrAdd.Add(Account_C200._s112);
                        arrAdd.Add(Account_C200._s113);
                        // Case 22 is a two-segment item: this first pair ends with '|' before the
                        // second pair is appended.
                        arrMinus.Add(Account_C200._s5117);
                        arrMinus.Add(Account_C200._s211);
                        arrMinus.Add(Account_C200._s213);
                        arrMinus.Add(Account_C200._s241);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "|";

                        // Clearing here keeps the second add list to just _s632 and _s811, and the
                        // second minus list to _s111, _s112 and _s113.
                        arrAdd.Clear();
                        arrMinus.Clear();

                        arrAdd.Add(Account_C200._s632);
                        arrAdd.Add(Account_C200._s811);

                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);

                        str = str + StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 23://무형자산감소
                        arrAdd.Add(Account_C200._s128);
                        arrAdd.Add(Account_C200._s171);
                        arrAdd.Add(Account_C200._s228);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 24://무형자산증가
                        arrAdd.Add(Account_C200._s111);
                        arrAdd.Add(Account_C200._s112);
                        arrAdd.Add(Account_C200._s113);
                        arrMinus.Add(Account_C200._s128);
                        arrMinus.Add(Account_C200._s171);
                        arrMinus.Add(Account_C200._s228);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus);
                        break;
                    case 25://기타투자활동감소
                        arrAdd.Add(Account_C200._s221);
                        arrAdd.Add(Account_C200._s222);
                        arrAdd.Add(Account_C200._s121);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 26://기타투자활동증가
                        arrAdd.Add(Account_C200._s111);
                        arrAdd.Add(Account_C200._s112);
                        arrAdd.Add(Account_C200._s113);
                        arrMinus.Add(Account_C200._s221);
                        arrMinus.Add(Account_C200._s222);
                        arrMinus.Add(Account_C200._s121);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus);
                        break;
                    case 27://기타재무활동
                        arrAdd.Add(Account_C200._s111);
                        arrAdd.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s515);
                        arrMinus.Add(Account_C200._s412);
                        // Cases 24, 26, 27, 31 and 33 join add and minus parts with '&' but append
                        // no trailing mark.
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus);
                        break;
                    case 31://당기순이익
                        arrAdd.Add(Account_C200._s111);
                        arrAdd.Add(Account_C200._s112);
                        arrAdd.Add(Account_C200._s113);
                        arrMinus.Add(Account_C200._s411);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus);
                        break;
                    case 32://가치변동손익(당기)
                        arrAdd.Add(Account_C200._s411);
                        arrAdd.Add(Account_C200._s419);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 33://재고자산증가
                        arrAdd.Add(Account_C200._s111);
                        arrAdd.Add(Account_C200._s112);
                        arrAdd.Add(Account_C200._s113);
                        arrMinus.Add(Account_C200._s3411);
                        arrMinus.Add(Account_C200._s3431);
                        arrMinus.Add(Account_C200._s3432);
                        arrMinus.Add(Account_C200._s311);
                        arrMinus.Add(Account_C200._s342);
                        arrMinus.Add(Account_C200._s41112);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus);
                        break;
                    case 34://선급금증가
                        arrAdd.Add(Account_C200._s171);
                        arrAdd.Add(Account_C200._s341);
                        arrAdd.Add(Account_C200._s311);
                        arrAdd.Add(Account_C200._s342);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 35://선수금증가
                        arrAdd.Add(Account_C200._s3412);
                        arrAdd.Add(Account_C200._s315);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 36://미지급이자증가
                        arrAdd.Add(Account_C200._s421);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    case 61://현금및 현금성 자산 증감
                        arrAdd.Add(Account_C200._s111);
                        arrAdd.Add(Account_C200._s112);
                        arrAdd.Add(Account_C200._s113);
                        arrAdd.Add(Account_C200._s128);
                        // companyCD is read from the Config singleton; when it equals "1502",
                        // _s413 is used in place of _s4131.
                        if (BaseSingleton<Config>.Instance.configData.companyCD == "1502")
                            arrMinus.Add(Account_C200._s413);    //매입채무 4131 -> 413
                        else
                            arrMinus.Add(Account_C200._s4131);
                        // First segment ends with '|' before the lists are cleared and the second
                        // pair is built.
                        str = StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "|";
                        arrAdd.Clear();
                        arrMinus.Clear();
                        // The same check is repeated so that the account chosen for the first
                        // minus list is the same one placed in the second add list. For companyCD
                        // "1502", both hold _s413; otherwise both hold _s4131.
                        if (BaseSingleton<Config>.Instance.configData.companyCD == "1502")
                            arrAdd.Add(Account_C200._s413);    //매입채무 4131 -> 413
                        else
                            arrAdd.Add(Account_C200._s4131);
                        arrMinus.Add(Account_C200._s111);
                        arrMinus.Add(Account_C200._s112);
                        arrMinus.Add(Account_C200._s113);
                        arrMinus.Add(Account_C200._s128);
                        // Final shape for this item is A1&M1|A2&M2*, where the second pair swaps
                        // the roles of the cash accounts and the selected account.
                        str = str + StringACCCreate(arrAdd) + "&" + StringACCCreate(arrMinus) + "*";
                        break;
                    default:
                        // Unmatched item codes produce an empty string, the same result as when
                        // the gate fails.
                        str = "";
                        break;
                }
            }
            return str;
        }

        #endregion

        #region Methods - Event Handler

        // 컬럼필터 변경에 대한 이벤트 핸들러
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {

        }

        // 컬럼 폭 변경에 따른 이벤트 핸들러
        // => 컬럼 폭 정보를 저장
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // The handler assumes it is attached to a GridView; the sender cast is used without a
            // null check.
            GridView grid = sender as GridView;

            // The array is sized to the column count so that index i holds the width of
            // Columns[i]. For example, three columns of widths 80, 120 and 60 give [80, 120, 60].
            int[] nArr = new int[grid.Columns.Count];

            for (int i = 0; i < grid.Columns.Count; i++)
            {
                GridColumn col = grid.Columns[i];
                nArr[i] = col.Width;
            }
            // Widths are stored under AccessMenuCode.CASH_FLOW and the grid's Name, so each named
            // grid on the form keeps its own width entry.
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.CASH_FLOW,
                grid.Name, nArr);
        }

       

        /// <summary>
        /// 소그룹 헤더에 표시될 서머리들 숨겨지도록..
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;

            // The footer's visibility depends on the group row that contains the footer's row, not
            // on the row itself.
            int prt = view.GetParentRowHandle(e.RowHandle);

            // When the parent is not a group row, the handler returns without setting e.Visible,
            // so the event's default visibility stays in place.
            if (!view.IsGroupRow(prt)) return;

            int chldRowCount = view.GetChildRowCount(prt);

            // 본인의 갯수가 1개 이하일때는 역시 표시하지 않는다.
            bool isVisible = (chldRowCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel);

            // Example: a group with one child row hides its footer. A group with three children
            // shows it only when the row's level equals e.FooterLevel.
            e.Visible = isVisible;
        }

        /// <summary>
        /// 합계 행 바탕흐리기 이벤트 핸들러
        /// </summary>
        public void grdViewPrint_RowStyle(object sender, RowCellStyleEventArgs e)
        {
            // DevExpress gives data rows non-negative handles, so this check skips group rows and
            // other negative handles.
            if (e.RowHandle > -1)
            {
                // The CODE column is looked up on grdView rather than on sender, so the styling
                // follows grdView's columns even when another view raises the event.
                var arrDoc = grdView.Columns["CODE"];
                //arrDoc == null 계정코드 테이블에는 속하지 않지만 합계표에 추가된 컬럼
                if (arrDoc != null)
                {
                    string strDoc = grdView.GetRowCellDisplayText(e.RowHandle, "CODE");
                    // Rows whose CODE cell displays as empty text are drawn bold on a
                    // PaleGoldenrod background.
                    if (strDoc == "")
                    {
                        // A new bold Font is created from gridControl.Font on every call for each
                        // matching row.
                        e.Appearance.Font = new Font(gridControl.Font, FontStyle.Bold);
                        e.Appearance.BackColor = Color.PaleGoldenrod;
                    }
                }
            }
        }

        /// <summary>
        /// row 배경색 변경
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            //row 선택 시 배경색 변경
            if (grdView.IsRowSelected(e.RowHandle))
            {
                // Assign copies the selected-row paint appearance onto this row, and HighPriority
                // makes it take precedence over other appearance settings.
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            // This check runs after the selection styling, so a selected row with an empty CODE
            // still gets bold text and a PaleGoldenrod background, replacing the selected back
            // color.
            if (e.RowHandle > -1)
            {
                string strDoc = grdView.GetRowCellDisplayText(e.RowHandle, "CODE");
                if (strDoc == "")
                {
                    e.Appearance.Font = new Font(gridControl.Font, FontStyle.Bold);
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }
        }

        /// <summary>
        /// Records the row under the pointer as the anchor for a drag selection; MouseMove extends
        /// the selection and MouseUp ends it.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-tests the pointer position on each move to find the row currently under it.
            int newRowHandle = getRowAt(sender as GridView, e.X, e.Y);

            // Reselection happens only when the pointer enters a different row, so moving within
            // one row does not rebuild the selection.
            if (currentRowHandle != newRowHandle)
            {
                currentRowHandle = newRowHandle;
                // When startRowHandle is -1, which it is after MouseUp or after a press outside
                // any data row, selectRows does nothing.
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting both handles ends the drag, so later moves without a new press do not
            // change the selection.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// findpanel에서 tab key를 down key처럼 동작하도록
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            // The find panel's controls exist only while it is visible, so the hook is attached
            // only then.
            if (grdView.IsFindPanelVisible)
            {
                // Available only for the Devexpress .NET Framework 3.5 or higher 확장 메서드  -----------------------
                FindControl f = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                // Assumes the find panel's first child is a LayoutControl and that its third item
                // holds the MRUEdit search box.
                LayoutControl lf = f.Controls[0] as LayoutControl;
                MRUEdit m = ((lf.Items[2]) as LayoutControlItem).Control as MRUEdit;
                // The handler is removed before it is added, so repeated Layout events leave a
                // single subscription. After three layout passes, for example, a Tab key still
                // triggers one Down move.
                m.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                m.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Tab is remapped; every other key passes through unchanged.
            if (e.KeyCode == Keys.Tab)
            {
                var m = sender as MRUEdit;
                // Builds a synthetic Down key event that is already marked as handled, for the
                // grid to process.
                var args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                // BeginInvoke posts the call so that ProcessGridKey runs after the current key
                // message finishes, and the grid then moves down as if Down had been pressed.
                m.BeginInvoke((MethodInvoker)delegate
                {
                    m.ProcessGridKey(args);
                });
            }
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {

        }

        #endregion

        #region Methods

        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Both handles must be data-row handles. A value of -1 from MouseUp, or negative
            // handles for group rows or points outside any row, leave the selection unchanged.
            if (startRow > -1 && endRow > -1)
            {
                // Wrapping the changes in BeginSelection and EndSelection batches the clear and
                // the range select into one selection update.
                view.BeginSelection();
                view.ClearSelection();
                // Any earlier selection is cleared first, so the view always holds exactly the
                // rows from startRow to endRow.
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(GridView view, int x, int y)
        {
            // CalcHitInfo hit-tests the point in view coordinates. A point outside any row yields
            // a negative handle, which selectRows rejects.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// 수작업 전표 임시 저장 순번 채번을 위한 데이타 조회
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            // Stays 0 when the query returns no dataset, no tables or no rows.
            var result = 0;

            // Reads the largest INPUT_LOG_CD in log_data_input through the Net_Procedur singleton.
            string strQuery = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            var ds = BaseSingleton<Net_Procedur>.Instance.execute(strQuery);

            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The MAX cell is converted through ToString and StringEx.ToInt32 rather than
                    // a direct cast.
                    result = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
                }
            }

            return result;
        }

        #endregion Methods

        #region Methods - Override

        /// <summary>
        /// Form Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call (disposing true) and only if
            // it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base XtraForm dispose always runs, whether or not components exists.
            base.Dispose(disposing);
        }

        #endregion Methods
    }
}
