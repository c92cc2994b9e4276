/*
 * Handles chit selection on the chit list form. It enables the bank-transfer button for the
 * focused chit, merges description rows into DESCRIPTION2, and routes a grid pick either to the
 * chit input form or to the share dialog. In the share flow, chit codes come from
 * RowHandleSelected or the grid selection. They are totalled over detail rows whose DEBIT starts
 * with one of six Account_C200_Manager prefixes, then passed to frmChoseTranfer. Its callback sets
 * ShareType before SelectedChit receives codes, type and total. The Select-column header checkbox
 * and check-all helpers keep RowHandleSelected in step, and they act only while btnShare is
 * visible.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using System.Linq;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 전표입력화면.
    /// </summary>
    public partial class FormCHIT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns an empty string for null. Otherwise it doubles each backslash and each single
        /// quote, so a"b\c with a quote in place of " becomes a''b\\c. The result can then sit
        /// inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? string.Empty : value.Replace("\\", "\\\\").Replace("'", "''");
        }

		/// <summary>
		/// Sets the bank-transfer button state from the chit's first detail row and its transfer
		/// records. It then copies the joined description text of every detail into that detail's
		/// DESCRIPTION2 column.
		/// </summary>
		private void updateChitData(string chitCD, DataRowView rowView)
		{
            // 해당 전표의 조정분개 리스트를 가져온다
            DataTable chitDetail = getChitDetailDataTable();
            DataTable chitDesc = getChitDetailDescriptionTable();

            // This filter stays set on the shared detail table's DefaultView after the method
            // returns.
            chitDetail.DefaultView.RowFilter = "CHIT_CD = '" + chitCD + "'";
            string debit = "";
            string credit = "";
            try
            {
                // When the chit has no detail rows, Rows[0] throws and the catch leaves debit and
                // credit empty. An empty credit fails the "112" test below, so the button ends up
                // disabled.
                DataRow dr = chitDetail.DefaultView.ToTable().Rows[0];
                debit = dr["DEBIT"] + "";
                credit = dr["CREDIT"] + "";
            }
            catch (Exception)
            {
            }

            if (btnTransferBankAccount.Visible)
            {
                // For example, type "3" with debit "6421" and credit "1121" enables the button.
                // Debit "1111" or credit "3311" disables it.
                btnTransferBankAccount.Enabled = (rowView.Row["CHIT_TYPE"] + "" == "3") && !debit.StartsWith("111") && credit.StartsWith("112");
                if (btnTransferBankAccount.Enabled)
                {
                    //송금이력
                    string history = "SELECT 1 FROM transfer_history WHERE Chit_CD = '" + EscapeSqlValue(chitCD) + "' AND IFNULL(ISDEL,'') <> '1' ";
                    // Any record not marked ISDEL = '1' counts, and IFNULL treats a null ISDEL as
                    // not deleted. One such record disables the button.
                    DataTable dtH = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(history);
                    if (dtH.Rows.Count > 0) btnTransferBankAccount.Enabled = false; dtH = null;
                    //송금요청
                    if (btnTransferBankAccount.Enabled)
                    {
                        // Requests are only checked when no history record has already disabled
                        // the button.
                        string request = "SELECT 1 FROM transfer_request WHERE Chit_CD = '" + EscapeSqlValue(chitCD) + "' AND IFNULL(ISDEL,'') <> '1' ";
                        DataTable dtR = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(request);
                        if (dtR.Rows.Count > 0) btnTransferBankAccount.Enabled = false; dtR = null;
                    }
                }
               
            }



            int i;

            // The description merge runs only when both chitDS and the description table are
            // non-null.
            if (chitDS != null)
            {
                if (chitDesc != null)
                {
                    // Maps each CHITDETAIL_CD to its descriptions, joined with commas in
                    // DefaultView order. Two rows for D1 with "A" and "B" give "A,B".
                    Hashtable xtable = new Hashtable();

                    string totalKOR = string.Empty;
                    // 조정분개 계정의 적요를 하나의 문자열 변수로 만든다
                    for (i = 0; i < chitDesc.DefaultView.Count; ++i)
                    {
                        DataRowView rv = chitDesc.DefaultView[i];
                        DataRow row = rv.Row;

                        string CHITDETAIL_CD = row["CHITDETAIL_CD"].ToString();
                        string DESCRIPTION = row["DESCRIPTION"].ToString();

                        if (xtable.ContainsKey(CHITDETAIL_CD))
                        {
                            xtable[CHITDETAIL_CD] = xtable[CHITDETAIL_CD] + "," + DESCRIPTION;
                        }
                        else
                        {
                            xtable.Add(CHITDETAIL_CD, DESCRIPTION);
                        }
                    }

                    // 조정분개로 돌아가며 해당 CHITDETAIL_CD에 해당하는 적요 문자열을 DESCRIPTION2에 바인딩 한다.
                    foreach (DataRow row in chitDetail.Rows)
                    {
                        // The loop covers every row of the detail table, not only the filtered
                        // chit. Details with no description rows keep their existing DESCRIPTION2.
                        string chitdetail_CD = row["CHITDETAIL_CD"].ToString();
                        if (xtable.ContainsKey(chitdetail_CD))
                        {
                            row["DESCRIPTION2"] = xtable[chitdetail_CD].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the CHIT_CD of each selected grid row in GetSelectedRows order. A null cell
        /// value becomes "" through string concatenation.
        /// </summary>
        private List<string> GetProductSelectedRow(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            List<string> myListChit = new List<string>();
            for (int i = 0; i < gridView.SelectedRowsCount; i++)
            {
                int rowHandle = gridView.GetSelectedRows()[i];
                string chitCode = gridView.GetRowCellValue(rowHandle, gridView.Columns["CHIT_CD"]) + "";
                myListChit.Add(chitCode);
            }
            return myListChit;
        }

        /// <summary>
        /// Runs the getChitInventoryService procedure with '2' and ''. It returns false when its
        /// first result table holds a row with this CHIT_CD, and true otherwise.
        /// </summary>
        private bool CheckHasDeletePermission(string ChitCD)
        {
            bool hasPermission = true;
            string ins = "CALL getChitInventoryService('2','');";
            DataSet outds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(ins);
            string expression = String.Format("CHIT_CD='{0}'", ChitCD);
            
            if (outds.Tables[0].Select(expression).Count() > 0)
                hasPermission = false;

            return hasPermission;
        }
        /// <summary>
        /// Kiểm tra quyền sử dụng
        /// </summary>
        private bool CheckPermission(List<string> ListChitChosed)
        {
            return true;
        }

        /// <summary>
        /// Shares the chits checked in the Select column, whose codes are kept in
        /// RowHandleSelected. With none checked, it shows MSG_Select_Cost, or the built-in English
        /// text when that lookup returns an empty string.
        /// </summary>
        public void ShareData()
        {
            string msg;

            if (RowHandleSelected.Count <= 0)
            {
                msg = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Select_Cost");
                msg = msg == string.Empty ? "Please chose at least one cose to allocate!" : msg;
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(msg, MessageBoxExButton.OK);
                return;
            }
            double Total = 0;
            // Same total as GetTotalChitDetail. A code listed twice in RowHandleSelected has its
            // amounts added twice.
            DataTable dt = getChitDetailDataTable();
            foreach (string chit in RowHandleSelected)
            {
                DataRow[] foundRows;
                foundRows = dt.Select(string.Format("CHIT_CD='{0}'", chit));
                foreach (DataRow row in foundRows)
                {
                    if (row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s151) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s152) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s153)
                        ||row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s154) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s155) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s156))
                    {
                        Total += row["AMOUNT"].ToString().ToDouble();
                    }
                }
            }
          
            if (!CheckPermission(RowHandleSelected))
            {
                msg = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Rule_Share");
                msg = msg == string.Empty ? "This cost is used, you can allocate share this cost on second times." : msg;
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(msg, MessageBoxExButton.OK);
                return;
            }
            
            // The dialog gets the computed total. Its option callback sets ShareType, which SelectedChit
            // reads only after the dialog returns OK.
            frmChoseTranfer frmChose = new frmChoseTranfer(Total);
            // Only this path calls SetVisibleButtonEdit on the dialog; the selectData paths do
            // not.
            frmChose.SetVisibleButtonEdit();
            frmChose.StartPosition = FormStartPosition.CenterParent;
            frmChose.eSelectShareOption += new frmChoseTranfer.SelectShareOption(frmChose_eSelectShareOption);
            // ShowDialog blocks until the dialog closes, so ShareType has been set by the callback
            // before it is read below.
            frmChose.ShowDialog();
            if(frmChose.DialogResult == DialogResult.OK)
            {
                // DialogResult is set before SelectedChit runs and Close is called, so this form reports OK
                // to its caller even when SelectedChit changes data.
                this.DialogResult = DialogResult.OK;
                SelectedChit(RowHandleSelected, ShareType, Total);
                this.Close();
            }
        }

        /// <summary>
        /// Sums AMOUNT over each listed chit's detail rows whose DEBIT begins with any of the six
        /// prefixes. For example, matching rows of 100 and 250 plus a non-matching row of 40 give
        /// 350. An empty list, or chits with no matching rows, give 0.
        /// </summary>
        private double GetTotalChitDetail(List<string> chits)
        {
            double Total = 0;
            DataTable dt = getChitDetailDataTable();
            foreach (string chit in chits)
            {
                DataRow[] foundRows;
                foundRows = dt.Select(string.Format("CHIT_CD='{0}'", chit));
                foreach (DataRow row in foundRows)
                {
                    if (row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s151) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s152) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s153)
                        || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s154) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s155) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s156))
                    {
                        Total += row["AMOUNT"].ToString().ToDouble();
                    }
                }
            }
            return Total;
        }

        /// <summary>
        /// 그리드 선택된 정보를 전송한다.
        /// </summary>
        public void selectData(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            if (gridView.FocusedColumn != null)
            {
                if (gridView.FocusedRowHandle >= 0)
                {
                    Common.Twice = false;
                    Common.Twince_Viet_Korean = false;
                    Common.New_Transferslip_Form = false;
                    Common.bPrintVoucher_USD = false;

                    string strChitType = gridView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE") + "";
                    string strChitCD = gridView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") + "";
            
                    // With several rows selected on an AUTO chit list, it goes straight to the
                    // share dialog. A No result from that dialog opens the focused chit in the
                    // input form instead.
                    if (gridView.SelectedRowsCount > 1 && chittype == AM_Enums.전표종류.AUTO)
                    {
                        List<string> ListProductChosed = GetProductSelectedRow(gridView);
                        if (!CheckPermission(ListProductChosed))
                        {
                            string msg = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Rule_Share");
                            msg = msg == string.Empty ? "This cost is used, you can not allocate this cost on second times." : msg;
                            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(msg, MessageBoxExButton.OK);
                        }
                        else
                        {
                            double totalChitDetail = GetTotalChitDetail(ListProductChosed);
                            frmChoseTranfer frmChose = new frmChoseTranfer(totalChitDetail);
                            frmChose.StartPosition = FormStartPosition.CenterParent;
                            frmChose.eSelectShareOption += new frmChoseTranfer.SelectShareOption(frmChose_eSelectShareOption);
                            frmChose.ShowDialog();
                            if (frmChose.DialogResult == DialogResult.OK)
                            {
                                this.DialogResult = DialogResult.OK;
                                SelectedChit(ListProductChosed, ShareType, totalChitDetail);
                                this.Close();
                            }
                            else if (frmChose.DialogResult == DialogResult.No)
                            {
                                // Convert.ToInt16 throws when CHIT_TYPE is not numeric text, and
                                // the number is then cast to the chit-kind enum.
                                FormCHIT_INPUT fo = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(strChitType), strChitCD, this.dateTimePickerBegin.Value, this.dateTimePickerEnd.Value);
                                fo.WindowState = FormWindowState.Maximized;

                                if (null != fo)
                                {
                                    if (fo.ShowDialog() == DialogResult.OK)
                                    {
                                        // After the input form saves, both grids reload. The
                                        // form's globalChitCD is stored in chitCDNeedYellow, and
                                        // the grid scrolls back to the chit that was opened.
                                        getData(gridControl, gridControlDetail);
                                        chitCDNeedYellow = fo.globalChitCD;
                                        scrollToRowWithChitCD(gridView, strChitCD);
                                    }
                                }
                                fo = null;
                            }
                        }
                    }
                    else if (strChitCD != null && strChitCD != string.Empty && strChitType != null && strChitType != string.Empty)
                    {
                        // Single-chit path: it first confirms the chit exists and is not marked
                        // ISDEL = '1'. A missing chit shows MsgNoHavePermission.
                        string ins = "select chit_cd,AMOUNT from chitinfo where chit_cd='" + EscapeSqlValue(strChitCD) + "' and (ISDEL IS NULL OR ISDEL != '1')";
                        DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(ins);
                        if (ds != null)
                        {
                            if (ds.Tables.Count > 0)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    // Non-AUTO lists with an empty Type open the input form
                                    // directly. All other cases use the share dialog, the same way
                                    // the multi-select branch does.
                                    if (chittype != AM_Enums.전표종류.AUTO && this.Type=="")
                                    {
                                        FormCHIT_INPUT fo = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(strChitType), strChitCD, this.dateTimePickerBegin.Value, this.dateTimePickerEnd.Value);
                                        fo.WindowState = FormWindowState.Maximized;

                                        if (null != fo)
                                        {
                                            if (fo.ShowDialog() == DialogResult.OK)
                                            {
                                                getData(gridControl, gridControlDetail);
                                                chitCDNeedYellow = fo.globalChitCD;
                                                scrollToRowWithChitCD(gridView, strChitCD);
                                            }
                                        }

                                        fo = null;
                                    }
                                    else
                                    {
                                        List<string> ListProductChosed = GetProductSelectedRow(gridView);
                                        if (!CheckPermission(ListProductChosed))
                                        {
                                            string msg = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Rule_Share");
                                            msg = msg == string.Empty ? "This cost is used, you can not allocate this cost on second times." : msg;
                                            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(msg, MessageBoxExButton.OK);
                                            return;
                                        }
                                        var totalAmount = GetTotalChitDetail(ListProductChosed);
                                        frmChoseTranfer frmChose = new frmChoseTranfer(totalAmount);
                                        frmChose.StartPosition = FormStartPosition.CenterParent;
                                        frmChose.eSelectShareOption += new frmChoseTranfer.SelectShareOption(frmChose_eSelectShareOption);
                                        frmChose.ShowDialog();
                                        if (frmChose.DialogResult == DialogResult.OK)
                                        {
                                            this.DialogResult = DialogResult.OK;
                                            // The total is recomputed here from the current detail
                                            // table rather than reusing totalAmount.
                                            SelectedChit(ListProductChosed, ShareType, GetTotalChitDetail(ListProductChosed));
                                            this.Close();
                                            return;
                                        }
                                        else if (frmChose.DialogResult == DialogResult.No)
                                        {
                                            FormCHIT_INPUT fo = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(strChitType), strChitCD, this.dateTimePickerBegin.Value, this.dateTimePickerEnd.Value);
                                            fo.WindowState = FormWindowState.Maximized;

                                            if (null != fo)
                                            {
                                                if (fo.ShowDialog() == DialogResult.OK)
                                                {
                                                    getData(gridControl, gridControlDetail);
                                                    chitCDNeedYellow = fo.globalChitCD;
                                                    scrollToRowWithChitCD(gridView, strChitCD);
                                                }
                                            }
                                            fo = null;
                                        }
                                    }
                                }
                                else
                                {
                                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission"), MessageBoxExButton.OK);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called by frmChoseTranfer with the chosen share option. The stored string is what
        /// SelectedChit receives once the dialog returns OK.
        /// </summary>
        private void frmChose_eSelectShareOption(string sType)
        {
            ShareType = sType;
        }

        /// <summary>
        /// Replaces the selection with the inclusive handle range from startRow to endRow.
        /// BeginSelection and EndSelection group the clear and the range select into one selection
        /// update, and a negative handle at either end leaves the selection unchanged.
        /// </summary>
        private void selectRows(DevExpress.XtraGrid.Views.Grid.GridView gridView, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                (gridView).BeginSelection();
                (gridView).ClearSelection();
                (gridView).SelectRange(startRow, endRow);
                (gridView).EndSelection();
            }
        }

        /// <summary>
        /// 선택된 행의 번호를 가져온다.
        /// </summary>
        private int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView gridView, int x, int y)
        {
            // Returns the handle of the row under the given view-relative point. Points off any
            // row yield an invalid (negative) handle.
            return gridView.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// 선택된 언어를 가져온다.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            // Reads the KOR, ENG and VIET variants of a column, treating missing columns as empty.
            string resultString = string.Empty;

            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            // In each case the later assignments override the earlier ones, so the configured
            // language wins when it is non-empty, then the fallbacks follow in order. For example,
            // with ENG configured, an empty eng, kor "가" and viet "x" give "가". An unlisted
            // language returns "".
            switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (viet != string.Empty) resultString = viet;
                    if (eng != string.Empty) resultString = eng;
                    if (kor != string.Empty) resultString = kor;
                    break;
                case "ENG":
                    if (viet != string.Empty) resultString = viet;
                    if (kor != string.Empty) resultString = kor;
                    if (eng != string.Empty) resultString = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty) resultString = kor;
                    if (eng != string.Empty) resultString = eng;
                    if (viet != string.Empty) resultString = viet;
                    break;
            }

            return resultString;
        }

        /// <summary>
        /// Makes the row holding strChitCD visible, and the last match wins if the code repeats.
        /// GetRow must return a DataRowView for every handle from 0 to RowCount-1.
        /// </summary>
        private void scrollToRowWithChitCD(DevExpress.XtraGrid.Views.Grid.GridView gridView, string strChitCD)
        {
            int rowIndex = -1;

            for (int i = 0; i < gridView.RowCount; i++)
            {
                DataRowView grdViewRows = (DataRowView)gridView.GetRow(i);
                string strRowCd = grdViewRows["CHIT_CD"].ToString();

                if (strRowCd == strChitCD)
                    rowIndex = i;
            }

            if (rowIndex != -1)
            {
                // 스크롤 이동
                gridView.MakeRowVisible(rowIndex);
            }
            else
            {
                // 그리드뷰에서 선택해서 들어간 경우, 스크롤만 이동시킨다

                if (gridView.GetSelectedRows() != null)
                {
                    if (gridView.GetSelectedRows().Length > 0)
                    {
                        int i = gridView.GetSelectedRows()[0];
                        gridView.MakeRowVisible(i);
                    }

                }
            }
        }


        #region GridView Select
        /// <summary>
        /// Paints a check editor built from the chkedit repository item into the given rectangle,
        /// with the given checked state. Nothing is drawn while btnShare is hidden.
        /// </summary>
        protected void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            if (!btnShare.Visible) return;
            CheckEditViewInfo info;
            RepositoryItemCheckEdit edit = chkedit;
            CheckEditPainter painter;
            info = edit.CreateViewInfo() as CheckEditViewInfo;
            painter = edit.CreatePainter() as CheckEditPainter;
            info.EditValue = Checked;
            info.Bounds = r;
            info.PaintAppearance.ForeColor = Color.Black;
            info.CalcViewInfo(g);
            ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
            painter.Draw(args);
            // The GraphicsCache is created per call and disposed here after painting.
            args.Cache.Dispose();
        }
        /// <summary>
        /// Replaces the Select column header with a blue header and a checkbox. The box is checked
        /// when every data row is checked, which includes a grid with no rows (0 == 0).
        /// </summary>
        private void CView_CustomDrawColumnHeader(object sender,
            DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (!btnShare.Visible) return;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Column == (sender as DevExpress.XtraGrid.Views.Grid.GridView).Columns["Select"])
            {
                e.Info.InnerElements.Clear();
                e.Info.Appearance.ForeColor = Color.Blue;
                e.Painter.DrawObject(e.Info);
                this.DrawCheckBox(e.Graphics, e.Bounds, this.getCheckedCount(gridView) == gridView.DataRowCount);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Counts data rows whose Select value, as text, equals "TRUE" ignoring case. Null cells
        /// are skipped, and the count is 0 while btnShare is hidden.
        /// </summary>
        private int getCheckedCount(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            if(!btnShare.Visible)return 0;
            int i = 0;
            for (int j = 0; j < gridView.DataRowCount; j++)
            {
                Object obj = gridView.GetRowCellValue(j, gridView.Columns["Select"]);
                if (obj == null) continue;
                if (obj.ToString().ToUpper() == "TRUE") i++;
            }
            return i;
        }
        /// <summary>
        /// Clears RowHandleSelected first, so after the loop it holds exactly one CHIT_CD per data
        /// row, in row-handle order.
        /// </summary>
        private void CheckAll(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            if (!btnShare.Visible) return;

            RowHandleSelected.Clear();
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                 
                gridView.SetRowCellValue(i, gridView.Columns["Select"], true);
                RowHandleSelected.Add(gridView.GetRowCellValue(i, gridView.Columns["CHIT_CD"]) + "");
                
                 
            }
        }
        /// <summary>
        /// Unchecks every data row and then empties RowHandleSelected, so the selection list and
        /// the Select column stay consistent.
        /// </summary>
        private void UnChekAll(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            if (!btnShare.Visible) return;

            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["Select"], false);
            }
            RowHandleSelected.Clear();

        }
        #endregion

        /// <summary>
        /// Opens the money-transfer form for the focused chit, using the first detail row's chit,
        /// customer and amount. A focused row handle below 0 or an empty detail grid does nothing.
        /// </summary>
        private void btnTransferBankAccount_Click(object sender, EventArgs e)
        {
            if (grdView.FocusedRowHandle < 0) return;
            if (grdViewDetail.RowCount > 0)
            {
                try
                {
                    int rowIndex = 0;
                    DataRow row = grdViewDetail.GetDataRow(rowIndex);
                    DataRow rowM = grdView.GetDataRow(grdView.FocusedRowHandle);

                    // 전표입력 항목 검사
                    DataTable chitDetail = getChitDetailDataTable().Copy();
                    chitDetail.DefaultView.RowFilter = "CHIT_CD = '" + row["CHIT_CD"] + "' and CUSTOMER_CD = '" + row["CUSTOMER_CD"] + "'";
                    // Every detail row must carry the same customer. For example, with 3 detail
                    // rows where only 2 have customer C1, 2 ≠ 3 and msgPleaseTestVoucher is shown.
                    if (chitDetail.DefaultView.ToTable().Rows.Count != grdViewDetail.RowCount)
                    {
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgPleaseTestVoucher"), MessageBoxExButton.OK);
                        return;
                    }

                    // An empty customer code stops the transfer with msgSelectCustomer.
                    if (row["customer_CD"] + "" == "")
                    {
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgSelectCustomer"), MessageBoxExButton.OK);
                        return;
                    }

                    string currency = "VND";
                    string amount = row["Amount"] + "";
                    // The transfer type comes from the button's Tag as an integer, and a
                    // non-integer Tag throws into the catch below. The currency is fixed to VND,
                    // and the owner passed to the form is this.Parent.Parent when it is a Form,
                    // otherwise null.
                    int Type = int.Parse(btnTransferBankAccount.Tag + "");
                    frmTransferMoney frmsub = new frmTransferMoney(row["CHIT_CD"] + "", row["CUSTOMER_CD"] + "", amount, currency, rowM["DESCRIPTION_VIET"] + "", (frmTransferMoney.Transfer_Type)Type, this.Parent.Parent as Form);
                    if (frmsub.ShowDialog() == DialogResult.OK)
                        buttonSearch_Click(null, null);
                    frmsub = null;
                }
                catch (Exception ex)
                {
                    // Any exception during validation or the transfer dialog is shown as its
                    // message text, and the method returns.
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OK);
                    return;
                }
            }
        }
        /// <summary>
        /// 화면 폐기.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
