/*
 * A form with two tabs for changing voucher numbers (CHIT_NO) in the chitinfo table. On the first
 * tab, the caller passes in a table of chits. A select-all row is put at the top and every row
 * starts ticked. Check ticks the rows whose number starts with the text to find, and Replace swaps
 * that prefix on the ticked rows with one UPDATE per row, then logs all the statements together.
 * On the second tab, a chit type, year, month and (for some company codes) day make a number
 * prefix. View loads the matching chits into two grids, one as stored and one renumbered 1, 2,
 * 3... in query order, and Start writes the renumbered values back and also updates VAT_ETC in
 * chitdetailinfo. The list listStrSelect holds the (CHIT_CD, CHIT_NO) pairs of the ticked rows.
 * checkAllItem, the cell handler and buttonCheck_Click fill it, and saveChitNo and the FormClosed
 * handler read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using Font = System.Drawing.Font;

namespace AccountManager
{
    public partial class MultiUpdateChitNo : DevExpress.XtraEditors.XtraForm
    {
        #region Init

        /// <summary>
        /// Builds the form without a source table. getData is not called, so the first tab's grid
        /// has no data and dtSelect keeps its empty initial table: Check matches nothing and
        /// Replace updates nothing.
        /// </summary>
        public MultiUpdateChitNo()
        {
            InitializeComponent();
            innit();
            // In every constructor, innit runs before registEvent. So the combo and checkbox
            // values that innit sets do not raise handlers such as the ones that reload the
            // preview grids.
            registEvent();
            setLanguageforControls();
        }

        /// <summary>
        /// Shows or hides the replace tab from isHaveVoucher, then binds dt to the first tab's grid
        /// with a select-all row on top and every row ticked.
        /// </summary>
        public MultiUpdateChitNo(DataTable dt, bool isHaveVoucher)
        {
            InitializeComponent();
            innit();
            setLanguageforControls();
            listCDNeedYellow.Clear();
            registEvent();
            if (isHaveVoucher) xtab_MultiUpdateVoucher.PageVisible = true;
            else xtab_MultiUpdateVoucher.PageVisible = false;
            // dtSelect is the caller's own DataTable, not a copy, so the select-all row that
            // getData inserts is added to the caller's table as well.
            this.dtSelect = dt;
            getData(gridControl);
            // Must come after getData, because it reads CHIT_CD and CHIT_NO from the grid rows
            // that getData just bound.
            checkAllItem();
        }

        /// <summary>
        /// Same as the two-argument constructor, except that the year and month combos start at
        /// dateBegin's period instead of the carry-forward period that innit chose.
        /// </summary>
        public MultiUpdateChitNo(DataTable dt, bool isHaveVoucher, DateTime dateBegin)
        {
            InitializeComponent();
            innit();
            cb_Year.SelectedItem = dateBegin.Year.ToString();
            // Months are stored with two digits, so month 3 must be padded to "03" to match an
            // item.
            cb_Month.SelectedItem = dateBegin.Month.ToString().PadLeft(2, '0');
            // If the year combo did not take dateBegin's year, for example when that year is
            // outside the list innit built, both combos switch to today's year and month.
            if (!cb_Year.SelectedItem.Equals(dateBegin.Year.ToString()))
            {
                cb_Year.SelectedItem = DateTime.Now.Year.ToString();
                cb_Month.SelectedItem = DateTime.Now.Month.ToString().PadLeft(2, '0');
            }

            setLanguageforControls();
            listCDNeedYellow.Clear();
            registEvent();
            if (isHaveVoucher) xtab_MultiUpdateVoucher.PageVisible = true;
            else xtab_MultiUpdateVoucher.PageVisible = false;
            this.dtSelect = dt;
            getData(gridControl);
            checkAllItem();
        }

        /// <summary>
        /// Fills the search and replace combos and sets the year-format checkboxes from the user's
        /// saved "ChitNoStyle" setting. It needs the chitnomanager query in setComboBoxItems to
        /// succeed first.
        /// </summary>
        private void innit()
        {
            setComboBoxItems();
            cb_Year.Properties.Items.Clear();
            // The first four characters of the carry-forward date give the oldest year offered.
            // Under the is200/is133 flags with old databases, it is replaced by a fixed year.
            int startYear = StringEx.ToInt32(Common.VarCARRYFORWARD_YMD.Substring(0, 4));
            if (Common.is200 && Common.isHave200 && Common.isHaveOldDB)
            {
                startYear = 2015;
            }
            if (Common.is133 && Common.isHave133 && Common.isHaveOldDB)
            {
                startYear = 2017;
            }
            // Years are listed newest first. For example, today 2024 and start 2021 give "2024",
            // "2023", "2022", "2021", and index 0 selects 2024.
            for (int nYear = Common.VarToday.Year; nYear >= startYear; nYear--)
            {
                cb_Year.Properties.Items.Add(nYear.ToString());
            }
            cb_Year.SelectedIndex = 0;

            for (int nMonth = 1; nMonth <= 12; nMonth++)
            {
                cb_Month.Properties.Items.Add(nMonth.ToString().PadLeft(2, '0'));
            }

            for (int nDate = 1; nDate <= 31; nDate++)
            {
                cb_Date.Properties.Items.Add(nDate.ToString().PadLeft(2, '0'));
            }

            // The day combo is shown only for company code "2100". getDataVoucher and
            // getDataReplace still read its value for "1483", where it stays hidden at "01".
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100") cb_Date.Visible = true;

            // A non-empty carry-forward date in yyyyMM... form overrides the year (characters 0-3)
            // and month (characters 4-5) chosen above.
            if (string.Empty != Common.VarCARRYFORWARD_YMD)
            {
                cb_Year.SelectedItem = Common.VarCARRYFORWARD_YMD.Substring(0, 4);
                cb_Month.SelectedItem = Common.VarCARRYFORWARD_YMD.Substring(4, 2);
            }

            // Items are "2", "3" and "4", so a selected index maps to digit count index + 2.
            // getDataReplace pads the sequence number to that many digits.
            for (int i = 2; i <= 4; i++)
            {
                cb_Number.Properties.Items.Add(i.ToString());
            }
            cb_Number.SelectedIndex = 0;

            // The same saved value sets both the search checkboxes and the replace checkboxes, so
            // both groups start out agreeing.
            DataSet ds = Common.getUserSettingInfo(Utils.BaseSingleton<Config>.Instance.configData.userID,
                "ChitNoStyle", "ChitNoStyle");

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string sValue = ds.Tables[0].Rows[0]["VALUE"].ToString();
                // First character: '0' leaves the year out, '2' means a two-digit year, and any
                // other character means a four-digit year.
                if (sValue[0].ToString() == "0")
                {
                    chk_Year2number.Checked = false;
                    ck_replace2Number.Checked = false;
                    chk_Year4number.Checked = false;
                    ck_replace4Number.Checked = false;
                }
                else if (sValue[0].ToString() == "2")
                {
                    chk_Year2number.Checked = true;
                    ck_replace2Number.Checked = true;
                    chk_Year4number.Checked = false;
                    ck_replace4Number.Checked = false;
                }
                else
                {
                    // Only the 4-digit boxes are checked here.
                    chk_Year2number.Checked = false;
                    ck_replace2Number.Checked = false;
                    chk_Year4number.Checked = true;
                    ck_replace4Number.Checked = true;
                }

                // Second character: a digit count, turned into an index by subtracting 2. For
                // example, "23" selects index 1 ("3"). Digits below 2 fall back to index 0.
                if ((int.Parse(sValue[1].ToString())) - 2 < 0)
                    cb_Number.SelectedIndex = 0;
                else cb_Number.SelectedIndex = int.Parse(sValue[1].ToString()) - 2;
            }
            // Called by hand because registEvent has not run yet. It clears the four-digit search
            // box whenever the two-digit one is ticked.
            chk_Year2number_CheckedChanged(null, null);

            // The day defaults to the first of the month. For company "2100", this day is both
            // ends of the search range.
            cb_Date.SelectedItem = "01";
        }

        /// <summary>
        /// Fills the chit type combo with every CHIT_NO from chitnomanager, in query order, and
        /// selects the first one. getDataVoucher and getDataReplace use that value as the leading
        /// part of the voucher number.
        /// </summary>
        private void setComboBoxItems()
        {
            string _execString = "SELECT SEQ_NO,CHIT_NO FROM chitnomanager";
            DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.execute(_execString).Tables[0];

            DataSet ds = dt.DataSet;
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        cb_chitType.Properties.Items.Add(row["CHIT_NO"].ToString());
                    }
                }
            }
            cb_chitType.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces the designer captions with texts from LanguageManager. Some keys are the
        /// controls' own Name values, so renaming a control changes which text it gets.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MultiChangeNo");
            lb_CurrentText.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(lb_CurrentText.Name);
            lb_ReplaceText.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(lb_ReplaceText.Name);
            buttonCheck.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("buttonCheck_Chit_No");
            buttonMultiChangeNo.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(buttonMultiChangeNo.Name);
            xtab_ArrangeVoucherNo.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AutoArrangeVoucher");
            xtab_MultiUpdateVoucher.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ReplaceVoucherNo");

            lb_ChitType.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblkind_nm");
            lb_Duration.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DurationTime");
            chk_Year4number.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Chit_No_Style_Year4Number");
            chk_Year2number.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Chit_No_Style_Year2Number");

            ck_replace4Number.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Chit_No_Style_Year4Number");
            ck_replace2Number.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Chit_No_Style_Year2Number");

            btnView.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_VIEW");
            btnAction.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Start");
            lblNumber_Index.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Chit_No_Style_Number_Index");

            gc_Replace.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(lb_ReplaceText.Name);
            gc_SearchCondition.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SearchFormula");
            gc_ReplaceCondition.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ReplaceCondition");
            gc_NowStatus.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NowStatus");

            groupControlProgressBar.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_STATUS");
            chk_OrderBy_VatNo.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("chk_OrderBy_VatNo");
        }

        /// <summary>
        /// Inserts a row whose CHIT_NO is the localized "select all" text at position 0.
        /// grdView_CellValueChanging treats row handle 0 as this header row, so it must stay first.
        /// </summary>
        private void getData(GridControl grid)
        {
            DataRow newRow = dtSelect.NewRow();
            newRow["CHIT_NO"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll");
            dtSelect.Rows.InsertAt(newRow, 0);
            DataView dv = dtSelect.DefaultView;
            setGridData(grid, dv);
        }

        /// <summary>
        /// Rebinds the grid and refreshes its columns, editors and captions. Columns are
        /// repopulated on grdView, which is the main view of gridControl, the only grid passed
        /// here.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv)
        {
            if (null == dv) return;

            if (grid == null || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            grid.DataSource = dv;
            grdView.PopulateColumns();
            setGridControlAttribute(grid);
            setLanguageforGridControl(grid);
        }

        /// <summary>
        /// Ticks every grid row, the header row at handle 0 included, and adds each row's (CHIT_CD,
        /// CHIT_NO) pair to listStrSelect.
        /// </summary>
        private void checkAllItem()
        {
            for (int i = 0; i < grdView.RowCount; i++)
            {
                grdView.SetRowCellValue(i, "CHECK", true);

                KeyValuePair<string, string> pair = new KeyValuePair<string, string>(grdView.GetRowCellValue(i, "CHIT_CD").ToString(), grdView.GetRowCellValue(i, "CHIT_NO").ToString());
                listStrSelect.Add(pair);
            }
        }

        /// <summary>
        /// Keeps the header tick and listStrSelect in step with the user's ticks. The list is
        /// rebuilt from the grid on every change instead of being updated one item at a time.
        /// </summary>
        private void grdView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            listStrSelect.Clear();

            // Handle 0 is the select-all row inserted by getData. Its tick sets or clears every
            // row below it.
            if (grdView.FocusedRowHandle == 0)
            {
                if (check == 0)
                {
                    if ((bool)e.Value)
                    {
                        // The new value is written right away, so the row already holds it when
                        // this event runs, before the editor posts.
                        grdView.SetRowCellValue(e.RowHandle, "CHECK", true);

                        // The loop starts at 1, so the header's own pair is not added to the list
                        // when everything is selected.
                        for (int i = 1; i < grdView.RowCount; i++)
                        {
                            grdView.SetRowCellValue(i, "CHECK", true);

                            KeyValuePair<string, string> pair = new KeyValuePair<string, string>(grdView.GetRowCellValue(i, "CHIT_CD").ToString(), grdView.GetRowCellValue(i, "CHIT_NO").ToString());
                            listStrSelect.Add(pair);
                        }
                    }
                    else
                    {
                        grdView.SetRowCellValue(e.RowHandle, "CHECK", false);

                        for (int i = 1; i < grdView.RowCount; i++)
                        {
                            grdView.SetRowCellValue(i, "CHECK", false);
                            listStrSelect.Clear();
                        }
                    }
                }
            }
            else
            {
                // check stays 1 while a data-row change is applied. The header branch above acts
                // only when check is 0, and both paths below reset it to 0.
                check = 1;
                if ((bool)e.Value)
                {
                    grdView.SetRowCellValue(e.RowHandle, "CHECK", true);
                    // Counts every ticked row, including the one just ticked, and collects their
                    // pairs in the same pass.
                    int count = 0;
                    for (int i = 0; i < grdView.RowCount; i++)
                    {
                        bool chk = (bool)grdView.GetRowCellValue(i, "CHECK");
                        if (chk)
                        {
                            count++;
                            KeyValuePair<string, string> pair = new KeyValuePair<string, string>(grdView.GetRowCellValue(i, "CHIT_CD").ToString(), grdView.GetRowCellValue(i, "CHIT_NO").ToString());
                            listStrSelect.Add(pair);
                        }
                    }

                    // RowCount includes the header. With the header and three data rows, ticking
                    // the last unticked data row gives count 3 = 4 - 1, so the header is ticked
                    // too.
                    if (count == grdView.RowCount - 1)
                    {
                        grdView.SetRowCellValue(0, "CHECK", true);
                        check = 0;
                    }
                    else
                    {
                        check = 0;
                    }
                }
                else
                {
                    // Clearing any single row clears the header. The list is then rebuilt from
                    // the rows that stay checked.
                    grdView.SetRowCellValue(e.RowHandle, "CHECK", false);
                    grdView.SetRowCellValue(0, "CHECK", false);
                    for (int i = 0; i < grdView.RowCount; i++)
                    {
                        if ((bool)grdView.GetRowCellValue(i, "CHECK"))
                        {
                            KeyValuePair<string, string> pair = new KeyValuePair<string, string>(grdView.GetRowCellValue(i, "CHIT_CD").ToString(), grdView.GetRowCellValue(i, "CHIT_NO").ToString());
                            listStrSelect.Add(pair);
                        }
                    }
                    check = 0;
                }
            }

            // Commits the pending edits on the focused row to the data source.
            grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Wires every handler that is raised after construction. The two-digit and four-digit
        /// replace boxes and the digit combo each rebuild the preview grids through btnView_Click.
        /// </summary>
        private void registEvent()
        {
            buttonCheck.Click += new EventHandler(buttonCheck_Click);
            grdView.CellValueChanging += new CellValueChangedEventHandler(grdView_CellValueChanging);
            buttonMultiChangeNo.Click += new EventHandler(buttonMultiChangeNo_Click);
            chk_Year2number.CheckedChanged += new EventHandler(chk_Year2number_CheckedChanged);
            chk_Year4number.CheckedChanged += new EventHandler(chk_Year4number_CheckedChanged);
            this.FormClosed += new FormClosedEventHandler(MultiUpdateChitNo_FormClosed);
            btnView.Click += new EventHandler(btnView_Click);
            btnAction.Click += new EventHandler(btnAction_Click);

            ck_replace2Number.CheckedChanged += new EventHandler(ck_replace2Number_CheckedChanged);
            ck_replace4Number.CheckedChanged += new EventHandler(ck_replace4Number_CheckedChanged);
            cb_Number.SelectedIndexChanged += new EventHandler(cb_Number_SelectedIndexChanged);
        }

        /// <summary>
        /// Changing the digit count renumbers the preview right away.
        /// </summary>
        private void cb_Number_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnView_Click(null, null);
        }

        /// <summary>
        /// Makes the two replace boxes exclusive. Clearing the other box raises that box's handler,
        /// which also calls btnView_Click.
        /// </summary>
        private void ck_replace4Number_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_replace4Number.Checked) ck_replace2Number.Checked = false;
            btnView_Click(null, null);
        }

        /// <summary>
        /// Mirror of ck_replace4Number_CheckedChanged, with the same double reload when it clears
        /// the other box.
        /// </summary>
        private void ck_replace2Number_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_replace2Number.Checked) ck_replace4Number.Checked = false;
            btnView_Click(null, null);
        }

        /// <summary>
        /// Every setting is queued with BeginInvoke onto the control's UI thread, so this can be
        /// called from a worker thread once the control's handle exists. The settings apply in the
        /// order they were queued.
        /// </summary>
        public void progressBarInit(ProgressBarControl progressBarControl, int maxValue)
        {
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.EditValue = 0));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Step = 1));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.ShowTitle = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.PercentView = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Maximum = maxValue));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Minimum = 0));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Appearance.Options.UseTextOptions = true));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center));
            // The value is shown as a two-digit number followed by a literal percent sign, so 7
            // shows as "07%".
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.DisplayFormat.FormatString = "00\"%\""));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom));
        }

        /// <summary>
        /// Queues one Step (set to 1 by progressBarInit) and a repaint on the UI thread.
        /// </summary>
        public void progressBarPerform(ProgressBarControl progressBarControl)
        {
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.PerformStep()));
            progressBarControl.BeginInvoke(new Action(() => progressBarControl.Update()));
        }

        /// <summary>
        /// Doubles backslashes and single quotes so values can be placed inside '...' SQL literals.
        /// For example, O'B becomes O''B. Null gives an empty literal.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion

        #region 1.Check CHIT_NO

        /// <summary>
        /// Does nothing when the replace text is blank. Otherwise it asks for confirmation, showing
        /// "find &gt;&gt; replace", before saving.
        /// </summary>
        public void buttonMultiChangeNo_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtReplaceText.Text.Trim()))
            {
                if (Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Question_Save") + " : " + txtFindText.Text + " >> " + txtReplaceText.Text, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Confirm"), Utils.MessageBoxExButton.OKCancel) == Utils.MessageBoxExResult.OK)
                {
                    if (saveChitNo())
                    {
                        // Closes the dialog with OK only when every update succeeded. On failure,
                        // saveChitNo has already shown the error and the form stays open.
                        DialogResult = DialogResult.OK;
                        Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Runs one UPDATE per pair in listStrSelect whose current number starts with the trimmed
        /// find text. Each update is executed as soon as it is built, so an exception part way
        /// through leaves the earlier rows changed and skips the log entry.
        /// </summary>
        private bool saveChitNo()
        {
            string linkQuery = string.Empty;
            try
            {
                Common.ShowWaitForm();
                foreach (KeyValuePair<string, string> item in listStrSelect)
                {
                    string oldChitNo = item.Value.ToString();
                    string chitCD = item.Key.ToString();
                    string newChitNo = string.Empty;

                    if (!string.IsNullOrEmpty(txtReplaceText.Text.Trim()))
                    {
                        // Matching here uses the trimmed find text, while buttonCheck_Click
                        // matches the text exactly as typed. An empty find text matches every
                        // number, so the replace text becomes a prefix on all of them.
                        if (oldChitNo.StartsWith(txtFindText.Text.Trim()))
                        {
                            // Keeps everything after the matched prefix. For example, find
                            // "PT2301-" and replace "PT2302-" turn "PT2301-005" into "PT2302-005".
                            string subStr = oldChitNo.Substring(txtFindText.Text.Trim().Length, oldChitNo.Length - txtFindText.Text.Trim().Length);
                            newChitNo = txtReplaceText.Text.Trim() + subStr;

                            string query = string.Format("UPDATE chitinfo SET CHIT_NO = '{0}' WHERE CHIT_CD = '{1}';", escapeSql(newChitNo), escapeSql(chitCD));
                            linkQuery += query;
                            if (string.Empty != query)
                            {
                                Utils.BaseSingleton<Net_Procedur>.Instance.execute(query);
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                if (string.Empty != linkQuery)
                {
                    // All executed statements, joined together, go to the log procedure in one
                    // call with the user's serial number. The call is skipped when no row matched.
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, new object[] { linkQuery, StringEx.ToInt32(Common.VarUSERSN) });
                }
                return true;
            }
            catch(Exception ex)
            {
                // Errors are shown to the user and traced, and false keeps the form open. The
                // finally block still closes the wait form.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"), Utils.MessageBoxExButton.OK);
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
                return false;
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Rebuilds listCDNeedYellow and listStrSelect from every row of dtSelect whose CHIT_NO
        /// starts with the find text, then ticks exactly those rows in the grid.
        /// </summary>
        public void buttonCheck_Click(object sender, EventArgs e)
        {
            this.listCDNeedYellow.Clear();
            listStrSelect.Clear();
            string findString = txtFindText.Text;

            if (!string.IsNullOrEmpty(findString))
            {
                //Tim chit_cd
                foreach (DataRow row in dtSelect.Rows)
                {
                    string chitNo = row["CHIT_NO"].ToString();
                    string chitCD = row["CHIT_CD"].ToString();
                    // StartsWith here uses the culture-sensitive comparison and the untrimmed
                    // text, so a trailing space in the box changes which rows match.
                    if (chitNo.StartsWith(findString))
                    {
                        this.listCDNeedYellow.Add(chitCD);
                        KeyValuePair<string, string> pair = new KeyValuePair<string, string>(chitCD, chitNo);
                        listStrSelect.Add(pair);
                    }
                }

                //Dua tren business key de tim ra record
                if (this.listCDNeedYellow != null && this.listCDNeedYellow.Count > 0)
                {
                    // Matches grid rows to the collected CHIT_CD values, not by position, so the
                    // tick lands on the right row even when the grid's order differs from
                    // dtSelect.
                    for (int i = 0; i < grdView.RowCount; i++)
                    {
                        DataRowView dataRowView = (DataRowView)grdView.GetRow(i);
                        string chitCD = dataRowView["CHIT_CD"].ToString();
                        if (this.listCDNeedYellow.Contains(chitCD))
                            grdView.SetRowCellValue(i, "CHECK", true);
                        else
                            grdView.SetRowCellValue(i, "CHECK", false);
                    }
                }
                else
                {
                    for (int i = 0; i < grdView.RowCount; i++)
                    {
                        grdView.SetRowCellValue(i, "CHECK", false);
                    }
                }
            }
            else
            {
                // An empty find text clears every tick. listStrSelect was already cleared above,
                // so Replace then has nothing to update.
                this.listCDNeedYellow.Clear();
                for (int i = 0; i < grdView.RowCount; i++)
                {
                    grdView.SetRowCellValue(i, "CHECK", false);
                }
            }

            // Refreshes the view so the new CHECK values are shown.
            grdView.RefreshData();
        }

        /// <summary>
        /// Scrolls to the row with the given CHIT_CD. If none is found, it scrolls to the first
        /// selected row.
        /// </summary>
        private void scrollToRowWithChitCD(GridView gridView, String strChitCD)
        {
            int fonrRows = -1;
            for (int j = 0; j < gridView.RowCount; j++)
            {
                DataRowView dataRowView = (DataRowView)gridView.GetRow(j);
                string chitCD = dataRowView["CHIT_CD"].ToString();
                // The loop does not stop at a match, so with duplicate codes the last matching row
                // is the one shown.
                if (chitCD == strChitCD)
                    fonrRows = j;
            }
            if (fonrRows != -1)
            {
                gridView.MakeRowVisible(fonrRows);
            }
            else
            {
                int[] rowid = gridView.GetSelectedRows();
                if (rowid != null && rowid.Length > 0)
                {
                    int index = rowid[0];
                    gridView.MakeRowVisible(index);
                }
            }
        }

        /// <summary>
        /// Sets each column caption from LanguageManager by field name and resizes the visible
        /// columns.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in view.Columns)
            {
                string fieldName = gridColumn.FieldName;
                // Description columns are captioned only when their name holds the configured
                // language. For example, with languages "VIET", DESCRIPTION_VIET is shown as
                // "DESCRIPTION" and other DESCRIPTION_ columns keep their default captions.
                if (gridColumn.FieldName.IndexOf("DESCRIPTION_") != -1)
                {
                    if (gridColumn.FieldName.IndexOf("DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                    {
                        gridColumn.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION");
                    }
                }
                else
                {
                    gridColumn.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(fieldName);
                }
                if (gridColumn.Visible)
                {
                    // The width is always measured with the first tab's grid font, even when
                    // captioning the other grids.
                    Common.SetWithForGird(gridControl.Font, gridColumn);
                }
            }
        }

        /// <summary>
        /// Paints selected rows with the selected-row look, and gives rows whose CHIT_CD is in
        /// listCDNeedYellow a RoyalBlue background, set after the selected look.
        /// </summary>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(view.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
            //canh highlight row
            if (listCDNeedYellow != null && listCDNeedYellow.Count > 0)
            {
                string cdIndex;
                foreach (string item in listCDNeedYellow)
                {
                    // The code is read through grdView instead of the sender, so this is meant for
                    // rows of the first tab's grid.
                    cdIndex = (string)grdView.GetRowCellValue(e.RowHandle, grdView.Columns["CHIT_CD"]);
                    if (cdIndex == item)
                    {
                        e.Appearance.BackColor = Color.RoyalBlue;
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the first tab's grid: a tickable CHECK column and read-only number and date
        /// columns. The bound table must have a CHIT_CD column, because hiding it indexes it
        /// directly.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            grdView.ShowFindPanel();
            view.OptionsView.ColumnAutoWidth = false;
            view.BestFitColumns();

            view.Columns["CHIT_CD"].Visible = false;

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = null;

            gridColumn = view.Columns.ColumnByFieldName("CHECK");
            if (gridColumn != null)
            {
                RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
                repositoryItemCheckEdit.AutoHeight = true;
                // The CHECK, CHIT_NO and CHIT_YMD columns are each moved to AbsoluteIndex 0 in
                // turn, so CHIT_YMD, handled last, ends up first in the Columns collection.
                gridColumn.AbsoluteIndex = 0;
                repositoryItemCheckEdit.Appearance.Options.UseFont = true;
                repositoryItemCheckEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
                repositoryItemCheckEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemCheckEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                repositoryItemCheckEdit.AppearanceReadOnly.Options.UseFont = true;
                gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                // CHECK is the only column made editable here. The CHIT_NO and CHIT_YMD blocks
                // below lock their columns.
                gridColumn.OptionsColumn.AllowEdit = true;
                gridColumn.ColumnEdit = repositoryItemCheckEdit;
            }

            gridColumn = view.Columns.ColumnByFieldName("CHIT_NO");
            if (gridColumn != null)
            {
                RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
                repositoryItemTextEdit.AutoHeight = true;
                gridColumn.AbsoluteIndex = 0;
                repositoryItemTextEdit.Appearance.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
                repositoryItemTextEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                repositoryItemTextEdit.AppearanceReadOnly.Options.UseFont = true;
                gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                gridColumn.OptionsColumn.AllowEdit = false;
                gridColumn.ColumnEdit = repositoryItemTextEdit;
            }

            gridColumn = view.Columns.ColumnByFieldName("CHIT_YMD");
            if (gridColumn != null)
            {
                RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
                repositoryItemTextEdit.AutoHeight = true;
                gridColumn.AbsoluteIndex = 0;
                repositoryItemTextEdit.Appearance.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
                repositoryItemTextEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                repositoryItemTextEdit.DisplayFormat.FormatType = FormatType.DateTime;
                // CHIT_YMD values show as day/month/year, for example 15/03/2024.
                repositoryItemTextEdit.DisplayFormat.FormatString = "dd/MM/yyyy";
                repositoryItemTextEdit.AppearanceReadOnly.Options.UseFont = true;
                gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                gridColumn.OptionsColumn.AllowEdit = false;
                gridColumn.ColumnEdit = repositoryItemTextEdit;
            }
        }
        #endregion

        #region 2. Auto auto arrange voucher
        private void btnAction_Click(object sender, EventArgs e)
        {
            arrangeVoucher();
        }
        /// <summary>
        /// Writes the renumbered preview from the replace grid back to the database after
        /// confirmation. It does nothing when the preview has no rows.
        /// </summary>
        private void arrangeVoucher()
        {
            try
            {
                DataView dataView = new DataView();
                // This is the DataView that btnView_Click built through getDataReplace, so CHIT_NO
                // holds the new number and CHIT_NO_OLD the stored one. A new DataView is created
                // first, then replaced by this one.
                dataView = (DataView)myGridView_replace.DataSource;
                if (dataView.Table.Rows.Count < 1) return;
                if (Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Question_Save"), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Confirm"), Utils.MessageBoxExButton.OKCancel) == Utils.MessageBoxExResult.OK)
                {
                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = 100;
                    progressBar1.Value = 0;
                    Common.ShowWaitForm();
                    // Loops over the underlying table, so filters in the replace grid do not limit
                    // which rows are written.
                    foreach (DataRow row in dataView.Table.Rows)
                    {
                        string _execString = String.Empty;
                        string _execString1 = String.Empty;
                        string chitCD = row["CHIT_CD"].ToString();
                        string oldChitNo = row["CHIT_NO"].ToString();
                        // The names run opposite to the content: oldChitNo holds the new number
                        // and newChitNo the one read from the database.
                        string newChitNo = row["CHIT_NO_OLD"].ToString();
                        _execString = string.Format("UPDATE chitinfo set CHIT_NO = '{0}' WHERE CHIT_CD = '{1}';", escapeSql(oldChitNo), escapeSql(chitCD));
                        // For the same chit, detail rows whose VAT_ETC equals the previous voucher
                        // number are switched to the new number.
                        _execString1 = string.Format("UPDATE chitdetailinfo set VAT_ETC = '{0}' WHERE VAT_ETC = '{1}' AND CHIT_CD = '{2}';", escapeSql(oldChitNo), escapeSql(newChitNo), escapeSql(chitCD));
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(_execString);
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(_execString1);
                    }

                    // The bar fills over a fixed loop of 100 steps of 50 ms, about five seconds,
                    // after all updates are done. It does not follow the number of rows.
                    for (int i = 0; i < 100; i++)
                    {
                        Thread.Sleep(50);
                        progressBar1.BeginInvoke(new Action(() => progressBar1.Value = i));
                    }
                    Common.CloseWaitForm();
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msg_Complete"), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_NOTIFICATION"), Utils.MessageBoxExButton.OK);
                    // Reloads both grids so the left one shows the numbers just written.
                    btnView_Click(null, null);

                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"), Utils.MessageBoxExButton.OK);
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }
        }
        /// <summary>
        /// Loads the matching vouchers twice. The first result fills the current-status grid as
        /// stored. The second is renumbered by getDataReplace for the replace grid, so rewriting it
        /// leaves the first grid unchanged.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            DataSet ds = getDataVoucher();
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                DataView dv = dt.DefaultView;
                setGridData_AutoArrange(gridControl_now, dv);
                setLanguageforGridControl(gridControl_now);
            }

            DataSet ds1 = getDataVoucher();
            if (ds1 != null && ds1.Tables.Count > 0)
            {
                DataTable dt = ds1.Tables[0];
                DataView dv = getDataReplace(dt.DefaultView);
                setGridData_AutoArrange(myGridControl_replace, dv);
                setLanguageforGridControl(myGridControl_replace);
            }
        }
        /// <summary>
        /// Gives each row, in the order the query returned them, a new CHIT_NO made of prefix plus
        /// sequence number, and saves the stored number in CHIT_NO_OLD. It changes the rows of dv's
        /// table in place and returns the same view.
        /// </summary>
        private DataView getDataReplace(DataView dv)
        {
            int j = 1;
            foreach (DataRow row in dv.Table.Rows)
            {
                string newChitNo = string.Empty;
                string oldChitNo = string.Empty;
                string chitNo = string.Empty;
                string year = string.Empty;
                string fullVoucher = string.Empty;
                string _len = string.Empty;

                // Uses the replace checkboxes, not the search ones. With neither ticked, the year
                // part is empty.
                if (ck_replace2Number.Checked)
                    year = cb_Year.SelectedItem.ToString().Substring(2);
                else if (ck_replace4Number.Checked)
                    year = cb_Year.SelectedItem.ToString();

                string month = cb_Month.SelectedItem.ToString();
                string date = cb_Date.SelectedItem.ToString();

                // For example, type "PC", four-digit year 2024, month "03" and day "15" give
                // "PC20240315-" for companies "2100" and "1483", and "PC202403-" for any other
                // company.
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1483")
                    chitNo = string.Format("{0}{1}{2}{3}-", cb_chitType.SelectedItem, year, month, date);
                else chitNo = string.Format("{0}{1}{2}-", cb_chitType.SelectedItem, year, month);
                // Company "2076" puts the month before the year and ends with a slash, for example
                // "PC032024/".
                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2076")
                {
                    chitNo = string.Format("{0}{2}{1}/", cb_chitType.SelectedItem, year, month);
                }
                string sub = string.Empty;

                // j counts from 1 and is padded to the chosen width. For example, the third row
                // with "3" selected gets "003", making "PC202403-003".
                if (cb_Number.SelectedItem.ToString() == "4")
                    sub = j.ToString("0000");
                else if (cb_Number.SelectedItem.ToString() == "3")
                    sub = j.ToString("000");
                else sub = j.ToString("00");

                chitNo = chitNo + sub;
                j++;
                row.BeginEdit();

                oldChitNo = row["CHIT_NO"].ToString();
                // The stored number must be saved before CHIT_NO is overwritten, because
                // arrangeVoucher uses it to find the VAT_ETC rows to update.
                row["CHIT_NO_OLD"] = oldChitNo;
                row["CHIT_NO"] = chitNo;
                row.EndEdit();
            }
            return dv;
        }
        /// <summary>
        /// Queries the vouchers that are not deleted, whose CHIT_NO starts with the prefix built
        /// from the search condition, and whose CHIT_YMD falls in the chosen month, or the chosen
        /// day for company "2100". It adds an empty CHIT_NO_OLD column for getDataReplace to fill.
        /// </summary>
        private DataSet getDataVoucher()
        {
            string chitNo = string.Empty;
            string _exeString = string.Empty;
            string year = string.Empty;
            string G = string.Empty;
            if (chk_Year2number.Checked)
                year = cb_Year.SelectedItem.ToString().Substring(2);
            else if (chk_Year4number.Checked)
                year = cb_Year.SelectedItem.ToString();

            string month = cb_Month.SelectedItem.ToString();
            string date = cb_Date.SelectedItem.ToString();

            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1483")
                chitNo = string.Format("{0}{1}{2}{3}-", cb_chitType.SelectedItem, year, month, date);
            else chitNo = string.Format("{0}{1}{2}-", cb_chitType.SelectedItem, year, month);
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2076")
            {
                chitNo = string.Format("{0}{2}{1}/", cb_chitType.SelectedItem, year, month);
            }
            // The bounds are yyyyMMdd strings. Day 31 is the upper bound for every month, so
            // February 2024 is searched as 20240201 to 20240231.
            string fromDate = string.Format("{0}{1}01", cb_Year.SelectedItem.ToString(), month);
            string toDate = string.Format("{0}{1}31", cb_Year.SelectedItem.ToString(), month);

            // Company "2100" narrows both bounds to the single chosen day, for example 20240315 to
            // 20240315.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100")
            {
                fromDate = string.Format("{0}{1}{2}", cb_Year.SelectedItem.ToString(), month, date);
                toDate = string.Format("{0}{1}{2}", cb_Year.SelectedItem.ToString(), month, date);
            }

            // Rows come sorted by date, then number. That order decides the sequence numbers
            // getDataReplace assigns.
            _exeString = string.Format(@"SELECT 
			CHIT_TYPE,
			CHIT_CD,
			CHIT_NO,
            '' AS CHIT_NO_OLD,
			cast(CHIT_YMD as DateTime) as CHIT_YMD,
			(SELECT DESCRIPTION FROM chitdescriptioninfo WHERE A.CHIT_CD = CHIT_CD and LANG_TYPE = 'VIET' and (ISDEL IS NULL OR ISDEL != '1') limit 1) AS DESCRIPTION_VIET,
			AMOUNT
		    FROM chitinfo A
   	        WHERE CHIT_NO LIKE '{0}%' AND CHIT_YMD BETWEEN '{1}' AND '{2}' AND (ISDEL IS NULL OR ISDEL != '1') ORDER BY CHIT_YMD,CHIT_NO;", escapeSql(chitNo), escapeSql(fromDate), escapeSql(toDate));
            // Adds VAT_CHIT_NO, the highest one among the chit's detail rows that are not deleted,
            // and sorts by it between date and number. The renumbering then follows invoice order
            // within each day.
            if (chk_OrderBy_VatNo.Checked)
            {
                _exeString = string.Format(@"SELECT 
			    CHIT_TYPE,
			    CHIT_CD,
			    CHIT_NO,
                '' AS CHIT_NO_OLD,
			    cast(CHIT_YMD as DateTime) as CHIT_YMD,
                (SELECT B.VAT_CHIT_NO
			     FROM chitdetailinfo B 
			     WHERE A.CHIT_CD = B.CHIT_CD and (B.ISDEL IS NULL OR B.ISDEL != '1')
			     ORDER BY B.VAT_CHIT_NO DESC
			     limit 1) AS VAT_CHIT_NO,
			    (SELECT DESCRIPTION FROM chitdescriptioninfo WHERE A.CHIT_CD = CHIT_CD and LANG_TYPE = 'VIET' and (ISDEL IS NULL OR ISDEL != '1') limit 1) AS DESCRIPTION_VIET,
			    AMOUNT
		        FROM chitinfo A
   	            WHERE CHIT_NO LIKE '{0}%' AND CHIT_YMD BETWEEN '{1}' AND '{2}' AND (ISDEL IS NULL OR ISDEL != '1') ORDER BY CHIT_YMD,VAT_CHIT_NO,CHIT_NO;", escapeSql(chitNo), escapeSql(fromDate), escapeSql(toDate));
            }
            return Utils.BaseSingleton<Net_Procedur>.Instance.execute(_exeString);
        }

        /// <summary>
        /// Rebinds a grid on the second tab while keeping its focused row and column filters.
        /// </summary>
        private void setGridData_AutoArrange(GridControl grid, DataView dv)
        {
            if (null == dv) return;

            if (grid == null || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            // Saves the focused handle and the active column filters before rebinding, because
            // PopulateColumns below recreates the columns.
            int rowHandle = view.FocusedRowHandle;
            ViewColumnFilterInfo[] activeFilter = new ViewColumnFilterInfo[view.ActiveFilter.Count];
            for (int i = 0; i < view.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo colFilter = view.ActiveFilter[i];
                activeFilter[i] = colFilter;
            }

            grid.DataSource = dv;

            view.PopulateColumns();
            view.BestFitColumns();
            view.OptionsView.ColumnAutoWidth = false;
            // Applies the find-panel text again to the new data.
            view.ApplyFindFilter(view.FindFilterText);

            setGridControlAttribute_AutoArrange(grid);

            // Focus is restored only when that row handle still exists in the new data.
            if (rowHandle >= 0 && view.RowCount > rowHandle) view.FocusedRowHandle = rowHandle;

            // Saved filters are matched to the new columns by field name and put back through the
            // auto-filter row. Filters on columns that no longer exist are dropped.
            for (int i = 0; i < activeFilter.Length; i++)
            {
                ViewColumnFilterInfo filter = activeFilter[i];
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns[filter.Column.FieldName];
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filter.Filter.Value);
            }
        }
        /// <summary>
        /// Sets the column formats on a second-tab grid. The data must contain CHIT_CD, CHIT_NO_OLD
        /// and AMOUNT, because those columns are indexed directly.
        /// </summary>
        private void setGridControlAttribute_AutoArrange(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            // The find panel and the Editable flag are set on grdView, the first tab's view, not
            // on the view passed in.
            grdView.ShowFindPanel();
            view.OptionsView.ColumnAutoWidth = false;
            view.BestFitColumns();

            view.Columns["CHIT_CD"].Visible = false;
            view.Columns["CHIT_NO_OLD"].Visible = false;
            // AMOUNT shows with digit grouping and no decimals, for example 1234567 as 1,234,567
            // under a comma-grouping culture, and is aligned right.
            view.Columns["AMOUNT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            view.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
            view.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            view.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            grdView.OptionsBehavior.Editable = false;

            // Shows CHIT_TYPE codes as names, using CommonFunc.chitType with VALUE as the stored
            // code and NAME as the display text.
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = view.Columns.ColumnByFieldName("CHIT_TYPE");
            if (gridColumn != null)
            {
                RepositoryItemLookUpEdit riCustomGroup = new RepositoryItemLookUpEdit();
                riCustomGroup.HideSelection = true;
                riCustomGroup.ShowHeader = false;
                riCustomGroup.ShowPopupShadow = true;
                riCustomGroup.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                riCustomGroup.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Enter);
                riCustomGroup.AutoHeight = true;
                riCustomGroup.Appearance.Font = new Font("Verdana", 9F);
                riCustomGroup.Appearance.Options.UseFont = true;
                riCustomGroup.AppearanceDropDown.Font = new Font("Verdana", 9F);
                riCustomGroup.AppearanceDropDown.Options.UseFont = true;
                riCustomGroup.AppearanceDropDownHeader.Font = new Font("Verdana", 9F);
                riCustomGroup.AppearanceDropDownHeader.Options.UseFont = true;
                riCustomGroup.AppearanceFocused.Font = new Font("Verdana", 9F);
                riCustomGroup.AppearanceFocused.Options.UseFont = true;
                riCustomGroup.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                riCustomGroup.AppearanceReadOnly.Options.UseFont = true;
                riCustomGroup.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                riCustomGroup.NullText = string.Empty;
                riCustomGroup.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                riCustomGroup.ValidateOnEnterKey = true;
                DataView dv = CommonFunc.chitType;
                riCustomGroup.DataSource = dv;
                riCustomGroup.ForceInitialize();
                riCustomGroup.PopulateColumns();
                riCustomGroup.DisplayMember = "NAME";
                riCustomGroup.ValueMember = "VALUE";
                // Hides every lookup column except NAME in the drop-down.
                for (int i = 0; i < riCustomGroup.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo gridLookUp = riCustomGroup.Columns[i];
                    string fieldName = gridLookUp.FieldName;
                    if ("NAME" != fieldName)
                    {
                        gridLookUp.Visible = false;
                    }
                }
                gridColumn.ColumnEdit = riCustomGroup;
            }

            gridColumn = view.Columns.ColumnByFieldName("CHIT_NO");
            if (gridColumn != null)
            {
                RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
                repositoryItemTextEdit.AutoHeight = true;
                gridColumn.AbsoluteIndex = 0;
                repositoryItemTextEdit.Appearance.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
                repositoryItemTextEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                repositoryItemTextEdit.AppearanceReadOnly.Options.UseFont = true;
                gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                gridColumn.OptionsColumn.AllowEdit = false;
                gridColumn.ColumnEdit = repositoryItemTextEdit;
            }

            gridColumn = view.Columns.ColumnByFieldName("CHIT_YMD");
            if (gridColumn != null)
            {
                RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
                repositoryItemTextEdit.AutoHeight = true;
                gridColumn.AbsoluteIndex = 0;
                repositoryItemTextEdit.Appearance.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceFocused.Font = new Font("Verdana", 9F);
                repositoryItemTextEdit.AppearanceFocused.Options.UseFont = true;
                repositoryItemTextEdit.AppearanceReadOnly.Font = new Font("Verdana", 9F);
                repositoryItemTextEdit.DisplayFormat.FormatType = FormatType.DateTime;
                repositoryItemTextEdit.DisplayFormat.FormatString = "dd/MM/yyyy";
                repositoryItemTextEdit.AppearanceReadOnly.Options.UseFont = true;
                gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                gridColumn.OptionsColumn.AllowEdit = false;
                gridColumn.ColumnEdit = repositoryItemTextEdit;
            }
        }
        #endregion

        /// <summary>
        /// Makes the search boxes exclusive: ticking one clears the other. Both may be clear, which
        /// leaves the year out of the prefix.
        /// </summary>
        private void chk_Year2number_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Year2number.Checked)
                chk_Year4number.Checked = false;
        }

        private void chk_Year4number_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Year4number.Checked)
                chk_Year2number.Checked = false;
        }

        /// <summary>
        /// When the form closes, listCDNeedYellow, a public field, is left holding the CHIT_CD of
        /// every pair still in listStrSelect, and then the form is disposed.
        /// </summary>
        public void MultiUpdateChitNo_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.listCDNeedYellow.Clear();
            foreach (KeyValuePair<string, string> item in listStrSelect)
            {
                this.listCDNeedYellow.Add(item.Key);
            }
            this.Dispose();
        }
    }
}
