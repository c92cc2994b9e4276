/*
 * Fills DevExpress LookUpEdit controls with code/name lists. Private Get methods fetch a DataTable
 * through the Net_Procedur singleton, either by a named procedure with an argument array or by SQL
 * text built here. Each returns the first table, or null when nothing came back. Public Binding
 * methods clear the control's bindings, make column 0 the value and column 1 the display text,
 * generate and caption the columns, may insert a show-all row at index 0, and then select the
 * first row. The two state methods build their tables in memory instead of querying.
 */
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// Stateless static helpers; ALLCODELIST is the value written into every show-all row, so
    /// callers compare EditValue with it to detect "all".
    /// </summary>
    public class LookUpEditBinding
    {
        //LookUpEdit에 선택을 의미하는 컬럼값
        public const string ALLCODELIST = "A001";
       
        //사업장------------------------------ 
        public static DataTable GetDivision(string where = "")
        {
            // Sends the mode string, the configured language suffix and the raw where text to the
            // item procedure on the company database.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_Items_Select, Net_DB.Net_DB_Company, new object[]{ "9", 
                                                                                                                                    BaseSingleton<Config>.Instance.configData.languages, 
                                                                                                                                    where});

            // A missing DataSet or one with no tables yields null instead of a table.
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }
        //제품군------------------------------ 
        static DataTable GetProductKind(string where = "")
        {
            // Unlike the division query, no language suffix is passed; only the mode string and
            // the where text go to the procedure.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProductKind_Info, Net_DB.Net_DB_Company, new object[] { "9", 
                                                                                                                                   where});

            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }

        //제품------------------------------ 
        static DataTable GetProduct(string where = "")
        {
            // Also passes the current decision value from GlobalData, so the product list follows
            // that global setting.
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetProduct_Info, Net_DB.Net_DB_Company, new object[] { "4", BaseSingleton<Config>.Instance.configData.languages,
                                                                                                                              BaseSingleton<GlobalData>.Instance.data.decision, where});

            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }

  
        //창고------------------------------ 
        static DataTable GetStore(string where = "")
        {
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company,
                                                                                     new object[]{  "9", 
                                                                                                     where});

            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }
        //부서------------------------------ 
        static DataTable GetDepartment(string where = "")
        {
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetDepartment_Info, Net_DB.Net_DB_Company,
                                                                      new object[]{ "2",
                                                                                   BaseSingleton<Config>.Instance.configData.languages,
                                                                                    where
                                                                                  });

            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }

        //국가------------------------------ 
        static DataTable GetCultures(string where = "")
        {
            // The keyword is added only for non-blank conditions, e.g. "USE_YN = 'Y'" runs "select
            // * from cultures_vw WHERE USE_YN = 'Y'", while "" runs the bare select.
            if (!StringUtil.IsNullOrWhiteSpace(where))
                where = " WHERE " + where;

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(string.Concat(
                 "select * from cultures_vw", where), Net_DB.Net_DB_Company);


            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }

        //고정자산 계정------------------------------ 
        static DataTable GetFixedAsset()
        {
            // Aliases the code to CD and the language column to NM, e.g. ACCTITLE_NM_KOR for KOR,
            // so the binder finds code and name at positions 0 and 1. In LIKE, a trailing
            // underscore matches exactly one more character; patterns without one match only that
            // exact code.
            string query = string.Concat(new string[]{ "SELECT ACC_CD AS CD, ACCTITLE_NM_", BaseSingleton<Config>.Instance.configData.languages,
                                                       " AS NM FROM acclist_info ",
                                                       "WHERE DECISION = '", BaseSingleton<GlobalData>.Instance.data.decision,
                                                       "' AND (ACC_CD LIKE '211_' OR ACC_CD LIKE '212' OR ACC_CD LIKE '213_' OR ACC_CD LIKE '217' OR ACC_CD LIKE '142' OR ACC_CD LIKE '242');" });

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            return null;
        }

        /// <summary>
        /// LookUpEdit 사업장 바인딩 함수
        /// </summary>
        /// <param name="lue">LookUpEdit</param>
        /// <param name="isShowAll">선택이라는 표시글 추가</param>
        /// <param name="where">SQL Where 문에 적용할 조건절(ex. USE_YN = 'Y')</param>
        public static void BindingDivision(LookUpEdit lue, bool isShowAll = true, string where = "")
        {
            //모양 상 다른 lookupEdit을 보이게 표시하기 위하여 보여지지 않는 경우는 바인딩하지 않는다.
            if (!lue.Visible)
                return;

            // The table must have at least two columns, because the binding below addresses them
            // by position.
            DataTable table = GetDivision(where);

            // Removing the old data bindings keeps the EditValue set at the end from being written
            // into a previously bound source.
            lue.DataBindings.Clear();

            // Value and display columns are taken by position, so the column order of the
            // procedure result decides which field is code and which is name.
            lue.Properties.ValueMember = table.Columns[0].ColumnName;
            lue.Properties.DisplayMember = table.Columns[1].ColumnName;
            lue.Properties.DataSource = table;
            // PopulateColumns creates one popup column per table column, so captions and alignment
            // can only be set after it runs.
            lue.Properties.PopulateColumns();

            lue.Properties.Columns[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
            lue.Properties.Columns[1].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblACCTITLE_NM", true);
            lue.Properties.Columns[0].Alignment = DevExpress.Utils.HorzAlignment.Far;
            lue.Properties.NullText = string.Empty;
            // BestFit sizes each column to its content. The loop then sums the widths and adds 20
            // pixels, e.g. 60 + 140 gives a popup 220 wide.
            lue.Properties.BestFit();

            int columnWidth = 0;
            foreach (LookUpColumnInfo col in lue.Properties.Columns)
                columnWidth += col.Width;

            lue.Properties.PopupWidth = columnWidth + 20;
            lue.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;


            //선택
            DataRow dr;
            if (isShowAll)
            {
                // The row is inserted after DataSource is set, but it goes into the same table
                // object, so it still appears in the popup.
                dr = table.NewRow();
                dr[0] = ALLCODELIST;
                dr[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll", true);

                table.Rows.InsertAt(dr, 0);
            }
            // Selects the show-all row when one was added, otherwise the first fetched row. With
            // isShowAll false and no rows fetched, nothing is selected.
            if (table.Rows.Count > 0)
                lue.EditValue = table.Rows[0][0];
            else
                lue.EditValue = null;
        }

        /// <summary>
        /// Same steps as BindingDivision, except that it binds hidden controls too, skips BestFit
        /// and the popup width, and always reads Rows[0].
        /// </summary>
        public static void BindingProductKind(LookUpEdit lue, bool isShowAll = true, string where = "")
        {
            DataTable table = GetProductKind(where);

            lue.DataBindings.Clear();

            lue.Properties.ValueMember = table.Columns[0].ColumnName;
            lue.Properties.DisplayMember = table.Columns[1].ColumnName;
            lue.Properties.DataSource = table;
            lue.Properties.PopulateColumns();

            lue.Properties.Columns[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblproductkind_cd", true);
            lue.Properties.Columns[1].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblProductKind", true);
            lue.Properties.Columns[0].Alignment = DevExpress.Utils.HorzAlignment.Far;
            lue.Properties.NullText = string.Empty;


            //선택
            DataRow dr;
            if (isShowAll)
            {
                dr = table.NewRow();
                dr[0] = ALLCODELIST;
                dr[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll", true);

                table.Rows.InsertAt(dr, 0);
            }

            // With isShowAll true this is the ALLCODELIST row; otherwise it is the first fetched
            // row.
            lue.EditValue = table.Rows[0][0];
        }

        //제품
        public static void BindingProduct(LookUpEdit lue, bool isShowAll = true, string where = "")
        {
            // Product list for the current decision value; the code column is captioned as product
            // code and the name column as product name.
            DataTable table = GetProduct(where);

            lue.DataBindings.Clear();

            lue.Properties.ValueMember = table.Columns[0].ColumnName;
            lue.Properties.DisplayMember = table.Columns[1].ColumnName;
            lue.Properties.DataSource = table;
            lue.Properties.PopulateColumns();

            lue.Properties.Columns[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true);
            lue.Properties.Columns[1].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_NM", true);
            lue.Properties.Columns[0].Alignment = DevExpress.Utils.HorzAlignment.Far;
            lue.Properties.NullText = string.Empty;


            //선택
            DataRow dr;
            if (isShowAll)
            {
                dr = table.NewRow();
                dr[0] = ALLCODELIST;
                dr[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll", true);

                table.Rows.InsertAt(dr, 0);
            }

            lue.EditValue = table.Rows[0][0];
        }




        /// <summary>
        /// LookUpEdit 창고 바인딩 함수
        /// </summary>
        /// <param name="lue">LookUpEdit</param>
        /// <param name="isShowAll">선택이라는 표시글 추가</param>
        /// <param name="where">SQL Where 문에 적용할 조건절(ex. USE_YN = 'Y')</param>
        public static void BindingStore(LookUpEdit lue, bool isShowAll = true, string where = "")
        {
            // Store list built with the same pattern; the where text reaches the store procedure
            // unchanged.
            DataTable table = GetStore(where);

            lue.DataBindings.Clear();

            lue.Properties.ValueMember = table.Columns[0].ColumnName;
            lue.Properties.DisplayMember = table.Columns[1].ColumnName;
            lue.Properties.DataSource = table;
            lue.Properties.PopulateColumns();

            lue.Properties.Columns[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblstore_cd", true);
            lue.Properties.Columns[1].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblstore_nm", true);
            lue.Properties.Columns[0].Alignment = DevExpress.Utils.HorzAlignment.Far;
            lue.Properties.NullText = string.Empty;


            //선택
            DataRow dr;
            if (isShowAll)
            {
                dr = table.NewRow();
                dr[0] = ALLCODELIST;
                dr[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll", true);

                table.Rows.InsertAt(dr, 0);
            }

            lue.EditValue = table.Rows[0][0];
        }
        
        /// <summary>
        /// LookUpEdit  부서 바인딩 함수
        /// </summary>
        /// <param name="lue">컨트롤 입력</param>
        /// <param name="isShowAll">전체 입력</param>
        /// <param name="where">조건문 입력</param>
        public static void BindingDepartment(LookUpEdit lue, bool isShowAll = true, string where = "")
        {
            // Expects at least three result columns and a DEP_ORDER column that sets the popup
            // order.
            DataTable table = GetDepartment(where);

            lue.DataBindings.Clear();

            lue.Properties.ValueMember = table.Columns[0].ColumnName;
            lue.Properties.DisplayMember = table.Columns[1].ColumnName;
            // The sort applies to DefaultView, which the lookup lists when bound to a DataTable,
            // so the popup shows departments in DEP_ORDER order.
            table.DefaultView.Sort=("DEP_ORDER");
            lue.Properties.DataSource = table;
            lue.Properties.ForceInitialize();
            lue.Properties.PopulateColumns();
            // Captions are set only when columns were generated, and the indexes up to 2 need at
            // least three of them.
            if (lue.Properties.Columns.Count > 0)
            {
                lue.Properties.Columns[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentCD", true);
                lue.Properties.Columns[1].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM", true);
                lue.Properties.Columns[2].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("STT", true);

                // Only the name column stays visible; code and the third column are hidden but
                // keep their captions.
                lue.Properties.Columns[0].Visible = false;
                lue.Properties.Columns[2].Visible = false;

                lue.Properties.Columns[0].Alignment = DevExpress.Utils.HorzAlignment.Far;
                lue.Properties.NullText = string.Empty;
            }

            //선택
            DataRow dr;
            if (isShowAll)
            {
                dr = table.NewRow();
                dr[0] = ALLCODELIST;
                dr[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll", true);
                // The show-all row gets 0 in its third column instead of leaving it empty.
                dr[2] = 0;
                table.Rows.InsertAt(dr, 0);
            }

            // Rows[0] reads table order, not the sorted view, so it picks the inserted row
            // whenever isShowAll is true. With isShowAll false and no rows fetched, nothing is selected.
            if (table.Rows.Count > 0)
                lue.EditValue = table.Rows[0][0];
            else
                lue.EditValue = null;
        }

        /// <summary>
        /// LookUpEdit 국가 바인딩 함수
        /// </summary>
        /// <param name="lue">LookUpEdit</param>
        /// <param name="isShowSelectText">선택이라는 표시글 추가</param>
        /// <param name="where">SQL Where 문에 적용할 조건절(ex. USE_YN = 'Y')</param>
        public static void BindingCultures(LookUpEdit lue, bool isShowSelectText = true, string where = "")
        {
            // Columns are addressed by name, so the view must expose CULTURE_CD, CULTURE_NM_ plus
            // the configured suffix, and CULTURE_NM_ENG.
            DataTable table = GetCultures(where);
            var languages = BaseSingleton<Config>.Instance.configData.languages;

            lue.DataBindings.Clear();

            lue.Properties.ValueMember = "CULTURE_CD";
            lue.Properties.DisplayMember = "CULTURE_NM_" + languages;
            lue.Properties.DataSource = table;
            lue.Properties.PopulateColumns();

            // All columns are hidden, then the two name columns are shown again. With suffix KOR
            // both KOR and ENG names appear; with ENG both lines name one column, and the later
            // caption wins.
            foreach (LookUpColumnInfo c in lue.Properties.Columns)
            {
                c.Visible = false;
            }
            lue.Properties.Columns["CULTURE_NM_" + languages].Visible = true;
            lue.Properties.Columns["CULTURE_NM_ENG"].Visible = true;

            // Caption is the country-of-origin text plus the language name in parentheses, e.g.
            // "CountryOfOrigin(TSLanguage_KOR)" as resolved by LanguageManager.
            lue.Properties.Columns["CULTURE_NM_" + languages].Caption =
                BaseSingleton<LanguageManager>.Instance.getLanguage("CountryOfOrigin", true) + "(" +
                BaseSingleton<LanguageManager>.Instance.getLanguage("TSLanguage_" + languages, true) + ")";

            lue.Properties.Columns["CULTURE_NM_ENG"].Caption =
                BaseSingleton<LanguageManager>.Instance.getLanguage("CountryOfOrigin", true) + "(" +
                BaseSingleton<LanguageManager>.Instance.getLanguage("TSLanguage_ENG", true) + ")";

            //국가를 선택하세요
            DataRow dr;
            if (isShowSelectText)
            {
                dr = table.NewRow();
                // The prompt row carries code "0", not ALLCODELIST, and the same prompt text in
                // both name columns.
                dr["CULTURE_CD"] = "0";
                dr["CULTURE_NM_" + languages] = BaseSingleton<LanguageManager>.Instance.getLanguage("SelectCountry", true);
                dr["CULTURE_NM_ENG"] = BaseSingleton<LanguageManager>.Instance.getLanguage("SelectCountry", true);
                table.Rows.InsertAt(dr, 0);
            }

            // Index 0 selects the prompt row when one was inserted; otherwise it selects the first
            // country in view order.
            lue.ItemIndex = 0;
        }

        /// <summary>
        /// LookUpEdit 고정자산 계정 바인딩 함수
        /// </summary>
        /// <param name="lue">LookUpEdit</param>
        /// <param name="isShowAll">선택이라는 표시글 추가</param>
        public static void BindingFixedAsset(LookUpEdit lue, bool isShowAll = true)
        {
            // Relies on the CD and NM aliases of the fixed-asset query for its value and display
            // columns.
            DataTable table = GetFixedAsset();

            lue.DataBindings.Clear();

            lue.Properties.ValueMember = table.Columns[0].ColumnName;
            lue.Properties.DisplayMember = table.Columns[1].ColumnName;
            lue.Properties.DataSource = table;
            lue.Properties.PopulateColumns();

            lue.Properties.Columns[0].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_ACC_CD", true);
            lue.Properties.Columns[1].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_ACC_NM", true);
            lue.Properties.Columns[0].Alignment = DevExpress.Utils.HorzAlignment.Far;
            lue.Properties.NullText = string.Empty;


            //선택
            DataRow dr;
            if (isShowAll)
            {
                dr = table.NewRow();
                dr[0] = ALLCODELIST;
                dr[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll", true);

                table.Rows.InsertAt(dr, 0);
            }

            lue.EditValue = table.Rows[0][0];
        }

        /// <summary>
        /// LookUpEdit 고정자산 상태 바인딩 함수
        /// </summary>
        /// <param name="lue">LookUpEdit</param>
        /// <param name="isShowAll">선택이라는 표시글 추가</param>
        /// <param name="where">사용하지 않음</param>
        public static void BindingStateFA(LookUpEdit lue, bool isShowAll = true, string where = "")
        {
            // Four fixed states with values "1" to "4" and localized texts; the where argument is
            // never read.
            DataTable table = new DataTable();
            table.Columns.Add("Value");
            table.Columns.Add("DisplayText");

            DataRow dr = table.NewRow();
            dr["Value"] = "1";
            dr["DisplayText"] = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use", true);
            table.Rows.Add(dr);

            dr = table.NewRow();
            dr["Value"] = "2";
            dr["DisplayText"] = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Pause", true);
            table.Rows.Add(dr);

            dr = table.NewRow();
            dr["Value"] = "3";
            dr["DisplayText"] = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Sell", true);
            table.Rows.Add(dr);

            dr = table.NewRow();
            dr["Value"] = "4";
            dr["DisplayText"] = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Disabled", true);
            table.Rows.Add(dr);

            lue.DataBindings.Clear();

            lue.Properties.ValueMember = table.Columns[0].ColumnName;
            lue.Properties.DisplayMember = table.Columns[1].ColumnName;
            lue.Properties.DataSource = table;
            lue.Properties.PopulateColumns();

            // The value column is hidden, so the popup shows only the state text under the
            // lblState caption.
            lue.Properties.Columns[0].Visible = false;
            lue.Properties.Columns[1].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblState", true);

            //선택
            if (isShowAll)
            {
                dr = table.NewRow();
                dr[0] = ALLCODELIST;
                dr[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll", true);

                table.Rows.InsertAt(dr, 0);
            }

            // Selects ALLCODELIST when the show-all row was added, otherwise value "1".
            lue.EditValue = table.Rows[0][0];
        }

        /// <summary>
        /// LookUpEdit 고정자산 상태 바인딩 함수 (전체 항목 포함)
        /// </summary>
        /// <param name="lue">LookUpEdit</param>
        /// <param name="isShowAll">선택이라는 표시글 추가</param>
        /// <param name="where">사용하지 않음</param>
        public static void BindingStateFA_FIX(LookUpEdit lue, bool isShowAll = true, string where = "")
        {
            // Same four states plus a fifth row "5" labelled ALL. With isShowAll true the list
            // holds both the ALLCODELIST row and row "5", and the former is selected.
            DataTable table = new DataTable();
            table.Columns.Add("Value");
            table.Columns.Add("DisplayText");

            DataRow dr = table.NewRow();
            dr["Value"] = "1";
            dr["DisplayText"] = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use", true);
            table.Rows.Add(dr);

            dr = table.NewRow();
            dr["Value"] = "2";
            dr["DisplayText"] = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Pause", true);
            table.Rows.Add(dr);

            dr = table.NewRow();
            dr["Value"] = "3";
            dr["DisplayText"] = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Sell", true);
            table.Rows.Add(dr);

            dr = table.NewRow();
            dr["Value"] = "4";
            dr["DisplayText"] = BaseSingleton<LanguageManager>.Instance.getLanguage("State_Disabled", true);
            table.Rows.Add(dr);

            dr = table.NewRow();
            dr["Value"] = "5";
            dr["DisplayText"] = BaseSingleton<LanguageManager>.Instance.getLanguage("ALL", true);
            table.Rows.Add(dr);

            lue.DataBindings.Clear();

            lue.Properties.ValueMember = table.Columns[0].ColumnName;
            lue.Properties.DisplayMember = table.Columns[1].ColumnName;
            lue.Properties.DataSource = table;
            lue.Properties.PopulateColumns();

            lue.Properties.Columns[0].Visible = false;
            lue.Properties.Columns[1].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblState", true);

            //선택
            if (isShowAll)
            {
                dr = table.NewRow();
                dr[0] = ALLCODELIST;
                dr[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll", true);

                table.Rows.InsertAt(dr, 0);
            }

            lue.EditValue = table.Rows[0][0];
        }
    }
}
