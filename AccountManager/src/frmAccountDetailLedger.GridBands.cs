/*
 * Builds and runs the banded grid of the account detail ledger form. The band setup hides every
 * column, sets number and date formats, rebuilds the band tree from the display currency the user
 * picked, and then shows only the columns it places under a band. Helpers set grouping and build
 * row filter text for that same currency choice. The event handlers group rows, save column
 * widths, open a chit on double-click, and hide single-row group footers. The mouse handlers share
 * startRowHandle and currentRowHandle to select rows by dragging, and MouseUp resets both to -1.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;


namespace AccountManager
{
    public partial class frmAccountDetailLedger : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the band headers each time it is called, so it can run again after the currency
        /// choice changes. It reads the choice from ucFCType1. It also reads grdView, which is a
        /// separate view, to decide which description column to use. Every column name indexed
        /// below must exist in the banded view.
        /// </summary>
        private void setGridControlAttribute_Bands(DevExpress.XtraGrid.GridControl grid)
        {
            // With no grid or no default view there is nothing to set up, so the method returns
            // before any column is changed.
            if (grid == null || null == grid.DefaultView) return;
            // This is a direct cast, so a default view that is not a BandedGridView throws
            // InvalidCastException here.
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grid.DefaultView;
            foreach (GridColumn col in bandedGridView.Columns)
            {
                // Every column starts hidden. Only the columns later given an OwnerBand are made
                // visible again.
                col.Visible = false;
                Common.SetWithForGird(bandedGridView.AppearancePrint.HeaderPanel.Font, col);

                // The match is on a substring, so any field whose name contains CHIT_YMD gets the
                // date format from Common.
                if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    string dateFormat = Common.getDateTimeFormat();

                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = dateFormat;
                }
                // "AMOUNT" also matches the FC fields. The FC_ check below runs later and
                // overwrites the format. For example, DEBIT_AMOUNT ends as "N2", while
                // DEBIT_FC_AMOUNT ends as "N" + Common.NUMBER_DIGIT.
                if (col.FieldName.IndexOf("AMOUNT") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // "N2" gives two decimals with group separators, so 1234.5 shows as 1,234.50
                    // in a culture that uses the comma as its group separator.
                    col.DisplayFormat.FormatString = "N2";
                }
                if (col.FieldName.IndexOf("FC_") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                }
			}
            Common.SetAutoHeightGridView(grid, bandedGridView, 0);
            // 화면표시통화 조건
            stDisplayCurrency fcType = ucFCType1.getResult();

            // Band 기본 Clear
            bandedGridView.Bands.Clear();

            // The top chit band carries the number and date sub-bands. Its header font size is the
            // size every later band copies.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandChit = bandedGridView.Bands.Add();
            bandChit.Caption = LanguageManager.Instance.getLanguage("lblChit", true);
            // The font family comes from Common, and the point size the header already had is
            // kept.
            bandChit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
            bandChit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            // 전표번호 일자
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandChitDt = bandedGridView.Bands.Add();
            bandChitDt.Caption = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
            bandChitDt.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
            bandChitDt.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            // 전표번호
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandChitNo = bandedGridView.Bands.Add();
            bandChitNo.Caption = LanguageManager.Instance.getLanguage("txt_No", true);
            bandChitNo.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
            bandChitNo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            // The order of Children.Add sets the display order: the number sub-band sits left of
            // the date sub-band, even though the date band was created first.
            bandChit.Children.Add(bandChitNo);      // 하위 밴드 인테번호
            bandChit.Children.Add(bandChitDt);      // 하위 밴드 인테일자

            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandSumAcc = bandedGridView.Bands.Add();
            bandSumAcc.Caption = LanguageManager.Instance.getLanguage("lblACC_DESC", true);
            bandSumAcc.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
            bandSumAcc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            // With RowCount = 2 this header takes two header rows. That lets it line up with the
            // chit band and its child row.
            bandSumAcc.RowCount = 2;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCorAccount = bandedGridView.Bands.Add();
            bandCorAccount.Caption = LanguageManager.Instance.getLanguage("lblcor_account", true);
            bandCorAccount.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
            bandCorAccount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandCorAccount.RowCount = 2;

            // 증감액 분석
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandMovement = bandedGridView.Bands.Add();
            bandMovement.Caption = LanguageManager.Instance.getLanguage("MOVEMENT", true);
            bandMovement.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
            bandMovement.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            // 전표번호
            bandedGridView.Columns["CHIT_NO"].OwnerBand = bandChitNo;
            bandedGridView.Columns["CHIT_NO"].Visible   = true;

            // 전표일자
            bandedGridView.Columns["CHIT_YMD"].OwnerBand = bandChitDt;
            bandedGridView.Columns["CHIT_YMD"].Visible   = true;

            // 적요
            bool isDescTitle = false;
            // The description column is looked up by the language suffix from the config, and in
            // grdView rather than in the banded view.
            GridColumn col_Desc = grdView.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            // 사용언어, 영문, 베트남, 한국어
            if (null != col_Desc && col_Desc.Visible)
            {
                isDescTitle = true;
            }
            else
            {
                // This only applies when the form was opened by another form. If grdView lacks the
                // language column, grdView takes the banded grid's data source and its setup,
                // language and column visibility are reapplied before the checks below.
                if (_isOtherForm_Call)
                {
                    if (null == col_Desc)
                    {
                        grdView.GridControl.DataSource = (bandedGridView).GridControl.DataSource;
                        setGridControlAttribute(grdView.GridControl);
                        ucGridNavBar1.changeLanguage(grdView, fcType.FC_TYPE + "_" + fcType.DCWayCode.ToString());
                        ucGridNavBar1.checkGridColumnVisibleIndex();
                        ucGridNavBar1.setCurrentVisibleValue();
                    }
                }

                // Any visible English, Vietnamese or Korean description column in grdView is
                // enough to choose the DESCRIPTION_ column over DESCRIPTION2_.
                if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_ENG") && grdView.Columns["DESCRIPTION_ENG"].Visible) isDescTitle = true;
                if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_VIET") && grdView.Columns["DESCRIPTION_VIET"].Visible) isDescTitle = true;
                if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_KOR") && grdView.Columns["DESCRIPTION_KOR"].Visible) isDescTitle = true;
            }

			// This company code from the config always forces the DESCRIPTION2_ column, whatever
			// the checks above found.
			if (Config.Instance.configData.companyCD == "2100") isDescTitle = false;

			// Only one of the two description columns is shown, and it goes under the description
			// band.
			if (isDescTitle)
            {
                bandedGridView.Columns["DESCRIPTION_" + Config.Instance.configData.languages].OwnerBand = bandSumAcc;
                bandedGridView.Columns["DESCRIPTION_" + Config.Instance.configData.languages].Visible = true;
            }
            else
            {
                bandedGridView.Columns["DESCRIPTION2_" + Config.Instance.configData.languages].OwnerBand = bandSumAcc;
                bandedGridView.Columns["DESCRIPTION2_" + Config.Instance.configData.languages].Visible = true;
            }

            // 계정코드
            bandedGridView.Columns["CSD_ACC_CD"].OwnerBand = bandCorAccount;
            bandedGridView.Columns["CSD_ACC_CD"].Visible = true;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDebit;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCredit;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandFCDebit;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandFCredit;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAmtDebit;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAmtCredit;
            // There are three layouts. With VND, movement holds plain debit and credit. With FC,
            // movement holds FC debit and FC credit. Any other choice gives debit and credit
            // bands, each split into an amount band and an FC amount band.
            if (fcType.DCWayCode == DisplayCurrencyWay.VND)
            {
                bandDebit = bandedGridView.Bands.Add();
                bandDebit.Caption = LanguageManager.Instance.getLanguage("DEBIT", true);
                bandDebit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                bandCredit = bandedGridView.Bands.Add();
                bandCredit.Caption = LanguageManager.Instance.getLanguage("CREDIT", true);
                bandCredit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandCredit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                bandMovement.Children.Add(bandDebit);
                bandMovement.Children.Add(bandCredit);

                // 차변
                bandedGridView.Columns["DEBIT_AMOUNT"].OwnerBand = bandDebit;
                bandedGridView.Columns["DEBIT_AMOUNT"].Visible = true;

                // 대변
                bandedGridView.Columns["CREDIT_AMOUNT"].OwnerBand = bandCredit;
                bandedGridView.Columns["CREDIT_AMOUNT"].Visible = true;
            }
            else if (fcType.DCWayCode == DisplayCurrencyWay.FC)
            {
                bandFCDebit = bandedGridView.Bands.Add();
                bandFCDebit.Caption = LanguageManager.Instance.getLanguage("DEBIT_FC_AMOUNT", true);
                bandFCDebit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandFCDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                bandFCredit = bandedGridView.Bands.Add();
                bandFCredit.Caption = LanguageManager.Instance.getLanguage("CREDIT_FC_AMOUNT", true);
                bandFCredit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandFCredit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                // 차변(FC)
                bandedGridView.Columns["DEBIT_FC_AMOUNT"].OwnerBand = bandFCDebit;
                bandedGridView.Columns["DEBIT_FC_AMOUNT"].Visible = true;

                // 대변(FC)
                bandedGridView.Columns["CREDIT_FC_AMOUNT"].OwnerBand = bandFCredit;
                bandedGridView.Columns["CREDIT_FC_AMOUNT"].Visible = true;

                // Here the children are added after the columns are placed. The band tree that
                // results is the same as in the VND branch.
                bandMovement.Children.Add(bandFCDebit);
                bandMovement.Children.Add(bandFCredit);
            }
            else
            {
                bandDebit = bandedGridView.Bands.Add();
                bandDebit.Caption = LanguageManager.Instance.getLanguage("DEBIT", true);
                bandDebit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                bandCredit = bandedGridView.Bands.Add();
                bandCredit.Caption = LanguageManager.Instance.getLanguage("CREDIT", true);
                bandCredit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandCredit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                bandMovement.Children.Add(bandDebit);
                bandMovement.Children.Add(bandCredit);

                // Both amount bands get the same caption. The parent band, debit or credit, is
                // what tells them apart.
                bandAmtDebit = bandedGridView.Bands.Add();
                bandAmtDebit.Caption = LanguageManager.Instance.getLanguage("AMOUNT_NEW_FORM", true);
                bandAmtDebit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandAmtDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                bandAmtCredit = bandedGridView.Bands.Add();
                bandAmtCredit.Caption = LanguageManager.Instance.getLanguage("AMOUNT_NEW_FORM", true);
                bandAmtCredit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandAmtCredit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                bandFCDebit = bandedGridView.Bands.Add();
                bandFCDebit.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC_NEW_FORM", true);
                bandFCDebit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandFCDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                bandFCredit = bandedGridView.Bands.Add();
                bandFCredit.Caption = LanguageManager.Instance.getLanguage("AMOUNT_FC_NEW_FORM", true);
                bandFCredit.AppearanceHeader.Font = new Font(Common.GetFontFamily(), bandChit.AppearanceHeader.Font.Size);
                bandFCredit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                // The amount band goes before the FC band, so in each side the amount in the base
                // currency shows left of the foreign currency amount.
                bandDebit.Children.Add(bandAmtDebit);
                bandDebit.Children.Add(bandFCDebit);

                bandCredit.Children.Add(bandAmtCredit);
                bandCredit.Children.Add(bandFCredit);

                // 차변
                bandedGridView.Columns["DEBIT_AMOUNT"].OwnerBand = bandAmtDebit;
                bandedGridView.Columns["DEBIT_AMOUNT"].Visible = true;

                // 대변
                bandedGridView.Columns["CREDIT_AMOUNT"].OwnerBand = bandAmtCredit;
                bandedGridView.Columns["CREDIT_AMOUNT"].Visible = true;

                // 차변(FC)
                bandedGridView.Columns["DEBIT_FC_AMOUNT"].OwnerBand = bandFCDebit;
                bandedGridView.Columns["DEBIT_FC_AMOUNT"].Visible = true;

                // 대변(FC)
                bandedGridView.Columns["CREDIT_FC_AMOUNT"].OwnerBand = bandFCredit;
                bandedGridView.Columns["CREDIT_FC_AMOUNT"].Visible = true;
            }

            // Column headers are turned off on screen and in print, which leaves the band captions
            // as the only labels.
            bandedGridView.OptionsPrint.PrintHeader = false;
            bandedGridView.OptionsView.ShowColumnHeaders = false;
        }

		/// <summary>
		/// Groups the view by the given field names in the order they are passed. Names with no
		/// column are skipped without using up an index. For example, ("ACC_CD", "NONE",
		/// "DEPARTMENT_CD") gives ACC_CD index 0 and DEPARTMENT_CD index 1.
		/// </summary>
		private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
		{
			// The view is cast directly to GridView, so a view of another type throws here.
			if (grid == null || null == grid.DefaultView) return;
			DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

			int sortIndex = 0;
			foreach( string s in p )
			{
				if( gridView.Columns[s] != null )
				{
					gridView.Columns[s].GroupIndex = sortIndex++;
				}
			}

			// Group footers stay visible and all groups are expanded once the grouping is set.
			// Which footers actually show is still narrowed by grdView_ShowGroupFooter.
			gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
			gridView.ExpandAllGroups();
		}

		/// <summary>
		/// Builds a row filter expression that keeps rows with a nonzero debit or credit in the
		/// current display currency. If colName is given, rows whose column matches the LIKE
		/// pattern are kept too.
		/// </summary>
		private string getRowFilter( string colName )
		{
			string prefix = Utils.StringUtil.IsNullOrWhiteSpace(colName) ? string.Empty : colName + " LIKE '***%' OR ";
			// The placeholder {0} sits in the middle of the field name, so "FC_" turns
			// DEBIT_{0}AMOUNT into DEBIT_FC_AMOUNT.
			string sum = " DEBIT_{0}AMOUNT <> 0 OR CREDIT_{0}AMOUNT <> 0";
			stDisplayCurrency fcType = ucFCType1.getResult();
			if( fcType.DCWayCode == DisplayCurrencyWay.VND )
			{
				// For example, colName "ACC_NM" with VND gives "ACC_NM LIKE '***%' OR
				// DEBIT_AMOUNT <> 0 OR CREDIT_AMOUNT <> 0". The format string starts with a space,
				// so there are two spaces after OR.
				return prefix + string.Format(sum, "");
			}
			else if( fcType.DCWayCode == DisplayCurrencyWay.FC )
			{
				return prefix + string.Format(sum, "FC_");
			}
			else
			{
				// When both currencies are shown, a row is kept if any of the four amount columns
				// is nonzero.
				return prefix + string.Format(sum, "") + " OR " + string.Format(sum, "FC_");
			}
		}

        /// <summary>
        /// Groups values only by the integer of their first three characters. For example, "1111"
        /// and "1119" both give 111 and land in one group, while "1201" gives 120 and sorts after
        /// them. Each value must have at least three characters for Substring to succeed.
        /// </summary>
        public void grdView_CustomColumnGroup(object sender, CustomColumnSortEventArgs e)
        {
            int result = -1;
            int d1 = StringEx.ToInt32(e.Value1.ToString().Substring(0, 3));
            int d2 = StringEx.ToInt32(e.Value2.ToString().Substring(0, 3));

            if (d1 == d2)
                result = 0;
            else
                result = System.Collections.Comparer.Default.Compare(d1, d2);

            e.Result = result;
            // Handled tells the grid to use this result instead of its own comparison.
            e.Handled = true;
        }

        public void grdView_ColumnFilterChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Stores the width of every grdView column in collection order, not just the one that
        /// changed. They are kept under the ledger menu code and the view name.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] widthData = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn column = grdView.Columns[i];
                widthData[i] = column.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.ACCOUNT_DETAIL_LEDGER, grdView.Name, widthData);
        }

        /// <summary>
        /// Needs a focused column and a data row. Group rows have negative handles, so
        /// double-clicking one does nothing.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                string CHIT_CD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string CHIT_TYPE = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

                if (CHIT_CD != null
                    && CHIT_CD != string.Empty
                    && CHIT_TYPE != null
                    && CHIT_TYPE != string.Empty)
                {
                    // CHIT_TYPE is converted to Int16 and cast to the chit kind enum. The two
                    // dates from ucDate11 are passed as the start and end of the period.
                    FormCHIT_INPUT form = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(CHIT_TYPE), CHIT_CD, Convert.ToDateTime(ucDate11.getResult()[0]), Convert.ToDateTime(ucDate11.getResult()[1]));

                    // Only when the dialog returns OK is the data reloaded and the column
                    // visibility reapplied, so any changes made in the chit show up in the grid.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        getData(gridControl);
                        SetColumnVisible();
                    }
                }
            }
        }

		/// <summary>
		/// Shows a group footer only when the parent of the row is a group row with more than one
		/// child and the row's level equals the footer's level. For example, a group holding a
		/// single row gets no footer.
		/// </summary>
		private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			int rhparent = gridView.GetParentRowHandle(e.RowHandle);
			// If the parent is not a group row, e.Visible is left as the caller set it.
			if(!gridView.IsGroupRow(rhparent)) return;
			int chlid = gridView.GetChildRowCount(rhparent);
			bool visible = chlid > 1 && gridView.GetRowLevel(e.RowHandle) == e.FooterLevel;
			e.Visible = visible;
		}

		/// <summary>
		/// A selected row gets the selected-row look. HighPriority lets this look win over other
		/// appearance settings, so the rows chosen by dragging stay highlighted.
		/// </summary>
		private void grdView_RowStyle(object sender, RowStyleEventArgs e)
		{
			if(grdView.IsRowSelected(e.RowHandle))
			{
				e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
				e.HighPriority = true;
			}
		}

		private void grdView_MouseDown(object sender, MouseEventArgs e)
		{
			// Remembers the row under the pointer, which becomes the anchor of a drag selection.
			startRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
		}

		private void grdView_MouseMove(object sender, MouseEventArgs e)
		{
			int rowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
			// The selection is redone only when the pointer enters a different row, so moving
			// within one row causes no repeated work.
			if (currentRowHandle == rowHandle) return;

			currentRowHandle = rowHandle;
			// selectRows gets the anchor row and the current row. When no button is down,
			// startRowHandle is still -1 from the last MouseUp.
			selectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, startRowHandle, currentRowHandle);
		}

		private void grdView_MouseUp(object sender, MouseEventArgs e)
		{
			// Setting both handles to -1 ends the drag, so the next MouseDown starts a fresh
			// anchor.
			startRowHandle = -1;
			currentRowHandle = -1;
		}

		/// <summary>
		/// While the find panel is shown, this reaches into its layout and takes item 2 as the
		/// MRUEdit search box. Layout can fire many times, so the handler is removed before it is
		/// added again, which leaves exactly one subscription.
		/// </summary>
		public void grdView_Layout(object sender, System.EventArgs e)
		{
			if( grdView.IsFindPanelVisible )
			{
				DevExpress.XtraGrid.Controls.FindControl find = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
				DevExpress.XtraLayout.LayoutControl layout = find.Controls[0] as DevExpress.XtraLayout.LayoutControl;
				DevExpress.XtraEditors.MRUEdit control = ((layout.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit);
				control.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
				control.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
			}
		}

        /// <summary>
        /// Replaces the group row text for account and department groups. The code is taken from
        /// the first child row of the group.
        /// </summary>
        public void grdView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            string fieldName = info.Column.FieldName;

            if ("ACC_CD" == fieldName)
            {
                string txtGroupText_AC = info.Column.Caption;
                int ChildRowhandle1 = grdView.GetChildRowHandle(e.RowHandle, 0);

                if (ChildRowhandle1 >= 0)
                {
                    string _acc_cd = grdView.GetRowCellValue(ChildRowhandle1, "ACC_CD").ToString();

                    string _acc_nm = "";
                    if (this.accountTable != null)
                    {
                        // Single quotes in the code are doubled before they go into the Select
                        // expression, so a code O'1 is matched as 'O''1'.
                        DataRow[] rows = accountTable.Select("ACC_CD = '" + _acc_cd.Replace("'", "''") + "'");

                        if (rows != null && rows.Length > 0)
                        {
                            DataRow row = rows[0];

                            // The account name comes from the column with the ACCTITLE_NM_ prefix,
                            // picked by getLanguage. It stays empty when no table or no matching
                            // row exists.
                            _acc_nm = getLanguage(row, "ACCTITLE_NM_");
                        }
                    }
                    // An empty code leaves the grid's default group text. Otherwise the text reads
                    // as caption, code and name, for example "Account: 1111-Cash".
                    if (string.Empty != _acc_cd)
                    {
                        info.GroupText = txtGroupText_AC + ": " + _acc_cd + "-" + _acc_nm;
                    }
                }
            }

            if ("DEPARTMENT_CD" == fieldName)
            {
                string txtGroupText_AC = info.Column.Caption;
                int ChildRowhandle1 = grdView.GetChildRowHandle(e.RowHandle, 0);

                if (ChildRowhandle1 >= 0)
                {
                    string _department_cd = grdView.GetRowCellValue(ChildRowhandle1, "DEPARTMENT_CD").ToString();

                    string _department_nm = "";
                    if (this.departermentTable != null)
                    {
                        DataRow[] rows = departermentTable.Select("DEPARTMENT_CD = '" + _department_cd.Replace("'", "''") + "'");

                        if (rows != null && rows.Length > 0)
                        {
                            DataRow row = rows[0];

                            _department_nm = getLanguage(row, "DEP_NAME_");
                        }
                    }
                    if (string.Empty != _department_cd)
                    {
                        // Department groups show the caption and the name only, without the code.
                        // If no name is found, the text ends after the colon.
                        info.GroupText = txtGroupText_AC + ": " + _department_nm;
                    }
                }
            }
        }

		/// <summary>
		/// Turns Tab in the find box into a Down key press.
		/// </summary>
		private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if( e.KeyCode == Keys.Tab )
			{
				KeyEventArgs args = new KeyEventArgs(Keys.Down);
				args.Handled = true;

                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(delegate
				{
					(sender as DevExpress.XtraEditors.MRUEdit).Properties.OnKeyDown(args);
				}));
			}
		}
    }
}
