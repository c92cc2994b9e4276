/*
 * Builds and runs the banded trial grid in this part of the form. setGridControlAttribute_Bands
 * rebuilds the band headers from the selected date range and display-currency mode. It then
 * formats and hides columns, sorts the table, and groups rows by SORT through setGroupColumn.
 * getRowFilter builds a matching row-filter expression for the same currency mode. The event
 * handlers compute group and total sums from the underlying DataTable, highlight three-character
 * account rows, and open a detail ledger on double-click. The mouse handlers share startRowHandle
 * and currentRowHandle for drag selection, and saved column widths are read and written under the
 * same menu code and view name.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Utils;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using System.Windows.Input;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
    public partial class frmTrial : DevExpress.XtraEditors.XtraForm
    {
        #region  //set Grid
        // grid데이터셋팅
        private void setGridControlAttribute_Bands(DevExpress.XtraGrid.GridControl grid)
        {
            // Returns without doing anything when there is no grid or default view. The cast below
            // requires the default view to be a BandedGridView.
            if (grid == null || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grid.DefaultView;
            Common.SetAutoHeightGridView(grid, grdView, 0);

            // The currency mode read here decides which debit/credit columns are attached under
            // the date bands. In the column loop further down, it also decides which amount
            // columns stay visible.
            stDisplayCurrency selectedCurrencyWay = ucFCType1.getResult();

            // ucDate11.getResult() returns the range as element 0 (start) and element 1 (end),
            // each cast straight to DateTime. In this method the dates are used only to build
            // header captions.
            DateTime fromDate = (DateTime)ucDate11.getResult()[0];
            DateTime toDate = (DateTime)ucDate11.getResult()[1];

            // Clearing all bands first makes the method safe to call again. Each call rebuilds the
            // whole header tree instead of adding to the previous one, and the columns are then
            // re-attached to the new bands.
            grdView.Bands.Clear();
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAccCD = grdView.Bands.Add();
            gridBandAccCD.Caption = LanguageManager.Instance.getLanguage("ACC_CD", true);
            // Only the font family is replaced; the band's existing size is kept. Every later band
            // copies gridBandAccCD's size, so all header fonts match.
            gridBandAccCD.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size); 
            gridBandAccCD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // A band header height of two rows lets this childless band line up with the date
            // bands, which stack a caption band over DEBIT/CREDIT child bands.
            gridBandAccCD.RowCount = 2;
            // The indexer has to find an ACC_CD column, because its OwnerBand and Visible are set
            // directly on the result.
            grdView.Columns["ACC_CD"].OwnerBand = gridBandAccCD;
            grdView.Columns["ACC_CD"].Visible = true;

            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAccTitle = grdView.Bands.Add();
            gridBandAccTitle.Caption = LanguageManager.Instance.getLanguage("lblACCTITLE_NM", true);
            gridBandAccTitle.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size); 
            gridBandAccTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridBandAccTitle.RowCount = 2;
            // The field name comes from the configured language code; for example, languages "ENG"
            // gives ACCTITLE_NM_ENG. The column loop below hides it again, and the block after the
            // loop shows it once more.
            grdView.Columns["ACCTITLE_NM_" + Config.Instance.configData.languages].OwnerBand = gridBandAccTitle;
            grdView.Columns["ACCTITLE_NM_" + Config.Instance.configData.languages].Visible = true;

            // 전일잔액
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandBal = grdView.Bands.Add();
            // The English caption puts "as" before the short start date on the second line. Other
            // languages show the bare date under the localized label.
            if (Config.Instance.configData.languages == "ENG")
                gridBandBal.Caption = LanguageManager.Instance.getLanguage("lbl_base", true) + "\r\nas " + Common.StringToShortDateString(Common.DateTimeToString(fromDate)) + "";
            else
                gridBandBal.Caption = LanguageManager.Instance.getLanguage("lbl_base", true) + "\r\n" + Common.StringToShortDateString(Common.DateTimeToString(fromDate));
            gridBandBal.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
            gridBandBal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // 기간합계 
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandBetweenTotal = grdView.Bands.Add();
            // The period band shows both ends of the range joined by "~". English adds a "From"
            // prefix, for example "From <start>~<end>".
            if (Config.Instance.configData.languages == "ENG")
                gridBandBetweenTotal.Caption = LanguageManager.Instance.getLanguage("lbl_Incurred", true) + "\r\nFrom "
                    + Common.StringToShortDateString(Common.DateTimeToString(fromDate)) + "~" + Common.StringToShortDateString(Common.DateTimeToString(toDate));
            else
                gridBandBetweenTotal.Caption = LanguageManager.Instance.getLanguage("lbl_Incurred", true) + "\r\n"
                    + Common.StringToShortDateString(Common.DateTimeToString(fromDate)) + "~" + Common.StringToShortDateString(Common.DateTimeToString(toDate));
            gridBandBetweenTotal.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
            gridBandBetweenTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // 기말잔액
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandendBal = grdView.Bands.Add();
            // The closing band repeats the pattern of the opening band but uses the end date, so
            // the three date bands read start date, range, end date from left to right.
            if(Config.Instance.configData.languages == "ENG")
                gridBandendBal.Caption = LanguageManager.Instance.getLanguage("lbl_Closing", true) + "\r\nas " + Common.StringToShortDateString(Common.DateTimeToString(toDate)) + "";
            else
                gridBandendBal.Caption = LanguageManager.Instance.getLanguage("lbl_Closing", true) + "\r\n" + Common.StringToShortDateString(Common.DateTimeToString(toDate));
            gridBandendBal.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
            gridBandendBal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // In VND mode, each date band gets DEBIT and CREDIT child bands that hold the
            // base-currency columns. The FC branch builds the same layout with FC_ columns. Any
            // other mode adds no child bands, so the three date bands get no amount columns here.
            if (selectedCurrencyWay.DCWayCode == DisplayCurrencyWay.VND)
            {
                #region DisplayCurrencyWay.VND,"VND"

                // Child bands are created with Bands.Add and then attached to their parent through
                // Children.Add, which places them under the parent caption.
                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_preDEB= grdView.Bands.Add();
                gridBand_preDEB.Caption = LanguageManager.Instance.getLanguage("DEBIT", true);  
                gridBand_preDEB.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_preDEB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_preCDT = grdView.Bands.Add();
                gridBand_preCDT.Caption = LanguageManager.Instance.getLanguage("CREDIT", true); 
                gridBand_preCDT.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_preCDT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBandBal.Children.Add(gridBand_preDEB);
                gridBandBal.Children.Add(gridBand_preCDT);

                // preDeb and preCdt go under the band captioned with the start date.
                grdView.Columns["preDeb"].OwnerBand = gridBand_preDEB;
                grdView.Columns["preDeb"].Visible = true;

                grdView.Columns["preCdt"].OwnerBand = gridBand_preCDT;
                grdView.Columns["preCdt"].Visible = true;

                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_DEB = grdView.Bands.Add();
                gridBand_DEB.Caption = LanguageManager.Instance.getLanguage("DEBIT", true);  
                gridBand_DEB.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_DEB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_CDT = grdView.Bands.Add();
                gridBand_CDT.Caption = LanguageManager.Instance.getLanguage("CREDIT", true); 
                gridBand_CDT.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_CDT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBandBetweenTotal.Children.Add(gridBand_DEB);
                gridBandBetweenTotal.Children.Add(gridBand_CDT);                

                // Deb and Cdt go under the band captioned with the date range.
                grdView.Columns["Deb"].OwnerBand = gridBand_DEB;
                grdView.Columns["Deb"].Visible = true;

                grdView.Columns["Cdt"].OwnerBand = gridBand_CDT;
                grdView.Columns["Cdt"].Visible = true;


                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_endDEB = grdView.Bands.Add();
                gridBand_endDEB.Caption = LanguageManager.Instance.getLanguage("DEBIT", true);  
                gridBand_endDEB.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_endDEB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_endCDT = grdView.Bands.Add();
                gridBand_endCDT.Caption = LanguageManager.Instance.getLanguage("CREDIT", true); 
                gridBand_endCDT.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_endCDT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBandendBal.Children.Add(gridBand_endDEB);
                gridBandendBal.Children.Add(gridBand_endCDT);

                // endDeb and endCdt go under the band captioned with the end date.
                grdView.Columns["endDeb"].OwnerBand = gridBand_endDEB;
                grdView.Columns["endDeb"].Visible = true;

                grdView.Columns["endCdt"].OwnerBand = gridBand_endCDT;
                grdView.Columns["endCdt"].Visible = true;

                #endregion
            }
            else if (selectedCurrencyWay.DCWayCode == DisplayCurrencyWay.FC)
            {
                #region DisplayCurrencyWay.FC, "Ngoại tệ"

                // Mirrors the VND branch but binds the FC_-prefixed fields. The loop below keeps
                // these visible in every mode except VND.
                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_preDEB = grdView.Bands.Add();
                gridBand_preDEB.Caption = LanguageManager.Instance.getLanguage("DEBIT", true); 
                gridBand_preDEB.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_preDEB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_preCDT = grdView.Bands.Add();
                gridBand_preCDT.Caption = LanguageManager.Instance.getLanguage("CREDIT", true); 
                gridBand_preCDT.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_preCDT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBandBal.Children.Add(gridBand_preDEB);
                gridBandBal.Children.Add(gridBand_preCDT);

                grdView.Columns["FC_preDeb"].OwnerBand = gridBand_preDEB;
                grdView.Columns["FC_preDeb"].Visible = true;

                grdView.Columns["FC_preCdt"].OwnerBand = gridBand_preCDT;
                grdView.Columns["FC_preCdt"].Visible = true;

                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_DEB = grdView.Bands.Add();
                gridBand_DEB.Caption = LanguageManager.Instance.getLanguage("DEBIT", true); 
                gridBand_DEB.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_DEB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_CDT = grdView.Bands.Add();
                gridBand_CDT.Caption = LanguageManager.Instance.getLanguage("CREDIT", true); 
                gridBand_CDT.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_CDT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBandBetweenTotal.Children.Add(gridBand_DEB);
                gridBandBetweenTotal.Children.Add(gridBand_CDT);

                grdView.Columns["FC_Deb"].OwnerBand = gridBand_DEB;
                grdView.Columns["FC_Deb"].Visible = true;

                grdView.Columns["FC_Cdt"].OwnerBand = gridBand_CDT;
                grdView.Columns["FC_Cdt"].Visible = true;


                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_endDEB = grdView.Bands.Add();
                gridBand_endDEB.Caption = LanguageManager.Instance.getLanguage("DEBIT", true);  
                gridBand_endDEB.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_endDEB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_endCDT = grdView.Bands.Add();
                gridBand_endCDT.Caption = LanguageManager.Instance.getLanguage("CREDIT", true);  
                gridBand_endCDT.AppearanceHeader.Font = new Font(Common.GetFontFamily(), gridBandAccCD.AppearanceHeader.Font.Size);
                gridBand_endCDT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridBandendBal.Children.Add(gridBand_endDEB);
                gridBandendBal.Children.Add(gridBand_endCDT);

                grdView.Columns["FC_endDeb"].OwnerBand = gridBand_endDEB;
                grdView.Columns["FC_endDeb"].Visible = true;

                grdView.Columns["FC_endCdt"].OwnerBand = gridBand_endCDT;
                grdView.Columns["FC_endCdt"].Visible = true;

                #endregion
            }
            else
            {
            }
            // Both columns must exist because the indexer result is used directly. They are hidden
            // whatever the currency mode.
            grdView.Columns["ISABLEINPUT"].Visible = false;
            grdView.Columns["ColumnforLength"].Visible = false;//ColumnforLength

            // When a table is returned, its default view is sorted by SORT and then ACC_CD, so
            // rows inside each SORT group appear in account-code order.
            DataTable dt = getDataTable(grid);

            if (null != dt)
            {
                dt.DefaultView.Sort = "SORT, ACC_CD";
            }
            // Grouping is applied after the sort. setGroupColumn also turns on group footers and
            // expands every group.
            setGroupColumn(grid, "SORT");
            // Saved widths are indexed by each column's AbsoluteIndex, the same order
            // grdView_ColumnWidthChanged writes them in. The bounds check skips columns beyond a
            // shorter saved array and skips all columns when nothing was saved.
            int[] getWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.TRIAL, grdView.Name);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                if (null != getWidth && getWidth.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = getWidth[col.AbsoluteIndex];
                }
                // Every column is made read-only and merging is turned off, whatever its field.
                col.OptionsColumn.AllowEdit = false;
                string strDisplayFormat = string.Empty;
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Most tests here are substring matches, so any field containing "Deb" or "Cdt"
                // (preDeb, FC_endCdt and so on) gets numeric formatting. SUPPLY_NUM, VAT_NUM,
                // VAT_HHDV, VAT_GTGT and AMOUNT_VAT_EXCLUDED must match exactly.
                if (col.FieldName.IndexOf("AMOUNT") > -1
                      || col.FieldName.IndexOf("Deb") > -1
                      || col.FieldName.IndexOf("Cdt") > -1
                      || col.FieldName.IndexOf("DEBTOR_TOT") > -1
                      || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1
                      || col.FieldName.IndexOf("DEBTOR_CASH") > -1
                      || col.FieldName.IndexOf("CREDIT_TOT") > -1
                      || col.FieldName.IndexOf("CREDIT_NOCASH") > -1
                      || col.FieldName.IndexOf("CREDIT_CASH") > -1
                    || col.FieldName.Equals("SUPPLY_NUM") || col.FieldName.Equals("VAT_NUM")
                    || col.FieldName.Equals("VAT_HHDV") || col.FieldName.Equals("VAT_GTGT")
                    || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    )
                {
                    // FC_ fields get Common.NUMBER_DIGIT decimals; with a value of 2 the format is
                    // "N2". All other matching fields use N0, which shows whole numbers with group
                    // separators.
                    if (col.FieldName.IndexOf("FC_") > -1)
                        strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        strDisplayFormat = "N0";
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = strDisplayFormat;
                }
                else if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1 )
                {

                    // Balance fields follow the same rule: fields containing FC_ get NUMBER_DIGIT
                    // decimals and the rest get N0.
                    if (col.FieldName.IndexOf("FC_") > -1)
                        strDisplayFormat = "N" + Common.NUMBER_DIGIT;
                    else
                        strDisplayFormat = "N0";
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = strDisplayFormat;
                }
                // IndexOf(...) == 0 is a prefix test. Of all the DEP_NAME_ columns, only the one
                // for the configured language keeps its visibility.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    if (col.FieldName != "DEP_NAME_" + Config.Instance.configData.languages)
                    {
                        col.Visible = false;
                    }
                }
                // This hides every account-title column, including the one made visible during
                // band setup. The block after the loop shows the language column again, so that
                // block must stay after this loop.
                if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    col.Visible = false;
                }
                // This substring test also catches DESCRIPTION2_ fields. Those are re-shown after
                // the loop too.
                if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    col.Visible = false;
                }
                // Currency visibility is set after the format rules, so it overrides the Visible =
                // true from band setup. FC_ columns are hidden only in VND mode.
                if (col.FieldName.IndexOf("FC_") > -1) col.Visible = (selectedCurrencyWay.DCWayCode != DisplayCurrencyWay.VND);
                // Base-currency amount and balance fields are hidden only in FC mode. BAL_ is a
                // prefix test here but a substring test in the format rules above.
                if (col.FieldName.Equals("AMOUNT")
                       || col.FieldName.Equals("DEBIT_AMOUNT")
                       || col.FieldName.Equals("CREDIT_AMOUNT")
                       || col.FieldName.Equals("BALANCE")
                       || col.FieldName.IndexOf("BAL_") == 0
                       || col.FieldName.Equals("preDeb") || col.FieldName.Equals("preCdt")
                       || col.FieldName.Equals("Deb") || col.FieldName.Equals("Cdt")
                       || col.FieldName.Equals("endDeb") || col.FieldName.Equals("endCdt")
                       || col.FieldName.Equals("DEBTOR_TOT") || col.FieldName.Equals("DEBTOR_CASH") || col.FieldName.Equals("DEBTOR_NOCASH")
                       || col.FieldName.Equals("CREDIT_TOT") || col.FieldName.Equals("CREDIT_CASH") || col.FieldName.Equals("CREDIT_NOCASH")
                       )
                {
                    col.Visible = (selectedCurrencyWay.DCWayCode != DisplayCurrencyWay.FC);
                }

                // [계정단위별 집계] - 날짜 포맷 변경
                if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    // from Config. date format
                    strDisplayFormat = Common.getDateTimeFormat();
                    // Any field containing CHIT_YMD is shown in the configured date format from
                    // Common.getDateTimeFormat.
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = strDisplayFormat;
                }
			}
			
			// The language-specific column is shown first. If none exists for the configured
			// language, the code falls back to the ENG column and then the VIET column, so at most
			// one title column is shown.
			DevExpress.XtraGrid.Columns.GridColumn col1 = grdView.Columns.ColumnByFieldName("ACCTITLE_NM_" + Config.Instance.configData.languages);
			if (null != col1)
			{
				col1.Visible = true;
			}
			else
			{
				if (null != grdView.Columns.ColumnByFieldName("ACCTITLE_NM_ENG"))
				{
					grdView.Columns["ACCTITLE_NM_ENG"].Visible = true;
				}
				else if (null != grdView.Columns.ColumnByFieldName("ACCTITLE_NM_VIET"))
				{
					grdView.Columns["ACCTITLE_NM_VIET"].Visible = true;
				}
			}
			// The same language fallback, applied to DESCRIPTION2_ fields.
			col1 = grdView.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
			if (null != col1)
			{
				col1.Visible = true;
			}
			else
			{
				if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
				{
					grdView.Columns["DESCRIPTION2_ENG"].Visible = true;
				}
				else if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
				{
					grdView.Columns["DESCRIPTION2_VIET"].Visible = true;
				}
			}
			// The same language fallback again for DESCRIPTION_ fields. "DESCRIPTION_ENG" does not
			// match "DESCRIPTION2_ENG", so the two fallbacks run independently.
			col1 = grdView.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
			if (null != col1)
			{
				col1.Visible = true;
			}
			else
			{
				if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
				{
					grdView.Columns["DESCRIPTION_ENG"].Visible = true;
				}
				else if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
				{
					grdView.Columns["DESCRIPTION_VIET"].Visible = true;
				}
			}

            // Column headers are hidden on screen and in print, so the band captions built above
            // are the only header text users see.
            grdView.OptionsPrint.PrintHeader = false;
            grdView.OptionsView.ShowColumnHeaders = false;
        }

        /// <summary>
        /// Assigns GroupIndex in argument order. A name with no column is skipped without using up
        /// an index; for example, ("SORT", "X") with no X column gives SORT index 0 only. The cast
        /// to GridView also accepts the BandedGridView used above.
        /// </summary>
        private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            if (grid == null || null == grid.DefaultView) return;

            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView; 
            int j = 0;
            foreach (string str in p)
            {
                if (grdView.Columns[str] != null)
                {
                    grdView.Columns[str].GroupIndex = j++;
                }
            }
            // Group footers are always shown at the view level. grdView_ShowGroupFooter then hides
            // individual footers.
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;            
            grdView.ExpandAllGroups();
        }

        /// <summary>
        /// Builds a DataView row-filter expression. A row passes when any of its six debit/credit
        /// amounts is non-zero, or when it matches the optional LIKE clause on colName. Rows whose
        /// six amounts are all zero are dropped unless that clause matches.
        /// </summary>
        private string getRowFilter(string colName)
        {
            // A null or whitespace colName adds no LIKE clause. Otherwise the clause is joined to
            // the amount test with OR.
            string str = Utils.StringUtil.IsNullOrWhiteSpace(colName) ? string.Empty : colName + " LIKE '***%' OR ";
            string condition = " {0}preDeb <> 0 or {0}preCdt <> 0 or {0}Deb <> 0 or {0}Cdt <> 0 or {0}endDeb <> 0 or {0}endCdt <> 0";
            stDisplayCurrency selectedCurrencyWay = ucFCType1.getResult();
            // Example in VND mode: {0} becomes "", giving "preDeb <> 0 or ... endCdt <> 0". FC
            // mode gives the FC_preDeb ... FC_endCdt form. Any other mode ORs both sets together.
            if (selectedCurrencyWay.DCWayCode == DisplayCurrencyWay.VND)
            {
                return str + string.Format(condition, "");
            }
            else if (selectedCurrencyWay.DCWayCode == DisplayCurrencyWay.FC)
            {
                return str + string.Format(condition, "FC_");
            }
            else
                return str + string.Format(condition, "") + " or " + string.Format(condition, "FC_");
        }
        #endregion


        #region 그리드

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Group rows have negative handles, so this only reacts to double-clicks on data rows
            // that also have a focused column.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {

                // Get Selected 'ACC_CD'
                string acc_cd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "ACC_CD") as string;

                // A null or empty account code opens nothing. Otherwise the ledger opens for that
                // code with the same start and end dates as this form.
                if (acc_cd != null && acc_cd != String.Empty)
                {
                    // DIsplay FormCurrencyWay information with parameter.
                    Form frm = new frmAccountDetailLedger(acc_cd, (DateTime)ucDate11.getResult()[0], (DateTime)ucDate11.getResult()[1], false, null, false, new stDisplayCurrency(), "")
                    {

                        WindowState = FormWindowState.Normal,
                        ShowInTaskbar = true
                    };

                    // The ledger is modeless and owned by this form, so it stays above this form
                    // while both remain usable.
                    frm.Show(this);
                }
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 그리드 칼럼 크기 변경될 경우 호출
        /// 그리드 칼럼 크기 변경 DB 업데이
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Widths are collected for every column in collection order, hidden ones included.
            // This keeps each array slot equal to the AbsoluteIndex used when widths are loaded
            // back.
            int[] getWidth = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; i ++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns[i];
                getWidth[i] = col.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.TRIAL, grdView.Name, getWidth);
        }

        /// <summary>
        /// Show Summary Value.
        /// 합계를 계산한다
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {

            // Only the Calculate step sets a value. Sums come from DataTable.Compute on the grid's
            // DataView table, so view filters and the find panel do not change them. Only rows
            // whose ACC_CD is exactly three characters long contribute.
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            using (DataTable dtBase = (View.DataSource as DataView).Table)
            {
                //Group Level
                if (e.IsGroupSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    // CHIT_NO and any field containing BAL_ return early, so their group summaries
                    // are left at the default value.
                    string strColName = ((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName.ToString();
                    switch (strColName)
                    {
                        case "CHIT_NO":
                            return;
                        default:
                            if (strColName.IndexOf("BAL_") > -1)
                            {
                                return;
                            }
                            break;
                    }
                    // The SORT value is read from the row that triggered the summary. Example:
                    // SORT "1" and field Deb give Compute("Sum(Deb)", "LEN(ACC_CD) = 3 and SORT =
                    // '1'").
                    string strSortCol = View.GetRowCellValue(e.RowHandle, "SORT").ToString();
                    string strSum = "Sum(" + strColName + ")";
                    string strRowFilter = "LEN(ACC_CD) = 3 and SORT = '" + strSortCol + "'";
                    // Groups with SORT "2" never get TotalValue set. For other groups, the sum is
                    // rounded to two decimals.
                    if (strSortCol != "2")
                    {
                        double value = Math.Round(dtBase.Compute(strSum, strRowFilter).ToString().ToDouble(),2);
                        e.TotalValue = value;
                    }
                }
                else if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    // The total summary uses the same three-character filter with no SORT limit,
                    // so it adds up the three-character accounts of every group. For example, the
                    // field Cdt gives Compute("Sum(Cdt)", "LEN(ACC_CD) = 3").
                    string strColName = ((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName.ToString();
                    string strSum = "Sum(" + strColName + ")";
                    string strRowFilter = "LEN(ACC_CD) = 3";
                    // Whether the total is set depends on the SORT of e.RowHandle's row. When that
                    // row has SORT "2", the total keeps its default value.
                    string strSortCol = View.GetRowCellValue(e.RowHandle, "SORT").ToString();
                    if (strSortCol != "2")
                    {
                        double value = Math.Round(dtBase.Compute(strSum, strRowFilter).ToString().ToDouble(),2);
                        e.TotalValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// The footer is shown only when the parent group has more than one child and the row is at
        /// the footer's level; a group with a single child shows none. SORT "2" rows never show
        /// one, and rows without a parent group row are left unchanged.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int parentRowHandle = grdView.GetParentRowHandle(e.RowHandle);
            if (!grdView.IsGroupRow(parentRowHandle)) return;
            int parentChildrenCount = grdView.GetChildRowCount(parentRowHandle);
            bool visible = parentChildrenCount > 1 && grdView.GetRowLevel(e.RowHandle) == e.FooterLevel;
            string strSortCol = grdView.GetRowCellValue(e.RowHandle, "SORT").ToString();
            if (strSortCol != "2")
                e.Visible = visible;
            else
                e.Visible = false;
        }

        /// <summary>
        /// Selected rows first copy the selected-row appearance at high priority. The account-level
        /// styling below can still change them.
        /// </summary>
        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
            // Group rows and dirty-state rows keep whatever style they already have.
            if (e.RowHandle < 0 || e.State == GridRowCellState.Dirty)
                return;
            // After trimming, exactly three characters marks an account-level row, the same rule
            // the summary filter uses. These rows get a pale goldenrod background, white text
            // changed to black, and a bold font at the same size.
            string str = grdView.GetRowCellValue(e.RowHandle, "ACC_CD") as string;
            if (str.Trim().Length == 3)
            {
                e.Appearance.BackColor = Color.PaleGoldenrod;
                if (e.Appearance.ForeColor == Color.White)
                {
                    e.Appearance.ForeColor = Color.Black;
                }
                e.Appearance.Font = new Font(e.Appearance.Font.Name, e.Appearance.Font.SizeInPoints, FontStyle.Bold);
            }
        }

        #region 그리드 셀 선택 관련

        private void grdView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Records the row under the cursor as the anchor for drag selection.
            startRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // selectRows runs only when the row under the cursor changes, not on every mouse
            // movement inside the same row.
            int rowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                selectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Resetting both handles to -1 ends the drag. The next MouseDown sets a new anchor.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        #endregion

        #region Find관련
        /// <summary>
        /// 엔터를 누를 시 조회되도록 수정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_Layout(object sender, EventArgs e)
        {
            // Layout fires many times, so the handler is removed before it is added. This keeps
            // exactly one PreviewKeyDown subscription on the find box.
            if (grdView.IsFindPanelVisible == true)
            {
                // Locates the find panel's MRUEdit through fixed positions: the first child of the
                // FindControl, then item index 2 of its LayoutControl. The code depends on that
                // layout staying the same.
                var findControl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                var layoutControl = (findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl);
                var mru = ((layoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit);
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        #endregion

        #endregion



    }
}
