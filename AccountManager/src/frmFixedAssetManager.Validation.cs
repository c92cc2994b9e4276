/*
 * Checks the values typed into the fixed-asset property grids before a record is accepted, and
 * wires the form's event handlers. ValidData goes through fixed child-row positions of
 * vGridControl_Main and then vGridControl_ETC in a set order. It paints the first failing row red
 * and returns false at once, and it turns each row that passes white. For an entered code it also
 * looks for duplicates, first in the loaded tableAsset list and then in the fixedassets_info
 * table. registEvent hooks up the handlers: the grdView mouse handlers share startRowHandle and
 * currentRowHandle to drag-select a range, the two vertical grids record which side has focus, and
 * the tab change works out depreciation from values in the main grid.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AccountManager.Class;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraTab;
using HideableGroupRowFooters;
using Utils;
using static AccountManager.AM_Enums;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;

#endregion

namespace AccountManager
{
    public partial class frmFixedAssetManager : XtraForm
    {
        #region "데이터 유효성"
        /// <summary>
        /// Returns true only when every check passes. Checks stop at the first failure, so rows
        /// after a failing one keep the color they already had. Every field is found by its row
        /// index, so moving rows in the grid changes which value each check reads.
        /// </summary>
        private bool ValidData()
        {
            //데이터 유효성을 체크한다.
            //1.(   필수)자산번호
            if (string.Concat(vGridControl_Main.Rows[0].ChildRows[0].Properties.Value) == "")
            {
                // string.Concat of one object turns null into "", so this single test catches both
                // a null value and an empty string. A whitespace-only value still passes this kind
                // of check.
                vGridControl_Main.Rows[0].ChildRows[0].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[0].Appearance.BackColor = Color.White;
            }

            //2.(   필수)자산구분코드
            if (string.Concat(vGridControl_Main.Rows[0].ChildRows[1].Properties.Value) == "")
            {
                vGridControl_Main.Rows[0].ChildRows[1].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[1].Appearance.BackColor = Color.White;
            }

            //3.(   필수)관리원장코드
            if (string.Concat(vGridControl_Main.Rows[0].ChildRows[2].Properties.Value) == "")
            {
                vGridControl_Main.Rows[0].ChildRows[2].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[2].Appearance.BackColor = Color.White;
            }

            //3.(   필수)관리원장명
            if (vGridControl_Main.Rows[0].ChildRows[3].Properties.Value == null)
            {
                // A null value fails first, because the next branch calls ToString on the value.
                vGridControl_Main.Rows[0].ChildRows[3].Appearance.BackColor = Color.Red;
                return false;
            }
            else if (Utils.StringUtil.IsNullOrWhiteSpace(vGridControl_Main.Rows[0].ChildRows[3].Properties.Value.ToString().Trim()))
            {
                // A non-null value is trimmed and passed to StringUtil.IsNullOrWhiteSpace. A true
                // result fails the row the same way a null does.
                vGridControl_Main.Rows[0].ChildRows[3].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[3].Appearance.BackColor = Color.White;
            }   

            //4.(   필수)취득일
            if (vGridControl_Main.Rows[0].ChildRows[6].Properties.Value == null)
            {
                // Date rows are only tested for null here. Any non-null value passes until the
                // start/end comparison further down.
                vGridControl_Main.Rows[0].ChildRows[6].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[6].Appearance.BackColor = Color.White;
            }

            //5.(   필수)취득금액
            if (vGridControl_Main.Rows[0].ChildRows[7].Properties.Value == null)
            {
                vGridControl_Main.Rows[0].ChildRows[7].Appearance.BackColor = Color.Red;
                return false;
            }
            else if (Utils.StringUtil.IsNullOrWhiteSpace(vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString().Trim()))
            {
                vGridControl_Main.Rows[0].ChildRows[7].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                //취득가액 999 체크
                string temp_currency = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
                temp_currency = temp_currency.Replace(".", System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                var dcurrency = Convert.ToDouble(temp_currency);
                // The limit is strict: 999 passes and 999.01 fails. Negative values pass this
                // check.
                if (dcurrency > 999)
                {
                    vGridControl_Main.Rows[0].ChildRows[7].Appearance.BackColor = Color.Red;
                    return false;
                }
                else
                {
                    vGridControl_Main.Rows[0].ChildRows[7].Appearance.BackColor = Color.White;
                }
            }

            //6.(   필수)잔존가액
            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value == null)
            {
                // The residual value sits one level deeper, in ChildRows[1] of row 8, so the
                // nested row is the one that gets colored.
                vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Appearance.BackColor = Color.Red;
                return false;
            }
            else if (Utils.StringUtil.IsNullOrWhiteSpace(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value.ToString().Trim()))
            {
                vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Appearance.BackColor = Color.White;
            }

            //7.(   필수)사용시작일자
            if (vGridControl_Main.Rows[0].ChildRows[4].Properties.Value == null)
            {
                // The start and end dates sit at positions 4 and 5 but are checked after the
                // amount rows. The order of these blocks sets which error shows first.
                vGridControl_Main.Rows[0].ChildRows[4].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[4].Appearance.BackColor = Color.White;
            }

            //8.(   필수)사용종료일자
            if (vGridControl_Main.Rows[0].ChildRows[5].Properties.Value == null)
            {
                vGridControl_Main.Rows[0].ChildRows[5].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[5].Appearance.BackColor = Color.White;
            }

            //9.(   기간체크)사용시작, 종료일
            DateTime dt1 = Convert.ToDateTime(vGridControl_Main.Rows[0].ChildRows[4].Properties.Value.ToString());
            // Both rows are known to be non-null from the checks above. Each value goes through
            // ToString and then Convert.ToDateTime under the current culture.
            DateTime dt2 = Convert.ToDateTime(vGridControl_Main.Rows[0].ChildRows[5].Properties.Value.ToString());

            // Equal dates pass. Only a start later than the end fails, shows the localized
            // message, and marks the end-date row red, not the start row.
            if (dt1 > dt2)
            {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgUseYMDLower"), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
                vGridControl_Main.Rows[0].ChildRows[5].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[5].Appearance.BackColor = Color.White;
            }

            //10.(   필수)상각방법
            if (vGridControl_Main.Rows[0].ChildRows[11].Properties.Value == null)
            {
                // Row 11 is read again further down. Its text is compared with the localized
                // "State_Use" word to decide whether its own child row is required.
                vGridControl_Main.Rows[0].ChildRows[11].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[11].Appearance.BackColor = Color.White;
            }

            //11.(   필수)양도밀일
            if (vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value == null)
            {
                // From here on the checks read the second grid, vGridControl_ETC.
                vGridControl_ETC.Rows[0].ChildRows[1].Appearance.BackColor = Color.Red;
                return false;
            }
            else
            {
                vGridControl_ETC.Rows[0].ChildRows[1].Appearance.BackColor = Color.White;
            }

            //12.관리 부서코드
            if (string.Concat(vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value) == "<Null>") vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value = null;
            // The line above first turns the literal text "<Null>" into a real null, so a
            // placeholder value fails this null test. The 관리 담당자 row gets the same change from
            // "<Null>" to null but is never required.
            if (vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value == null)
            {
                vGridControl_ETC.Rows[0].ChildRows[3].Appearance.BackColor = Color.Red;
                return false; 
            }
            else
            {
                vGridControl_ETC.Rows[0].ChildRows[3].Appearance.BackColor = Color.White;
            }

            //13.관리 담당자
            if (string.Concat(vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value) == "<Null>") vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value = null;    

            //고정자산상태 "사용" 일경우는 폐기일은 Pass한다.
            if (vGridControl_Main.Rows[0].ChildRows[11].Properties.Value.ToString() != BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use"))
            {
                //14.폐기일
                if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value == null)
                {
                    // This runs only when row 11's text differs from the localized State_Use word.
                    // ToString on row 11 cannot meet a null here, because the null check on that
                    // row returned earlier.
                    vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Appearance.BackColor = Color.Red;
                    return false;
                }
                else
                {
                    vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Appearance.BackColor = Color.White;
                }
            }

            //입력일 때 유효성 체크
            if (vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value != null) 
            {
                //운용리스코드
                string sFA_ProductCD = string.Empty;
                // The duplicate and length checks run only when this code row holds a value. An
                // empty code skips all of them and reaches return true.
                sFA_ProductCD = vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value.ToString();

                if (tableAsset != null && tableAsset.Count > 0)
                {
                    // The state of gridControl.Enabled picks the column to compare against. When
                    // enabled, the code is compared with FA_PRODUCT_CD; when disabled, with FA_CD.
                    // A null or empty tableAsset skips this local check.
                    if (gridControl.Enabled)
                    {
                        if (tableAsset.Where(row => row.FA_PRODUCT_CD == sFA_ProductCD).Count() > 0)
                        {
                            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode"), "error");
                            vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Appearance.BackColor = Color.Red;
                            return false;
                        }
                        else
                        {
                            vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Appearance.BackColor = Color.White;
                        }
                    }
                    else
                    {
                        if (tableAsset.Where(row => row.FA_CD == sFA_ProductCD).Count() > 0)
                        {
                            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode"), "error");
                            vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Appearance.BackColor = Color.Red;
                            return false;
                        }
                        else
                        {
                            vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Appearance.BackColor = Color.White;
                        }
                    }
                }

                #region Server DB Data Check

                // The server query always runs for a new entry (입력). For an edit (수정) it runs only
                // when the code has changed. Rows whose ISDEL is '1' are excluded, so a code held
                // only by deleted rows counts as free.
                if (inputState == 입력상태.입력)
                {
                    string sqlTxt = "SELECT FA_PRODUCT_CD FROM fixedassets_info WHERE FA_PRODUCT_CD = '{0}' AND (ISDEL IS NULL OR ISDEL != '1') ";
                    // Single quotes are doubled before the code goes into the SQL string literal.
                    // For example, A'1 becomes 'A''1'. The result is read as ds.Tables[0], so
                    // execute must return a DataSet with at least one table.
                    DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(string.Format(sqlTxt, sFA_ProductCD.Replace("'", "''")));
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Appearance.BackColor = Color.White;
                    }
                    else
                    {
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode"), "error");
                        vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Appearance.BackColor = Color.Red;
                        return false;
                    }
                }
                else if (inputState == 입력상태.수정)
                {
                    // When the code equals sFA_BASEPRODUCT_CD the query is skipped, because the
                    // record's own stored row would otherwise count as a duplicate.
                    if (sFA_BASEPRODUCT_CD != sFA_ProductCD)
                    {
                        string sqlTxt = "SELECT FA_PRODUCT_CD FROM fixedassets_info WHERE FA_PRODUCT_CD = '{0}' AND (ISDEL IS NULL OR ISDEL != '1') ";
                        DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(string.Format(sqlTxt, sFA_ProductCD.Replace("'", "''")));
                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Appearance.BackColor = Color.White;
                        }
                        else
                        {
                            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode"), "error");
                            vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Appearance.BackColor = Color.Red;
                            return false;
                        }
                    }
                }
                #endregion

                // The length limit is tested last, after the database queries. A 21-character code
                // fails, with a message built from localized pieces around the number 20.
                if (sFA_ProductCD.Length > 20)
                {
                    string txt = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_PRODUCT_CD") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_19") + " " + 20 + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_20") + " ";
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(txt, "error");
                    vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Appearance.BackColor = Color.Red;
                    return false;
                }
            }

            // Reached only when every check above passed or was skipped by its condition.
            return true;
        }

        #endregion

        #region 폼닫기
        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region "이벤트 바인딩(Main)"
        /// <summary>
        /// Attaches each handler once per call. Calling this method a second time would make every
        /// handler run twice per event.
        /// </summary>
        private void registEvent()
        {
            Shown += frmFixedAssetManager_Shown;
            FormClosed += frmFixedAssetManager_FormClosed;
            KeyDown += frmFixedAssetManager_KeyDown;
            rItemComboBox_Status.SelectedIndexChanged += rItemComboBox_Status_SelectedIndexChanged;

            //고정자산 그리드뷰(여러건 선택 기능)
            grdView.FocusedRowChanged += grdView_FocusedRowChanged;
            // MouseDown, MouseMove and MouseUp work together through startRowHandle and
            // currentRowHandle to build a drag selection.
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);

            rItemDateEdit_Title_5.EditValueChanged += rItemDateEdit_Title_5_EditValueChanged;
            rItemDateEdit_Title_6.EditValueChanged += rItemDateEdit_Title_6_EditValueChanged;
            rItemDateEdit_StopYMD.EditValueChanged += rItemDateEdit_StopYMD_EditValueChanged;
            rItemDateEdit_VAT_YMD_BUY.EditValueChanged += rItemDateEdit_VAT_YMD_BUY_EditValueChanged;
            rItemCheckEdit.EditValueChanged += rItemCheckEdit_EditValueChanged;
            rItemLookUpEdit_VAT_CHIT_NO.EditValueChanged += rItemLookUpEdit_VAT_CHIT_NO_EditValueChanged;

            xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;

            vGridControl_Main.FocusedRowChanged += vGridControl_Main_FocusedRowChanged;
            vGridControl_ETC.FocusedRowChanged += vGridControl_ETC_FocusedRowChanged;
        }

        #region rItemLookUpEdit_VAT_CHIT_NO_EditValueChanged
        private void rItemLookUpEdit_VAT_CHIT_NO_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit sendlookup = sender as LookUpEdit;
            // A cleared lookup (null) reads as an empty key, which finds no source row.
            string sKey = Convert.ToString(sendlookup.EditValue);
            // The cast to DataRowView requires the lookup's data source to supply DataRowView
            // items. A key with no match returns null.
            DataRowView drv = (DataRowView)rItemLookUpEdit_VAT_CHIT_NO.GetDataSourceRowByKeyValue(sKey);
            // Copies VAT_YMD from the chosen source row into the date row at
            // ChildRows[12].ChildRows[4], converted by Common.StringToDateTime. When no row
            // matches, the date row is left unchanged.
            if (drv != null) vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value = Common.StringToDateTime(drv["VAT_YMD"].ToString());
        }
        #endregion

        #region vGridControl_Main_FocusedRowChanged
        void vGridControl_Main_FocusedRowChanged(object sender, DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventArgs e)
        {
            // Returns when there was no previously focused row, such as the first focus after
            // loading, so the stored selection names are left as they were.
            if (e.OldRow == null) return;
            // Focusing a row in one grid clears the name stored for the other grid. After this
            // handler runs, at most one side holds a row name.
            leftSideBarRowSelected = e.Row.Name;
            rightSideBarRowSelected = string.Empty;
           
            return;
        }
        #endregion

        #region vGridControl_ETC_FocusedRowChanged
        void vGridControl_ETC_FocusedRowChanged(object sender, DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventArgs e)
        {
            if (e.OldRow == null) return;

            rightSideBarRowSelected = e.Row.Name;
            leftSideBarRowSelected = string.Empty;
        }
        #endregion

        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Negative handles are skipped. This covers the -1 set on MouseUp, before any press,
            // and points that are not over a data row.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection group the clear and the range into one selection
                // update.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(GridView view, int x, int y)
        {
            var hi = view.CalcHitInfo(new Point(x, y));
            return hi.RowHandle;
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int tmpRowHandle = getRowAt(sender as GridView, e.X, e.Y);
            // Work is done only when the pointer enters a different row. For example, pressing on
            // row 2 and moving to row 5 selects rows 2 to 5. Moving back to row 3 clears the
            // selection and selects rows 2 to 3.
            if (currentRowHandle != tmpRowHandle)
            {
                currentRowHandle = tmpRowHandle;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting both handles to -1 ends the drag. Moves made without a new press select
            // nothing, because startRowHandle stays -1.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // The row under the press becomes the fixed end of the range. Pressing outside any
            // data row gives a negative handle, so the drag selects nothing.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }
        #endregion
        #region "로우 선택 변경시 데이터 셋팅"
        private void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles are ignored, so focusing one of them keeps the record already
            // shown.
            if (e.FocusedRowHandle > -1)
            {
                // currentIndex is set before the load call that follows. EnableControl runs first,
                // and isAdded is cleared only after the record is loaded.
                currentIndex = e.FocusedRowHandle;
                EnableControl(true);
                setFixedAssetInfoIndexWithDataTable();
                isAdded = false;
            }
        }
        #endregion

        #region "탭 선택 변경시 데이터 셋팅"
        //탭 선택 변경
        void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // 해당 국가별 금액 표시 형식을 가져온다
            string numberFormat = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyGroupSeparator;

            string tempCost = "";
            string tempRate = "";

            // Only switching to the page named xtraTabPage2 does any work. Other pages pass
            // through this handler without effect.
            if (e.Page.Name == "xtraTabPage2")
            {
                if (vGridControl_Main.Rows[0].ChildRows[5].Properties.Value != null
                    && vGridControl_Main.Rows[0].ChildRows[7].Properties.Value != null
                    && vGridControl_Main.Rows[0].ChildRows[10].Properties.Value != null
                    )
                {
                    // The group separator of CurrentUICulture is removed from row 10's text. For
                    // example, with a "," separator, "1,200,000" becomes "1200000".
                    tempCost = vGridControl_Main.Rows[0].ChildRows[10].Properties.Value.ToString().Replace(numberFormat, "").Trim();
                    // The rate is read from row 7, the same row ValidData checks as the
                    // acquisition amount with its 999 cap.
                    tempRate = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
                    // Row 5 is the row ValidData checks as the end date of use. Its time part is
                    // dropped through .Date before the calculation.
                    DateTime convertToDate = Convert.ToDateTime(vGridControl_Main.Rows[0].ChildRows[5].Properties.Value);

                    // Common.GetDepreciation receives the cleaned cost text, the rate text and the
                    // date. Its result is passed straight to SetInfoView.
                    var depreciation = Common.GetDepreciation(tempCost, tempRate, convertToDate.Date);
                    SetInfoView(depreciation);
                }
                else
                {
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ERR_CTRL_DEFAULT1"), "error");
                    // When a needed value is missing, an error message is shown. currenttab
                    // becomes 0 if tab index 1 is selected and 1 otherwise. The tab page itself is
                    // not changed here, and both selection names are cleared.
                    currenttab = xtraTabControl1.SelectedTabPageIndex == 1 ? 0 : 1;
                    leftSideBarRowSelected = string.Empty;
                    rightSideBarRowSelected = string.Empty;
                }
            }
        }
        #endregion
    }
}
