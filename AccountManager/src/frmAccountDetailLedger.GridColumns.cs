/*
 * Builds the summary rows and the grid layout for the account detail ledger. getInsertRow creates
 * a detached DataRow for a running total or closing balance. It fills amount and balance columns
 * by name and writes a starred label into every description column, and the caller must add the
 * row itself. getLanguage returns one of the KOR, ENG or VIET variants of a field, using a
 * preference and fallback order set by the configured language. setGridControlAttribute sets up
 * the ledger GridView: it hides key columns, groups by account and optionally by department,
 * attaches the CHIT_TYPE lookup, applies saved widths, formats and read-only settings, and then
 * re-shows the name and description columns for the current language. Those final visibility steps
 * must run after the per-column loop, because the loop hides the language variants first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using System.Drawing.Drawing2D;
using Utils;
using System.Linq;

namespace AccountManager
{
    /// <summary>
    /// Summary description for frmAccountDetailLedger.
    /// </summary>
    public partial class frmAccountDetailLedger : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// create new row
        /// </summary>
        /// <param name="iType">0 : total, 1 : 당월 합계, 2 : 당해 합계</param>
        /// <param name="_dt">대입할 컬럼이 있는 데이버테이블</param>
        /// <param name="_debit">DEBIT_AMOUNT 값</param>
        /// <param name="_credit">CREDIT_AMOUNT 값</param>
        /// <param name="_balance_debit">BAL_DEBTOR 값</param>
        /// <param name="_balance_credit">BAL_CREDIT 값</param>
        /// <param name="_fc_debit">DEBIT_FC_AMOUNT 값</param>
        /// <param name="_fc_credit">CREDIT_FC_AMOUNT 값</param>
        /// <param name="_fc_balance_debit">FC_BAL_DEBTOR 값</param>
        /// <param name="_fc_balance_credit">FC_BAL_CREDIT 값</param>
        /// <param name="sDate">날짜</param>
        /// <returns><see cref="DataRow"/></returns>
        DataRow getInsertRow(int iType, DataTable _dt,
                            double _debit, double _credit, double _balance_debit, double _balance_credit,
                            double _fc_debit, double _fc_credit, double _fc_balance_debit, double _fc_balance_credit, string sDate
                            ,string strAccCd = "", string strDepCD = "", string strDepNM = "")
        {
            // NewRow only takes _dt's schema and does not add the row, so the returned row appears
            // in the table only once the caller adds it.
            DataRow _dr = _dt.NewRow();
            // foreach over Columns runs in ordinal order, so colIdx always equals dCol's ordinal
            // and _dr[colIdx] is the cell of dCol.
            var colIdx = 0;
            foreach (DataColumn dCol in _dt.Columns)
            {
                // The else-if chain is order dependent: the first matching test wins, and a column
                // matched by none is set to DBNull. When strAccCd is empty, ACC_CD is not set here
                // and falls through to the later tests. Any column whose name contains
                // DESCRIPTION, such as DESCRIPTION_KOR or DESCRIPTION2_ENG, gets the label, so the
                // label shows whichever language variant the grid displays.
                if (dCol.ColumnName.Equals("ACC_CD") && strAccCd != string.Empty)
                   _dr[colIdx] = strAccCd;
                else
                    if (dCol.ColumnName.IndexOf("DESCRIPTION2") > -1 || dCol.ColumnName.IndexOf("DESCRIPTION") > -1)
                    {
                        //2122는 적요 키워드 다국어 처리 안됨..
                        if (iType == 1)
                        {
                            // For company 2122 the label key goes to setDescriptionLanguage, which
                            // fills the row itself. Other companies get the looked-up text wrapped
                            // in stars, for example "*** <text for SumofProgressing> ***", when
                            // iType is 1.
                            if (Config.Instance.configData.companyCD == "2122")
                                setDescriptionLanguage(_dr, dCol.ColumnName, "SumofProgressing");
                            else
                                _dr[colIdx] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage("SumofProgressing", true));

                        }
                        else if (iType == 2)
                        {
                            // iType 2 uses the SumofProgressingYear key, in the same two ways as
                            // iType 1.
                            if (Config.Instance.configData.companyCD == "2122")
                                setDescriptionLanguage(_dr, dCol.ColumnName, "SumofProgressingYear");
                            else
                                _dr[colIdx] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage("SumofProgressingYear", true));
                        }
                        else
                        {
                            // Any iType other than 1 or 2, including 0, gets the CLOSE_BALANCE
                            // label.
                            if (Config.Instance.configData.companyCD == "2122")
                                setDescriptionLanguage(_dr, dCol.ColumnName, "CLOSE_BALANCE");
                            else
                                _dr[colIdx] = string.Format("*** {0} ***", LanguageManager.Instance.getLanguage("CLOSE_BALANCE", true));
                        }
                    }
                    else
                        if (dCol.ColumnName.Equals("DEBIT_AMOUNT"))
                            _dr[colIdx] = _debit;
                        else
                            if (dCol.ColumnName.Equals("CREDIT_AMOUNT"))
                                _dr[colIdx] = _credit;
                            else
                                if (dCol.ColumnName.Equals("BALANCE") || dCol.ColumnName.Equals("BAL_DEBTOR"))
                                    _dr[colIdx] = _balance_debit;
                                else
                                    if (dCol.ColumnName.Equals("BAL_CREDIT"))
                                        _dr[colIdx] = _balance_credit;
                                    else
                                        if (dCol.ColumnName.IndexOf("DEBIT_FC") == 0)
                                            _dr[colIdx] = _fc_debit;
                                        else
                                            if (dCol.ColumnName.IndexOf("CREDIT_FC") == 0)
                                                _dr[colIdx] = _fc_credit;
                                            else
                                                if (dCol.ColumnName.Equals("FC_BALANCE") || dCol.ColumnName.Equals("FC_BAL_DEBTOR"))
                                                    _dr[colIdx] = _fc_balance_debit;
                                                else
                                                    if (dCol.ColumnName.Equals("FC_BAL_CREDIT"))
                                                        _dr[colIdx] = _fc_balance_credit;
                                                    else
                                                        if (dCol.ColumnName.Equals("DEPARTMENT_CD"))
                                                            _dr[colIdx] = strDepCD;
                                                        else
                                                            if (dCol.ColumnName.Equals("DEP_NAME_" + Config.Instance.configData.languages))
                                                                _dr[colIdx] = strDepNM;
                                                            else
                                                                if (dCol.ColumnName.Equals("ACC_DEPARTMENT_CD") && strAccCd != "" && strDepCD != "")
                                                                    _dr[colIdx] = strAccCd + "|" + strDepCD;
                                                                else
                                                                    if (dCol.ColumnName.Equals(colGroupText) && strAccCd != string.Empty)
                                                                    {
                                                                        //연계된 계정이 있을경우 A||B를 생성하고 계정별로 합계를 계산한다.
                                                                        CommonFunc.createGroupTextAccountCode(_dr, accountTable, strAccCd, colGroupText, false);
                                                                    }
                                                                    else
                                                                        _dr[colIdx] = DBNull.Value;
                
                // colIdx advances on every pass, including the colGroupText branch, where
                // createGroupTextAccountCode writes into _dr itself rather than through colIdx.
                ++colIdx;
            }
            // The amounts passed in are stored as given, with no totals computed here. Group text
            // for linked accounts is the only derived value.
            return _dr;
        }

        /// <summary>
        /// Reads the three columns named str plus KOR, ENG and VIET; for example, str
        /// "DESCRIPTION_" reads DESCRIPTION_KOR, DESCRIPTION_ENG and DESCRIPTION_VIET.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            var result = string.Empty;

            // A missing column reads as an empty string. A DBNull cell also becomes empty through
            // ToString, so both count as having no text.
            var kor = row.Table.Columns.Contains(str + "KOR") == true ? row[str + "KOR"].ToString() : string.Empty;
            var eng = row.Table.Columns.Contains(str + "ENG") == true ? row[str + "ENG"].ToString() : string.Empty;
            var viet = row.Table.Columns.Contains(str + "VIET") == true ? row[str + "VIET"].ToString() : string.Empty;

            // The configured language picks the order of tries: KOR tries KOR, ENG, VIET; ENG
            // tries ENG, KOR, VIET; VIET tries VIET, ENG, KOR.
            var lang = Config.Instance.configData.languages;

            switch (lang)
            {
                case "KOR":
                    // A value counts as empty when only "||" separators and whitespace remain. For
                    // example, " || " is skipped, but a value with text is returned with its
                    // separators still in it.
                    if (kor.Replace("||", "").Trim() != string.Empty)
                    {
                        result = kor;
                        break;
                    }
                    else
                        if (eng.Replace("||", "").Trim() != string.Empty)
                            result = eng;
                        else
                            if (viet.Replace("||", "").Trim() != string.Empty)
                                result = viet;
                    break;
                // For ENG, Korean is the first fallback before Vietnamese.
                case "ENG":
                    if (eng.Replace("||", "").Trim() != string.Empty)
                        result = eng;
                    else
                        if (kor.Replace("||", "").Trim() != string.Empty)
                            result = kor;
                        else
                            if (viet.Replace("||", "").Trim() != string.Empty)
                                result = viet;
                    break;
                // For VIET, English is the first fallback before Korean.
                case "VIET":
                    if (viet.Replace("||", "").Trim() != string.Empty)
                        result = viet;
                    else
                        if (eng.Replace("||", "").Trim() != string.Empty)
                            result = eng;
                        else
                            if (kor.Replace("||", "").Trim() != string.Empty)
                                result = kor;
                    break;
            }

            // Returns an empty string when no candidate has text, or when the configured language
            // is not KOR, ENG or VIET.
            return result;
        }

        /// <summary>
        /// set grid control attribute like allow edit, width, lookup edit, format and so on
        /// </summary>
        /// <param name="grid">GridControl to be prepared UI element</param>
        private void setGridControlAttribute(GridControl grid)
        {
            // Does nothing for a grid without a default view.
            if (grid == null || null == grid.DefaultView) return;

            // The default view must be a GridView for this cast to succeed. Auto row height is
            // applied before any column settings.
            GridView view = (GridView)grid.DefaultView;
            Common.SetAutoHeightGridView(grid, view);

            // The currency display choice is read once here. Its DCWayCode decides below which of
            // the local-currency and FC amount columns are visible.
            stDisplayCurrency stDC = ucFCType1.getResult();

            // These columns are read through the indexer, so they must exist in the bound data.
            // They stay in the data for grouping and keys but are not displayed.
            view.Columns["CHIT_CD"].Visible = false;
            view.Columns["LATEST_YMD"].Visible = false;
            view.Columns["ACC_CD"].Visible = false;
            view.Columns["IS_NEXTVAT"].Visible = false;
            view.Columns[colGroupText].Visible = false;
            view.Columns["DEPARTMENT_CD"].Visible = false;
            view.Columns["ACC_DEPARTMENT_CD"].Visible = false;

            // When the department check box is ticked, rows are grouped by account and then by
            // department; otherwise they are grouped by account only.
            if (chk_By_Departerment.Checked)
                setGroupColumn(grid, new string[] { "ACC_CD", "DEPARTMENT_CD" });
            else
                setGroupColumn(grid, new string[] { "ACC_CD" });

            //Column edit set
            GridColumn gridColumn = view.Columns.ColumnByFieldName("CHIT_TYPE");

            // The lookup editor is attached only when the view has a CHIT_TYPE column.
            if (null != gridColumn)
            {
                RepositoryItemLookUpEdit editor = new RepositoryItemLookUpEdit();
                editor.HideSelection = true;
                editor.ShowHeader = false;
                editor.ShowPopupShadow = true;
                editor.ShowDropDown = ShowDropDown.SingleClick;
                editor.CloseUpKey = new KeyShortcut(Keys.Space);
                editor.AutoHeight = true;
                editor.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                editor.Appearance.Options.UseFont = true;
                editor.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
                editor.AppearanceDropDown.Options.UseFont = true;
                editor.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
                editor.AppearanceDropDownHeader.Options.UseFont = true;
                editor.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                editor.AppearanceFocused.Options.UseFont = true;
                editor.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                editor.AppearanceReadOnly.Options.UseFont = true;
                editor.BestFitMode = BestFitMode.BestFitResizePopup; //to avoid horizontal lines
                editor.NullText = string.Empty;
                editor.SearchMode = SearchMode.AutoComplete;//AccountCodeLookUp에서 Enter키 작동 체크
                editor.ValidateOnEnterKey = true;

                //Datasource bind to look up edit
                editor.DataSource = CommonFunc.chitType;                          //표찰종류 DS 설정
                // ForceInitialize runs before PopulateColumns, so the popup columns are built from
                // the fields of CommonFunc.chitType.
                editor.ForceInitialize();                                             //리피지토리아이템 초기화
                editor.PopulateColumns();                                             //컬럼들 파퓰레이트
                // The cell shows NAME while the stored cell value stays the VALUE code.
                editor.DisplayMember = "NAME";                                        //데이터소스의 필드중 그리드에 표현될 필드명
                editor.ValueMember = "VALUE";                                         //데이터소스의 필드중 실제 값이 되는 필드

                //cell에 표시될 필드들은 아래와 같이 지정해준다. 나중에 복수로 지정해줄 경우 editor.Columns가 Count만큼 돌리면 된다.
                for (int i=0;i<editor.Columns.Count;i++)
                {
                    // Every populated popup column except NAME is hidden, so the dropdown lists
                    // names only.
                    var col = editor.Columns[i];
                    var fieldName = col.FieldName;
                    if ("NAME" != fieldName)
                    {
                        col.Visible = false;
                    }
                }
                //편집기를 해당 그리드에 바인딩 작업
                gridColumn.ColumnEdit = editor;
            }

            // Saved widths are indexed by each column's AbsoluteIndex. If the array is null or
            // shorter, the columns beyond it keep their default width.
            int[] widths = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.ACCOUNT_DETAIL_LEDGER, view.Name);
            string u = string.Empty;
            //Column width, edit allow, separator space, alignment set
            foreach (GridColumn col in view.Columns)
            {
                //컬럼 넓이
                if (widths != null && widths.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    var w = widths[col.AbsoluteIndex];
                    col.Width = w;
                }

                //edit allow
                col.OptionsColumn.AllowEdit = false;

                //천단위구분자, 숫자, 날짜 alignment, format
                u = string.Empty;
                // Every column is made read-only with cell merging allowed, before the
                // type-specific branches below.
                col.OptionsColumn.AllowMerge = DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                // Amount columns are matched by substring, so this branch catches DEBIT_AMOUNT,
                // CREDIT_AMOUNT, BAL_DEBTOR, BAL_CREDIT and their FC variants before the later
                // visibility branches can see them, so their visibility for the currency display
                // option is set here as well.
                if (col.FieldName.IndexOf("DEBIT_AMOUNT") > -1
                    || col.FieldName.IndexOf("CREDIT_AMOUNT") > -1
                    || col.FieldName.IndexOf("BAL_DEBTOR") > -1
                    || col.FieldName.IndexOf("BAL_CREDIT") > -1
                    || col.FieldName.IndexOf("DEBIT_FC_AMOUNT") > -1
                    || col.FieldName.IndexOf("CREDIT_FC_AMOUNT") > -1
                    || col.FieldName.Equals("FC_BAL_DEBTOR")
                    || col.FieldName.Equals("FC_BAL_CREDIT"))
                {
                    // Amount columns are right aligned, and their format depends on whether the
                    // name contains FC_.
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                    // For example, DEBIT_FC_AMOUNT gets "N" followed by Common.NUMBER_DIGIT
                    // decimals, while DEBIT_AMOUNT gets N0, so 1234567 shows as 1,234,567.
                    if (col.FieldName.IndexOf("FC_") > -1)
                        u = "N" + Common.NUMBER_DIGIT;
                    else
                        u = "N0";

                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = u;
                    // FC columns are hidden in VND mode and local-currency columns are hidden in
                    // FC mode; any other mode shows both.
                    col.Visible = col.FieldName.IndexOf("FC_") > -1 ? stDC.DCWayCode != DisplayCurrencyWay.VND : stDC.DCWayCode != DisplayCurrencyWay.FC;
                }
                else if (col.FieldName.IndexOf("DEP_NAME_") == 0)
                {
                    // Only the department name in the configured language stays visible; for
                    // example, with ENG, DEP_NAME_ENG is kept and DEP_NAME_KOR is hidden.
                    if (col.FieldName != ("DEP_NAME_" + Config.Instance.configData.languages))
                    {
                        col.Visible = false;
                    }
                }
                else if (col.FieldName.IndexOf("CUSTOMER_NM_") == 0)
                {
                    // Customer name columns are hidden here and re-shown after the loop only for
                    // company 2140.
                    col.Visible = false;
                }
                else if (col.FieldName.IndexOf("MG_DESC_") == 0)
                {
                    // MG_DESC columns are hidden here and the current-language one is re-shown
                    // after the loop.
                    col.Visible = false;
                }
                else if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    // Account title columns that lack the language code are hidden, while matching
                    // ones keep their current visibility. CSD_ACCTITLE_NM columns also land in
                    // this branch.
                    if (col.FieldName.IndexOf(Config.Instance.configData.languages) < 0)
                        col.Visible = false;
                }
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    // Every description variant is hidden here. The visibility steps after the
                    // loop then show the chosen ones, so they must stay after this loop.
                    col.Visible = false;
                }
                else if (col.FieldName.IndexOf("FC_") > -1)
                    col.Visible = stDC.DCWayCode != DisplayCurrencyWay.VND;
                else if (col.FieldName.Equals("AMOUNT") || col.FieldName.Equals("DEBIT_AMOUNT") || col.FieldName.Equals("CREDIT_AMOUNT")
                    || col.FieldName.Equals("BALANCE") || col.FieldName.IndexOf("BAL_") == 0 ||
                    col.FieldName.Equals("preDeb") || col.FieldName.Equals("preCdt") || col.FieldName.Equals("Deb") || col.FieldName.Equals("Cdt") ||
                    col.FieldName.Equals("endDeb") || col.FieldName.Equals("endCdt") ||
                    col.FieldName.Equals("DEBTOR_TOT") || col.FieldName.Equals("DEBTOR_CASH") || col.FieldName.Equals("DEBTOR_NOCASH") ||
                    col.FieldName.Equals("CREDIT_TOT") || col.FieldName.Equals("CREDIT_CASH") || col.FieldName.Equals("CREDIT_NOCASH"))
                {
                    // Columns such as BALANCE, preDeb or CREDIT_TOT are hidden in FC mode only;
                    // this branch sets no number format.
                    col.Visible = stDC.DCWayCode != DisplayCurrencyWay.FC; 
                }
                else if (col.FieldName.IndexOf("CHIT_YMD") > -1)
                {
                    // Date columns use the application-wide date format from
                    // Common.getDateTimeFormat.
                    var colFormat = Common.getDateTimeFormat();
                    col.DisplayFormat.FormatType = FormatType.DateTime;
                    col.DisplayFormat.FormatString = colFormat;
                }
                else if (col.FieldName.Contains("DESCRIPTION"))
                    col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
           
            //계정명이 현재 언어명과 일치하는게 없으면 다른 언어명을 찾는다.
            var csdAccName = view.Columns.ColumnByFieldName("CSD_ACCTITLE_NM_" + Config.Instance.configData.languages);
            // Shows the CSD account name in the configured language, or falls back to ENG and then
            // VIET when that column is absent.
            if (null != csdAccName)
            {
                csdAccName.Visible = true;
            }
            else
            {
                if (null != view.Columns.ColumnByFieldName("CSD_ACCTITLE_NM_ENG"))
                {
                    view.Columns["CSD_ACCTITLE_NM_ENG"].Visible = true;
                }
                else if (null != view.Columns.ColumnByFieldName("CSD_ACCTITLE_NM_VIET"))
                {
                    view.Columns["CSD_ACCTITLE_NM_VIET"].Visible = true;
                }
            }
            // Company 2140 also shows the customer name, using the same language fallback.
            if (Config.Instance.configData.companyCD == "2140")
            {
                csdAccName = view.Columns.ColumnByFieldName("CUSTOMER_NM_" + Config.Instance.configData.languages);
                if (null != csdAccName)
                {
                    csdAccName.Visible = true;
                }
                else
                {
                    if (null != view.Columns.ColumnByFieldName("CUSTOMER_NM_ENG"))
                    {
                        view.Columns["CUSTOMER_NM_ENG"].Visible = true;
                    }
                    else if (null != view.Columns.ColumnByFieldName("CUSTOMER_NM_VIET"))
                    {
                        view.Columns["CUSTOMER_NM_VIET"].Visible = true;
                    }
                }
            }

            // Company 2122 shows all six description columns and the MG_DESC column for the
            // language. All of these are read without a null check, so they must exist for that
            // company.
            if (Config.Instance.configData.companyCD == "2122")
            {
                //2122번은 적요를 다국어로 처리해달라고 찾아오심..
                view.Columns["DESCRIPTION_VIET"].Visible = true;
                view.Columns["DESCRIPTION_ENG"].Visible = true;
                view.Columns["DESCRIPTION_KOR"].Visible = true;
                view.Columns["DESCRIPTION2_VIET"].Visible = true;
                view.Columns["DESCRIPTION2_ENG"].Visible = true;
                view.Columns["DESCRIPTION2_KOR"].Visible = true;
                var descCol = view.Columns.ColumnByFieldName("MG_DESC_" + Config.Instance.configData.languages);
                descCol.Visible = true;
            }
            else
            { 
                //적요가 현재 언어명과 일치하는게 없으면 다른 언어명을 찾는다.
                var visibleIndex = 0;
                // Other companies show one DESCRIPTION2 column: the current language, else ENG,
                // else VIET. Its visible position is remembered for MG_DESC.
                var descCol = view.Columns.ColumnByFieldName("DESCRIPTION2_" + Config.Instance.configData.languages);
                if (null != descCol)
                {
                    descCol.Visible = true;
                    visibleIndex = descCol.VisibleIndex;
                }
                else
                {
                    if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_ENG"))
                    {
                        view.Columns["DESCRIPTION2_ENG"].Visible = true;
                        visibleIndex = view.Columns["DESCRIPTION2_ENG"].VisibleIndex;
                    }
                    else if (null != view.Columns.ColumnByFieldName("DESCRIPTION2_VIET"))
                    {
                        view.Columns["DESCRIPTION2_VIET"].Visible = true;
                        visibleIndex = view.Columns["DESCRIPTION2_VIET"].VisibleIndex;
                    }
                }
                descCol = view.Columns.ColumnByFieldName("MG_DESC_" + Config.Instance.configData.languages);
                // MG_DESC is placed right after the chosen DESCRIPTION2. For example,
                // DESCRIPTION2_KOR at VisibleIndex 4 puts MG_DESC_KOR at 5; if no DESCRIPTION2
                // column exists, visibleIndex stays 0 and MG_DESC goes to position 1.
                descCol.VisibleIndex = visibleIndex + 1;
                descCol.Visible = true;

                //적요가 현재 언어명과 일치하는게 없으면 다른 언어명을 찾는다.
                descCol = view.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
                // The DESCRIPTION column uses the same order: the current language, else ENG, else
                // VIET.
                if (null != descCol)
                {
                    descCol.Visible = true;
                }
                else
                {
                    if (null != view.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                    {
                        view.Columns["DESCRIPTION_ENG"].Visible = true;
                    }
                    else if (null != view.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                    {
                        view.Columns["DESCRIPTION_VIET"].Visible = true;
                    }
                }
            }
        }
       
    }
}
