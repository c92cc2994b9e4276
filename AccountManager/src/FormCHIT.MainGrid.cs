/*
 * Builds the chit list grid and fills display names in chit detail tables for this partial form.
 * setMainDataGridView queries chits for a date range through Net_Procedur, storing the result in
 * chitDS or printChitDS depending on printDiffLanguage. It then binds the table returned by
 * getChitDataTable, regenerates the columns and applies formats, lookup and check editors, saved
 * widths and language-based visibility. setDataProcessGridDetail loads management descriptions
 * into the shared managementTable field and then fills blank MG_NM cells through
 * getMGCurrentDescription, which reads that field, so the load must come first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AccountManager
{
    public partial class FormCHIT : XtraForm
    {
        
        /// <summary>
        /// 전표를 조회하기 위해 데이터 테이블을 기본으로
        /// gridView에 뿌려준다
        /// </summary>
        private void setMainDataGridView(DevExpress.XtraGrid.GridControl grid, AM_Enums.전표종류 _chitType, DateTime begin, DateTime end)
        {
            // Returns before any query when there is no grid or view, so neither dataset is
            // replaced.
            if (grid == null || null == grid.DefaultView)
                return;

            // The cast assumes the default view is a GridView; any other view type throws an
            // InvalidCastException here.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // Column visibility uses the type selected in lookUpEditChitType, not the _chitType
            // passed to the query. EditValue must be non-null or ToString throws.
            AM_Enums.전표종류 chitType = (AM_Enums.전표종류)StringEx.ToInt32(lookUpEditChitType.EditValue.ToString());

            // With printDiffLanguage set, the result goes to printChitDS and chitDS keeps its
            // previous content.
            if (!printDiffLanguage)
            {
                chitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company
                , begin, end, Utils.BaseSingleton<Config>.Instance.configData.languages, (int)_chitType, string.Empty, Utils.BaseSingleton<GlobalData>.Instance.data.decision);
            }
            else
            {
                printChitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company
                , begin, end, Utils.BaseSingleton<Config>.Instance.configData.languages, (int)_chitType, string.Empty, Utils.BaseSingleton<GlobalData>.Instance.data.decision);
            }

            // A null table returns early and leaves the grid bound to its previous source.
            DataTable dt = getChitDataTable();

            if (null == dt)
                return;

            // The table is passed by ref, so CreateCheckBoxTable may swap the instance; binding
            // has to wait until after this call.
            CreateCheckBoxTable(ref dt);
            
            grid.DataSource = dt.DefaultView;
            // PopulateColumns rebuilds the columns from the bound view and drops earlier column
            // settings. That is why every setting below is reapplied on each call.
            gridView.PopulateColumns();
            (grdView).OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            if (gridView.Columns.Count > 0)
            {
                gridView.Columns["AMOUNT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // N0 shows thousands separators and no decimals, e.g. 1234567.8 displays as
                // 1,234,568.
                gridView.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
                gridView.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridView.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                gridView.Columns["CHIT_YMD"].DisplayFormat.FormatString = "d";
                gridView.Columns["CHIT_YMD"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                gridView.Columns["CHIT_CD"].Visible = false;
                // The chit type column appears only when the selector is NONE, the one case where
                // rows of several types can be listed together.
                gridView.Columns["CHIT_TYPE"].Visible = chitType == AM_Enums.전표종류.NONE ? true : false;
                gridView.Columns["ISEXCEL"].Visible = false;
                gridView.Columns["USERID"].Visible = false;
                gridView.Columns["Modify_UserID"].Visible = false;
                gridView.Columns["INVENTORY_CHITDETAIL_CD"].Visible = false;
                gridView.Columns["RECENT_IP"].Visible = false;
                gridView.Columns["NOTE"].Visible = false;
            }

            //전표타입 컬럼설정
            DevExpress.XtraGrid.Columns.GridColumn chitTypeCol = gridView.Columns.ColumnByFieldName("CHIT_TYPE");
            if (null != chitTypeCol)
            {
                // The editor shows the NAME of a chit type while the cell keeps its VALUE, so
                // stored codes display as readable names.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositChitType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                repositChitType.HideSelection = true;
                repositChitType.ShowHeader = false;
                repositChitType.ShowPopupShadow = true;
                repositChitType.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                repositChitType.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Enter);
                repositChitType.AutoHeight = true;
                repositChitType.Appearance.Font = new Font("Verdana", 9f);
                repositChitType.Appearance.Options.UseFont = true;
                repositChitType.AppearanceDropDown.Font = new Font("Verdana", 9f);
                repositChitType.AppearanceDropDown.Options.UseFont = true;
                repositChitType.AppearanceDropDownHeader.Font = new Font("Verdana", 9f);
                repositChitType.AppearanceDropDownHeader.Options.UseFont = true;
                repositChitType.AppearanceFocused.Font = new Font("Verdana", 9f);
                repositChitType.AppearanceFocused.Options.UseFont = true;
                repositChitType.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                repositChitType.AppearanceReadOnly.Options.UseFont = true;
                repositChitType.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                repositChitType.NullText = string.Empty;
                repositChitType.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                repositChitType.ValidateOnEnterKey = true;

                DataView chitTypeView = CommonFunc.chitType;
                repositChitType.DataSource = chitTypeView;
                // ForceInitialize runs before PopulateColumns so the lookup columns can be
                // generated from the assigned DataView.
                repositChitType.ForceInitialize();
                repositChitType.PopulateColumns();
                repositChitType.DisplayMember = "NAME";
                repositChitType.ValueMember = "VALUE";

                // Every lookup column except NAME is hidden, so the dropdown lists one column of
                // names.
                for (int i = 0; i < repositChitType.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo lookInfo = repositChitType.Columns[i];
                    string fieldName = lookInfo.FieldName;

                    if ("NAME" != fieldName)
                    {
                        lookInfo.Visible = false;
                    }
                }

                chitTypeCol.ColumnEdit = repositChitType;
            }
            
            DevExpress.XtraGrid.Columns.GridColumn isLockCol = gridView.Columns.ColumnByFieldName("IS_LOCK");
            if(null != isLockCol)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                // IS_LOCK holds text, so the check box maps the strings "1" and "0" rather than
                // booleans. The column is display-only.
                repoCheckEdit.ValueChecked = "1";
                repoCheckEdit.ValueUnchecked = "0";
                isLockCol.OptionsColumn.ShowCaption = true;
                isLockCol.OptionsColumn.AllowEdit = false;
                isLockCol.OptionsColumn.AllowSize = false;
                isLockCol.ColumnEdit = repoCheckEdit;
            }

            // 사용자 그리드 정보 적용
            int[] columnWidthInfo = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CHIT, gridView.Name);
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gridView.Columns)
            {
                // Saved widths are indexed by AbsoluteIndex. The bounds check skips columns past
                // the saved array: with 10 saved widths and 12 columns, the last two keep their
                // default width.
                if (columnWidthInfo != null && columnWidthInfo.Length > gridColumn.AbsoluteIndex && gridColumn.AbsoluteIndex >= 0)
                {
                    int width = columnWidthInfo[gridColumn.AbsoluteIndex];
                    gridColumn.Width = width;
                }

                // Every column is made read-only, including any the earlier setup left editable.
                gridColumn.OptionsColumn.AllowEdit = false;
                if (gridColumn.FieldName.IndexOf("DEP_NAME_") != -1)
                {
                    // Only the department name for the configured language stays visible. With
                    // language ENG, DEP_NAME_ENG shows and DEP_NAME_KOR is hidden.
                    if (gridColumn.FieldName.IndexOf("DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                        gridColumn.Visible = true;
                    else
                        gridColumn.Visible = false;
                }
                // All DESCRIPTION columns are hidden here. The block after the loop re-shows
                // exactly one of them.
                if (gridColumn.FieldName.IndexOf("DESCRIPTION") > -1){
                    gridColumn.Visible = false;
                }
                if (gridColumn.FieldName.Contains("DESCRIPTION")) gridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                if (gridColumn.FieldName.IndexOf("USERNM") != -1)
                {
                    // Setting VisibleIndex to the current visible count moves the user name column
                    // behind all columns visible at that moment.
                    gridColumn.VisibleIndex = gridView.VisibleColumns.Count;
                }
                if (gridColumn.FieldName.IndexOf("Modify_UserNM") != -1)
                {
                    gridColumn.VisibleIndex = gridView.VisibleColumns.Count;
                }
            }

            // The description for the configured language is preferred. Without it, ENG and then
            // VIET are tried; KOR is not a fallback.
            DevExpress.XtraGrid.Columns.GridColumn descColumn = gridView.Columns.ColumnByFieldName("DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
            if (descColumn != null)
            {
                descColumn.Visible = true;
            }
            else
            {
                if (null != gridView.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    gridView.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != gridView.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    gridView.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }

            // When sharing is available, the Select column is pinned left and excluded from
            // sorting and filtering, so it stays in place.
            if (btnShare.Visible)
            {
                gridView.Columns["Select"].OptionsFilter.AllowFilter = false;
                gridView.Columns["Select"].OptionsFilter.AllowAutoFilter = false;
                gridView.Columns["Select"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridView.Columns["Select"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            }
        }

        private void setDataProcessGridDetail(DataTable dt)
        {
            // A null or empty table does nothing, and managementTable keeps whatever an earlier
            // call loaded.
            if (dt != null && dt.Rows.Count > 0)
            {
                // The filter expression excludes the AUTO and 999 codes. Rows with those codes
                // find no match and their MG_NM stays empty.
                DataSet MGDS = Net_Procedur.Instance.execute(Net_Define.Net_GetManagement_Info, Net_DB.Net_DB_Company, "1"
                    , Utils.BaseSingleton<Config>.Instance.configData.languages, "MG_CD != 'AUTO' AND MG_CD != '999'");

                // If the query returns no tables, managementTable keeps its previous content
                // instead of being cleared.
                if (MGDS != null && MGDS.Tables.Count > 0) { managementTable = MGDS.Tables[0]; }

                foreach (DataRow row in dt.Rows)
                {
                    // BeginEdit and EndEdit group all changes to the row into a single edit.
                    row.BeginEdit();

                    if (row.Table.Columns.Contains("MG_NM"))
                    {
                        // DBNull turns into an empty string with ToString, so database nulls count
                        // as blank. Only blank names are filled; existing names are kept.
                        if (row["MG_NM"] != null && string.IsNullOrEmpty(row["MG_NM"].ToString()))
                        {
                            string MG_CD = string.Empty;
                            if (row["MG_CD"] != null && !string.IsNullOrEmpty(row["MG_CD"].ToString()))
                            {
                                MG_CD = row["MG_CD"].ToString();
                            }

                            row["MG_NM"] = getMGCurrentDescription(MG_CD);
                        }
                    }
                    // Each language column for the debit side, then the credit side, is
                    // overwritten with getLanguage's result for that side's prefix, in KOR, ENG,
                    // VIET order.
                    if (row.Table.Columns.Contains("ACC_NM_DEBIT_KOR")) row["ACC_NM_DEBIT_KOR"] = getLanguage(row, "ACC_NM_DEBIT_");
                    if (row.Table.Columns.Contains("ACC_NM_DEBIT_ENG")) row["ACC_NM_DEBIT_ENG"] = getLanguage(row, "ACC_NM_DEBIT_");
                    if (row.Table.Columns.Contains("ACC_NM_DEBIT_VIET")) row["ACC_NM_DEBIT_VIET"] = getLanguage(row, "ACC_NM_DEBIT_");
                    if (row.Table.Columns.Contains("ACC_NM_CREDIT_KOR")) row["ACC_NM_CREDIT_KOR"] = getLanguage(row, "ACC_NM_CREDIT_");
                    if (row.Table.Columns.Contains("ACC_NM_CREDIT_ENG")) row["ACC_NM_CREDIT_ENG"] = getLanguage(row, "ACC_NM_CREDIT_");
                    if (row.Table.Columns.Contains("ACC_NM_CREDIT_VIET")) row["ACC_NM_CREDIT_VIET"] = getLanguage(row, "ACC_NM_CREDIT_");

                    row.EndEdit();
                }
            }
        }

        /// <summary>
        /// 출력시 출력언어에 맞게 Description을 설정한다.
        /// </summary>
        /// <param name="MG_CD"></param>
        private string getMGCurrentDescription(string MG_CD)
        {
            // An empty code returns an empty name without searching the table.
            if (string.IsNullOrEmpty(MG_CD)) return string.Empty;

            DataRow row = null;
            if (managementTable != null && managementTable.Rows.Count > 0)
            {
                // Single quotes are doubled so the code stays a literal in the Select expression:
                // A'B becomes 'A''B'. Only the first match is used.
                DataRow[] rows = managementTable.Select("MG_CD = '" + MG_CD.Replace("'", "''") + "'");
                if (rows != null && rows.Length > 0)
                {
                    row = rows[0];
                }
            }

            if (row == null) return string.Empty;

            string MG_NM = string.Empty;

            // A DBNull or empty description is normalized to string.Empty, so every comparison
            // below treats it as missing.
            string MG_KOR = row["MG_DESC_KOR"] != null && !string.IsNullOrEmpty(row["MG_DESC_KOR"].ToString()) ? row["MG_DESC_KOR"].ToString() : string.Empty;
            string MG_ENG = row["MG_DESC_ENG"] != null && !string.IsNullOrEmpty(row["MG_DESC_ENG"].ToString()) ? row["MG_DESC_ENG"].ToString() : string.Empty;
            string MG_VIET = row["MG_DESC_VIET"] != null && !string.IsNullOrEmpty(row["MG_DESC_VIET"].ToString()) ? row["MG_DESC_VIET"].ToString() : string.Empty;

            // Later assignments win, so the configured language is checked last and takes
            // priority, and the others act as fallbacks. With ENG configured, an empty ENG
            // description and non-empty KOR and VIET descriptions yield VIET.
            switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (MG_VIET != string.Empty) MG_NM = MG_VIET;
                    if (MG_ENG != string.Empty) MG_NM = MG_ENG;
                    if (MG_KOR != string.Empty) MG_NM = MG_KOR;
                    break;
                case "ENG":
                    if (MG_KOR != string.Empty) MG_NM = MG_KOR;
                    if (MG_VIET != string.Empty) MG_NM = MG_VIET;
                    if (MG_ENG != string.Empty) MG_NM = MG_ENG;
                    break;
                case "VIET":
                    if (MG_KOR != string.Empty) MG_NM = MG_KOR;
                    if (MG_ENG != string.Empty) MG_NM = MG_ENG;
                    if (MG_VIET != string.Empty) MG_NM = MG_VIET;

                    // Any language value other than the three cases matches no branch and returns
                    // an empty name.
                    break;
            }

            return MG_NM;
        }
    }
}
