/*
 * Voucher templates are handled in one of two modes, chosen by the constructor. In save mode, the
 * two-string constructor shows only the ModifyData page, and saveData inserts a voucher_template
 * row that points at the given chit. In list mode, the bool constructor shows only the List Data
 * page and loads templates that are not soft-deleted into gridControl. Focusing a row fills the
 * edit fields and the detail grid through selectRow and loadChit. Select, Enter or a double-click
 * runs selectData, which fills the public DataTables and isAmount and then closes the form, so the
 * caller reads those members after the form has closed.
 */
#region using

using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using Utils;
using HideableGroupRowFooters;
using System.Drawing;
using DevExpress.XtraGrid;
#endregion

namespace AccountManager
{
    public partial class frmVoucherTemplate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chit code that a new template will point at. Only the two-string constructor sets it,
        /// and saveData writes it into CHIT_CD.
        /// </summary>
        private string chit_CD = string.Empty;
        /// <summary>
        /// Chit number shown read-only in txt_ChitNo and stored into CHIT_NO by saveData.
        /// </summary>
        private string chitNo = string.Empty;
        /// <summary>
        /// Starts true. selectData sets it to false only when the chosen template has
        /// WITHOUT_AMOUNT "1". Nothing in this form sets it back to true, so a new form instance is
        /// needed for a fresh result.
        /// </summary>
        public bool isAmount = true;
        private string returnChitCD = string.Empty;
        /// <summary>
        /// Header row of the chit behind the selected template, rebuilt by returnChitData. The
        /// caller reads it after the form closes.
        /// </summary>
        public DataTable dtChitSelect;
        /// <summary>
        /// Detail lines of the selected chit, with one row per line, rebuilt by
        /// returnChitDetailData.
        /// </summary>
        public DataTable dtChitDetailSelect;
        /// <summary>
        /// Chit-level descriptions (LANG_TYPE, DESCRIPTION) for the selected chit, rebuilt by
        /// returnChitDescription.
        /// </summary>
        public DataTable dtChitDescSelect;
        public DataTable dtChitDetailDescSelect;
        /// <summary>
        /// A call with no arguments binds here rather than to the optional-bool constructor. This
        /// instance therefore keeps the designer's tab state, with both pages visible and
        /// ModifyData selected, and no data is loaded.
        /// </summary>
        public frmVoucherTemplate()
        {
            // Controls must exist before registEvent attaches handlers and before
            // setLanguageforControls overwrites their captions.
            InitializeComponent();
            registEvent();
            setLanguageforControls();
        }
        /// <summary>
        /// Save-mode constructor. The caller passes the chit to be saved as a template, and only
        /// the ModifyData page is shown.
        /// </summary>
        public frmVoucherTemplate(string _chit_CD, string _chit_No)
        {
            InitializeComponent();

            registEvent();
            setLanguageforControls();

            // These fields are stored after registEvent so that saveData reads them later. Nothing
            // here queries the database.
            chit_CD = _chit_CD;
            chitNo = _chit_No;

            tG_TemplateManagement.SelectedTabPage = tP_ModifyData;
            tP_ModifyData.PageVisible = true;
            tP_ListData.PageVisible = false;
            txt_ChitNo.Text = chitNo;

            // The form and tab control shrink to two thirds of their width, using integer
            // division, because the narrower ModifyData group needs less room. The tab control
            // goes from 860 to 573 (860 * 2 / 3 = 573.33, truncated).
            this.Width = this.Width * 2 / 3;
            tG_TemplateManagement.Width = tG_TemplateManagement.Width * 2 / 3;
        }

        /// <summary>
        /// Replaces designer captions with strings from LanguageManager. Controls on both pages
        /// that show the same field share one key, such as TEMPLATE_NM for both name labels. The
        /// button captions append their shortcut hints, which frmVoucherTemplate_KeyDown
        /// implements.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("VoucherTemplate");
            tP_ModifyData.Text = LanguageManager.Instance.getLanguage("ModifyData");
            tP_ListData.Text = LanguageManager.Instance.getLanguage("ListData");
            gC_VoucherTemplate.Text = LanguageManager.Instance.getLanguage("VoucherTemplate");
            gC_VoucherTemplate1.Text = LanguageManager.Instance.getLanguage("VoucherTemplate");

            lb_ChitNoAdd.Text = LanguageManager.Instance.getLanguage("CHIT_NO");
            lb_TemplateName.Text = LanguageManager.Instance.getLanguage("TEMPLATE_NM");
            lbl_TemplateName.Text = LanguageManager.Instance.getLanguage("TEMPLATE_NM");
            lb_Desc.Text = LanguageManager.Instance.getLanguage("ACCDESC_VIET");
            lbl_Desc.Text = LanguageManager.Instance.getLanguage("ACCDESC_VIET");
            lbl_CreateDate.Text = LanguageManager.Instance.getLanguage("LATEST_YMD");

            ck_WithoutAmount.Text = LanguageManager.Instance.getLanguage("lblSaveWithoutAmount");
            buttonSave.Text = LanguageManager.Instance.getLanguage("TIT_SAVE") + "(S)";
            button_Cancel.Text = LanguageManager.Instance.getLanguage("TSClose") + "(Esc)";

            lb_Type.Text = LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER");
            ck_SaveWithoutAmount.Text = LanguageManager.Instance.getLanguage("lblSaveWithoutAmount");
            btnSave.Text = LanguageManager.Instance.getLanguage("TIT_SAVE") + "(S)";
            btnCancel.Text = LanguageManager.Instance.getLanguage("TSClose") + "(Esc)";
            btnDel.Text = LanguageManager.Instance.getLanguage("btndelete") + "(Del)";
            btnSelect.Text = LanguageManager.Instance.getLanguage("btnSelect3");
        }

        /// <summary>
        /// List-mode constructor, reached only when an argument is passed. It hides the ModifyData
        /// page and loads the template list straight away.
        /// </summary>
        public frmVoucherTemplate(bool isModify = false)
        {
            InitializeComponent();

            registEvent();
            setLanguageforControls();

            tG_TemplateManagement.SelectedTabPage = tP_ListData;
            tP_ModifyData.PageVisible = false;
            tP_ListData.PageVisible = true;

            getData(gridControl);
        }

        /// <summary>
        /// Loads every template whose ISDEL is null or not '1', ordered by TEMPLATE_YMD and then
        /// TEMPLATE_NM, so soft-deleted rows from modifyData drop out. With rows, setGridData binds
        /// them. With zero rows, both grids are cleared and Select, Modify and Delete are disabled.
        /// If the call returns null or no tables, the grid keeps its previous data.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;
            Common.ShowWaitForm(this);
            try
            {
                string sql = "SELECT TEMPLATE_CD,TEMPLATE_NM,TEMPLATE_DESC,CHIT_CD,CHIT_NO,WITHOUT_AMOUNT,TEMPLATE_YMD FROM voucher_template WHERE (ISDEL IS NULL OR ISDEL != '1') ORDER BY TEMPLATE_YMD,TEMPLATE_NM";
                DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);
                if (ds != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataView dv = ds.Tables[0].DefaultView;
                        setGridData(grid, dv);
                    }
                    else
                    {
                        grid.DataSource = null;
                        gridControlDetail.DataSource = null;
                        btnSelect.Enabled = false;
                        btnSave.Enabled = false;
                        btnDel.Enabled = false;
                        lbl_Date.Text = string.Empty;
                        lb_ChitType.Text = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed query is reported to the user, and the grid is left as it was.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions and widths are reapplied even after an error, and the wait form opened
                // above is always closed here.
                setLanguageforGridControl(grid);
                setLanguageforGridControl(gridControlDetail);
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Rebinds the template grid and tries to keep the user's place. The focused row handle is
        /// saved first, and after the rebind the same handle is focused again if it still exists.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv)
        {
            if (null == dv) return;
            if (grid == null || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            int beforeRow = grdView.FocusedRowHandle;

            ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filter = grdView.ActiveFilter[i];
                filters[i] = filter;
            }

            // The row filter on the view is cleared so that every loaded row is bound. The grid's
            // auto-filter row and find text still apply on top.
            dv.RowFilter = string.Empty;
            grid.DataSource = setDataProcess(dv);
            // Columns are regenerated from the new data source. Column settings must therefore be
            // applied after this line, which setGridControlAttribute does.
            grdView.PopulateColumns();

            grdView.ApplyFindFilter(grdView.FindFilterText);

            setGridControlAttribute(grid);

            // Example: with row 3 focused before a modify and 5 rows after the reload, handle 3 is
            // restored. If that handle is already focused, FocusedRowChanged will not fire, so
            // selectRow is called directly to refresh the edit fields and detail grid. If only 3
            // rows remain after a delete, nothing is restored.
            if (beforeRow >= 0 && grdView.RowCount > beforeRow)
            {
                if (grdView.FocusedRowHandle != beforeRow)
                    grdView.FocusedRowHandle = beforeRow;
                else
                    selectRow(grdView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Reformats TEMPLATE_YMD in every row of the underlying table to yyyy-MM-dd, in place, and
        /// returns the same view. An empty value stays empty. A table with no rows yields null, but
        /// getData only calls this when rows exist.
        /// </summary>
        private DataView setDataProcess(DataView dv)
        {
            if (dv.Table.Rows.Count < 1)
                return null;

            foreach (DataRow dr in dv.Table.Rows)
            {
                string changYMD = !string.IsNullOrEmpty(dr["TEMPLATE_YMD"].ToString()) ? Common.StringToDateTime(dr["TEMPLATE_YMD"].ToString()).ToString("yyyy-MM-dd") : string.Empty;
                dr["TEMPLATE_YMD"] = changYMD;
            }

            return dv;
        }
        /// <summary>
        /// Sets up the template list with a find panel, an auto-filter row and best-fit widths. The
        /// key and flag columns are hidden but stay in the data source, so selectRow, selectData
        /// and modifyData can still read them through GetRowCellValue.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            view.ShowFindPanel();
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowAutoFilterRow = true;

            view.BestFitColumns();
            view.Columns["CHIT_CD"].Visible = false;
            view.Columns["WITHOUT_AMOUNT"].Visible = false;  
            view.Columns["TEMPLATE_CD"].Visible = false;  
        }
        /// <summary>
        /// Sets up the detail grid bound by loadChit. Code and foreign-currency columns are hidden,
        /// and AMOUNT is right-aligned with format N0. That format rounds to whole numbers and
        /// groups digits, so 1234567.6 shows as 1,234,568 under an English culture. Best fit runs
        /// last so that widths reflect the formatted text.
        /// </summary>
        private void setGridControlAttributeDetail(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            view.OptionsView.ColumnAutoWidth = false;

            view.Columns["DEPARTMENT_CD"].Visible = false;
            view.Columns["FC_AMOUNT"].Visible = false;
            view.Columns["FC_TYPE"].Visible = false;
            view.Columns["FC_RATE"].Visible = false;
            view.Columns["FC_BANK_RATE"].Visible = false;
            view.Columns["FC_DATETIME"].Visible = false;
            view.Columns["CUSTOMER_CD"].Visible = false;
            view.Columns["MG_CD"].Visible = false;
            view.Columns["BANK_CD"].Visible = false;

            view.Columns["AMOUNT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            view.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
            view.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            view.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            view.BestFitColumns();
        }
        /// <summary>
        /// Every focus move in the template list refreshes the edit fields and the detail grid.
        /// </summary>
        public void grdViewTemplate_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// Copies the row at the given handle into the List Data edit fields and then loads the
        /// chit it references. Handles outside 0 to RowCount - 1, including negative group or
        /// new-row handles, are ignored.
        /// </summary>
        private void selectRow(int index)
        {
            if (index >= 0 && index < grdViewTemplate.RowCount)
            {
                string chitCD = grdViewTemplate.GetRowCellValue(index, "CHIT_CD").ToString();
                // Only the exact string "1" checks the box. Any other value, including an empty
                // one, leaves it unchecked.
                ck_SaveWithoutAmount.Checked = grdViewTemplate.GetRowCellValue(index, "WITHOUT_AMOUNT").ToString() == "1" ? true : false;
                txt_TempName.Text = grdViewTemplate.GetRowCellValue(index, "TEMPLATE_NM").ToString();
                txt_TempDesc.Text = grdViewTemplate.GetRowCellValue(index, "TEMPLATE_DESC").ToString();
                // TEMPLATE_YMD already holds yyyy-MM-dd after setDataProcess. It is parsed and
                // formatted again here, and an empty value clears the label.
                lbl_Date.Text = !string.IsNullOrEmpty(grdViewTemplate.GetRowCellValue(index, "TEMPLATE_YMD").ToString()) ? Common.StringToDateTime(grdViewTemplate.GetRowCellValue(index, "TEMPLATE_YMD").ToString()).ToString("yyyy-MM-dd") : string.Empty;

                loadChit(chitCD);
            }
        }
        /// <summary>
        /// Shows the chit's type in lb_ChitType and binds its detail lines to gridControlDetail. It
        /// reads chitinfo first, and the detail procedure runs only if that query returns a table.
        /// Any exception is shown in a message box, and the detail grid keeps its previous data.
        /// </summary>
        private void loadChit(string CD)
        {
            try
            {
                string subSql = string.Format("SELECT CHIT_TYPE,CHIT_YMD,PAYER_INFO FROM chitinfo WHERE CHIT_CD ='{0}'", escapeSqlText(CD));
                DataSet subDs = Utils.BaseSingleton<Net_Procedur>.Instance.execute(subSql);
                if (subDs != null && subDs.Tables.Count > 0)
                {
                    string chitType = subDs.Tables[0].Rows[0]["CHIT_TYPE"].ToString();
                    string chitYMD = subDs.Tables[0].Rows[0]["CHIT_YMD"].ToString();
                    string payerInfo = string.Empty;

                    // Type codes "1" to "5" each map to a caption key. Any other value falls back
                    // to the same caption as code "4".
                    switch (chitType)
                    {
                        case "1": lb_ChitType.Text = LanguageManager.Instance.getLanguage("TSIn"); break;
                        case "2": lb_ChitType.Text = LanguageManager.Instance.getLanguage("TSOut"); break;
                        case "3": lb_ChitType.Text = LanguageManager.Instance.getLanguage("TSOther"); break;
                        case "4": lb_ChitType.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_04"); break;
                        case "5": lb_ChitType.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_05"); break;
                        default: lb_ChitType.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_04"); break;
                    }

                    // The configured language is passed to the procedure, so the detail columns
                    // returned can vary with it. The column names that
                    // setGridControlAttributeDetail hides must exist in that result.
                    string sql = "call loadVoucherTemplate('" + escapeSqlText(BaseSingleton<Config>.Instance.configData.languages) + "','" + escapeSqlText(CD) + "')";
                    DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        DataView dv = ds.Tables[0].DefaultView;
                        gridControlDetail.DataSource = dv;
                        setGridControlAttributeDetail(gridControlDetail);
                    }
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }

        /// <summary>
        /// Sets every column caption from LanguageManager, keyed by field name, and fixes widths
        /// for visible columns. Matching uses substrings, so any field containing TEMPLATE_DESC or
        /// TEMPLATE_YMD gets that special caption.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            view.OptionsView.ColumnAutoWidth = false;
            view.HorzScrollVisibility = ScrollVisibility.Always;

            foreach (DevExpress.XtraGrid.Columns.GridColumn dgvc in view.Columns)
            {
                // Only the department-name column for the configured language is captioned, for
                // example DEP_NAME_ENG when the language is "ENG". Other DEP_NAME_ columns keep
                // whatever caption they already had.
                if (dgvc.FieldName.IndexOf("DEP_NAME_") != -1)
                {
                    if (dgvc.FieldName.IndexOf("DEP_NAME_" + BaseSingleton<Config>.Instance.configData.languages) != -1)
                    {
                        dgvc.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                    }
                }
                else if (dgvc.FieldName.IndexOf("TEMPLATE_DESC") != -1)
                {
                    dgvc.Caption = LanguageManager.Instance.getLanguage("ACCDESC_VIET");
                }
                else if (dgvc.FieldName.IndexOf("TEMPLATE_YMD") != -1)
                {
                    dgvc.Caption = LanguageManager.Instance.getLanguage("LATEST_YMD");
                }
                else
                    dgvc.Caption = LanguageManager.Instance.getLanguage(dgvc.FieldName);
                // Hidden columns, such as those set by setGridControlAttribute, are skipped when
                // setting widths.
                if (dgvc.Visible == true)
                {
                    Common.SetWithForGird(grid.Font, dgvc);
                }
            }
        }
        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }

        /// <summary>
        /// Prepares a value for placement inside a single-quoted SQL literal by doubling
        /// backslashes and single quotes. For example, it's becomes it''s and a\b becomes a\\b.
        /// Null and empty values are returned unchanged.
        /// </summary>
        private static string escapeSqlText(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Inserts a new template for the chit passed to the save-mode constructor. It does nothing
        /// but show a prompt when the name box is empty.
        /// </summary>
        private void saveData()
        {
            try
            {
                if (!string.IsNullOrEmpty(txt_TemplateNM.Text))
                {
                    string WITHOUT_AMOUNT = ck_WithoutAmount.Checked ? "1" : "0";
                    // The template date is the current time, formatted by Common.DateTimeToString.
                    // TEMPLATE_CD is not in the column list, so its value comes from the table
                    // definition.
                    string createDate = Common.DateTimeToString(DateTime.Now);

                    string sql = string.Format("INSERT INTO voucher_template (TEMPLATE_NM,TEMPLATE_DESC,CHIT_CD,CHIT_NO,WITHOUT_AMOUNT,TEMPLATE_YMD) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}')", escapeSqlText(txt_TemplateNM.Text), escapeSqlText(txt_TemplateDesc.Text), escapeSqlText(chit_CD), escapeSqlText(chitNo), WITHOUT_AMOUNT, escapeSqlText(createDate));
                    if (string.Empty != sql)
                    {
                        DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);
                        // The form closes only after the insert returns. If execute throws, the
                        // catch below shows the message and the form stays open with the input
                        // intact.
                        this.Close();
                    }
                }
                else
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgInputTemplateName"), LanguageManager.Instance.getLanguage("TSInfo"), MessageBoxExButton.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("TSInfo"), MessageBoxExButton.OK);
            }
        }

        /// <summary>
        /// Runs on the template focused in the list. "UPDATE" writes the edited name, description
        /// and flag. Any other value marks the row deleted by setting ISDEL to '1', and getData
        /// then filters it out.
        /// </summary>
        private void modifyData(string type)
        {
            try
            {
                string WITHOUT_AMOUNT = ck_SaveWithoutAmount.Checked ? "1" : "0";
                // TEMPLATE_CD is placed unquoted in the WHERE clause, so it is compared as a
                // number.
                string TEMPLATE_CD = grdViewTemplate.GetRowCellValue(grdViewTemplate.FocusedRowHandle, "TEMPLATE_CD").ToString();
                string sql = string.Empty;
                if (type == "UPDATE")
                    sql = string.Format("UPDATE voucher_template SET TEMPLATE_NM = '{0}',TEMPLATE_DESC = '{1}',WITHOUT_AMOUNT = '{2}' WHERE TEMPLATE_CD = {3}", escapeSqlText(txt_TempName.Text), escapeSqlText(txt_TempDesc.Text), WITHOUT_AMOUNT, TEMPLATE_CD);
                else
                    sql = string.Format("UPDATE voucher_template SET ISDEL = '1' WHERE TEMPLATE_CD = {0}", TEMPLATE_CD);

                if (string.Empty != sql)
                {
                    DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSInfo"), MessageBoxExButton.OK);
            }
            finally
            {
                // The list is reloaded whether the statement succeeded or not. setGridData then
                // tries to refocus the same row handle.
                getData(gridControl);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer wires no events, so all handlers are attached here, once per constructor
        /// call. KeyDown works for keys pressed inside child controls only because the designer
        /// sets KeyPreview to true.
        /// </summary>
        private void registEvent()
        {
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);

            grdViewTemplate.DoubleClick += new EventHandler(grdViewTemplate_DoubleClick);
            grdViewTemplate.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdViewTemplate_FocusedRowChanged);

            btnSave.Click += new EventHandler(btnSave_Click);
            btnDel.Click += new EventHandler(btnDel_Click);
            btnSelect.Click += new EventHandler(btnSelect_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            
            this.KeyDown += new KeyEventHandler(frmVoucherTemplate_KeyDown);
        }

        /// <summary>
        /// A double-click anywhere on the list view selects and closes. If no row is focused,
        /// selectData returns early and the form closes with the public tables unchanged.
        /// </summary>
        private void grdViewTemplate_DoubleClick(object sender, EventArgs e)
        {
            selectData();
            this.Close();
        }
        /// <summary>
        /// Fills dtChitSelect, dtChitDetailSelect and dtChitDescSelect for the chit behind the
        /// focused template. It does nothing when the list is empty or no data row is focused.
        /// </summary>
        private void selectData()
        {
            if (grdViewTemplate.RowCount < 1 || grdViewTemplate.FocusedRowHandle < 0)
                return;

            string chitCD = grdViewTemplate.GetRowCellValue(grdViewTemplate.FocusedRowHandle, "CHIT_CD").ToString();
            string WITHOUT_AMOUNT = grdViewTemplate.GetRowCellValue(grdViewTemplate.FocusedRowHandle, "WITHOUT_AMOUNT").ToString();

            returnChitData(chitCD);
            returnChitDetailData(chitCD);
            returnChitDescription(chitCD);
            
            // Only the exact string "1" turns isAmount off. A template without that flag leaves
            // isAmount as it was.
            if (WITHOUT_AMOUNT == "1")
            {
                isAmount = false;
            }
        }

        /// <summary>
        /// The Modify button and Ctrl+S on the list page update the focused template. An empty list
        /// or no focused row does nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (grdViewTemplate.RowCount < 1 || grdViewTemplate.FocusedRowHandle < 0)
                return;

            modifyData("UPDATE");
        }
        /// <summary>
        /// Select fills the public tables, the same as Enter and double-click, and then closes the
        /// form.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            selectData();
            this.Close();
        }

        /// <summary>
        /// An empty table is created first, so dtChitDescSelect is not null even when the query
        /// returns no tables. Otherwise it is replaced by the query's own table.
        /// </summary>
        private void returnChitDescription(string CD)
        {
            dtChitDescSelect = new DataTable();

            string subSql = string.Format("SELECT LANG_TYPE,DESCRIPTION FROM chitdescriptioninfo WHERE CHIT_CD ='{0}' AND (ISDEL IS NULL OR ISDEL != '1')", escapeSqlText(CD));
            DataSet subDs = Utils.BaseSingleton<Net_Procedur>.Instance.execute(subSql);
            if (subDs != null && subDs.Tables.Count > 0)
            {
                dtChitDescSelect = subDs.Tables[0];
            }
        }
        /// <summary>
        /// Builds dtChitDetailSelect with a fixed 15-column schema, independent of what the
        /// procedure returns. It then copies each detail line, adds that line's per-language
        /// descriptions and appends the row. Each detail line costs one extra query, so a chit with
        /// 3 lines runs 4 queries.
        /// </summary>
        private void returnChitDetailData(string CD)
        {
            dtChitDetailSelect = new DataTable(); 

            DataColumn colDepartment_CD = new DataColumn("DEPARTMENT_CD", typeof(string));
            dtChitDetailSelect.Columns.Add(colDepartment_CD);

            DataColumn colDEBIT = new DataColumn("DEBIT", typeof(string));
            dtChitDetailSelect.Columns.Add(colDEBIT);

            DataColumn colCredit = new DataColumn("CREDIT", typeof(string));
            dtChitDetailSelect.Columns.Add(colCredit);

            DataColumn colVietDesc = new DataColumn("DESCRIPTION_VIET", typeof(string));
            dtChitDetailSelect.Columns.Add(colVietDesc);

            DataColumn colEngDesc = new DataColumn("DESCRIPTION_ENG", typeof(string));
            dtChitDetailSelect.Columns.Add(colEngDesc);

            DataColumn colKorDesc = new DataColumn("DESCRIPTION_KOR", typeof(string));
            dtChitDetailSelect.Columns.Add(colKorDesc);

            DataColumn colAmount = new DataColumn("AMOUNT", typeof(double));
            dtChitDetailSelect.Columns.Add(colAmount);

            DataColumn colFCAmount = new DataColumn("FC_AMOUNT", typeof(double));
            dtChitDetailSelect.Columns.Add(colFCAmount);

            DataColumn colFCType = new DataColumn("FC_TYPE", typeof(string));
            dtChitDetailSelect.Columns.Add(colFCType);

            DataColumn colFCRate = new DataColumn("FC_RATE", typeof(double));
            dtChitDetailSelect.Columns.Add(colFCRate);

            DataColumn colFCBankRate = new DataColumn("FC_BANK_RATE", typeof(double));
            dtChitDetailSelect.Columns.Add(colFCBankRate);

            DataColumn colFCDatetime = new DataColumn("FC_DATETIME", typeof(string));
            dtChitDetailSelect.Columns.Add(colFCDatetime);

            DataColumn colCustomer = new DataColumn("CUSTOMER_CD", typeof(string));
            dtChitDetailSelect.Columns.Add(colCustomer);

            DataColumn colMg_CD = new DataColumn("MG_CD", typeof(string));
            dtChitDetailSelect.Columns.Add(colMg_CD);

            DataColumn colBank_CD = new DataColumn("BANK_CD", typeof(string));
            dtChitDetailSelect.Columns.Add(colBank_CD);
           

            // The procedure's result must contain every field read below, including CHITDETAIL_CD,
            // which is used only to look up descriptions.
            string sqlNew = "call loadVoucherTemplate_Viet('" + escapeSqlText(CD) + "')";
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sqlNew);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataView dv = new DataView(ds.Tables[0]); // AsDataView is not supported under Mono

                foreach (DataRowView dr in dv)
                {                  
                    DataRow row = dtChitDetailSelect.NewRow();

                    row["DEPARTMENT_CD"] = dr["DEPARTMENT_CD"].ToString();
                    row["DEBIT"] = dr["DEBIT"].ToString();
                    row["CREDIT"] = dr["CREDIT"].ToString();
                    // The numeric columns become 0 when the source is empty. For example, an empty
                    // FC_RATE is stored as 0, and "1500" is stored as 1500.0.
                    row["AMOUNT"] = !string.IsNullOrEmpty(dr["AMOUNT"].ToString()) ? Convert.ToDouble(dr["AMOUNT"].ToString()) : 0;
                    row["FC_AMOUNT"] = !string.IsNullOrEmpty(dr["FC_AMOUNT"].ToString()) ? Convert.ToDouble(dr["FC_AMOUNT"].ToString()) : 0;
                    row["FC_TYPE"] = dr["FC_TYPE"].ToString();
                    row["FC_RATE"] = !string.IsNullOrEmpty(dr["FC_RATE"].ToString()) ? Convert.ToDouble(dr["FC_RATE"].ToString()) : 0;
                    row["FC_BANK_RATE"] = !string.IsNullOrEmpty(dr["FC_BANK_RATE"].ToString()) ? Convert.ToDouble(dr["FC_BANK_RATE"].ToString()) : 0; 
                    // A non-empty FC_DATETIME is reformatted through Common.DateTimeToString. An
                    // empty one stays an empty string.
                    row["FC_DATETIME"] = !string.IsNullOrEmpty(dr["FC_DATETIME"].ToString()) ? Common.DateTimeToString(dr["FC_DATETIME"].ToString()) : string.Empty; 
                    row["CUSTOMER_CD"] = dr["CUSTOMER_CD"].ToString();
                    row["MG_CD"] = dr["MG_CD"].ToString();
                    row["BANK_CD"] = dr["BANK_CD"].ToString();

                    string CHITDETAIL_CD = dr["CHITDETAIL_CD"].ToString();
                    string subSql = string.Format("SELECT * FROM chitdetaildescriptioninfo WHERE CHITDETAIL_CD = '{0}' AND (ISDEL IS NULL OR ISDEL != '1')", escapeSqlText(CHITDETAIL_CD));
                    DataSet subDs = Utils.BaseSingleton<Net_Procedur>.Instance.execute(subSql);
                    if (subDs != null && subDs.Tables.Count > 0 && subDs.Tables[0].Rows.Count > 0)
                    {
                        DataView dv2 = new DataView(subDs.Tables[0]);
                        foreach (DataRowView dr2 in dv2)
                        {                            
                            string LANG_TYPE = dr2["LANG_TYPE"].ToString(); 
                        
                            // Only VIET, ENG and KOR land in the row, and other language codes are
                            // dropped. If two rows share a language, the later one in the result
                            // overwrites the earlier one.
                            switch (LANG_TYPE)
                            {
                                case "VIET":
                                    row["DESCRIPTION_VIET"] = dr2["DESCRIPTION"].ToString();
                                    break;
                                case "ENG":
                                    row["DESCRIPTION_ENG"] = dr2["DESCRIPTION"].ToString();
                                    break;
                                case "KOR":
                                    row["DESCRIPTION_KOR"] = dr2["DESCRIPTION"].ToString();
                                    break;
                            }
                        }
                    }
                    
                    // The row is added after its descriptions are filled. Languages with no
                    // description row stay DBNull.
                    dtChitDetailSelect.Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Builds dtChitSelect as a single row holding the chit's type, payer, date and number.
        /// CHIT_TYPE is an int column, so the string read from the query is converted by the
        /// DataRow on assignment, for example "2" is stored as 2.
        /// </summary>
        private void returnChitData(string CD)
        {
            dtChitSelect = new DataTable();

            DataColumn colChitType = new DataColumn("CHIT_TYPE", typeof(int));
            dtChitSelect.Columns.Add(colChitType);  

            DataColumn colPayerInfo = new DataColumn("PAYER_INFO", typeof(string));
            dtChitSelect.Columns.Add(colPayerInfo);

            DataColumn colChitYMD = new DataColumn("CHIT_YMD", typeof(string));
            dtChitSelect.Columns.Add(colChitYMD);

            DataColumn colChitNo = new DataColumn("CHIT_NO", typeof(string));
            dtChitSelect.Columns.Add(colChitNo);

            string subSql = string.Format("SELECT CHIT_TYPE,CHIT_YMD,CHIT_NO,PAYER_INFO FROM chitinfo WHERE CHIT_CD ='{0}'", escapeSqlText(CD));
            DataSet subDs = Utils.BaseSingleton<Net_Procedur>.Instance.execute(subSql);
            // When the query returns no tables, dtChitSelect keeps its schema but has no rows.
            if (subDs != null && subDs.Tables.Count > 0)
            {
                DataRow row = dtChitSelect.NewRow();
                row["CHIT_TYPE"] = subDs.Tables[0].Rows[0]["CHIT_TYPE"].ToString();
                row["PAYER_INFO"] = subDs.Tables[0].Rows[0]["PAYER_INFO"].ToString();
                row["CHIT_YMD"] = subDs.Tables[0].Rows[0]["CHIT_YMD"].ToString();
                row["CHIT_NO"] = subDs.Tables[0].Rows[0]["CHIT_NO"].ToString();

                dtChitSelect.Rows.Add(row);
            }
        }

        /// <summary>
        /// Delete needs a focused template and a Yes answer in the confirmation box before it
        /// soft-deletes the row through modifyData.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {           
            if (grdViewTemplate.RowCount < 1 || grdViewTemplate.FocusedRowHandle < 0)
                return;

            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgDeleteGroupCode"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
            {
                modifyData("DELETE");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Form-level shortcuts. Enter always closes the form after trying selectData. On the
        /// ModifyData page no list data is loaded, so selectData returns without filling the
        /// tables.
        /// </summary>
        private void frmVoucherTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            switch (key)
            {
                case Keys.Return:
                    {
                        selectData();
                        this.Close();
                        break;
                    }
                case Keys.Escape:
                    {
                        this.Close();
                        break;
                    }
                case Keys.Control | Keys.S:
                    {
                        // Ctrl+S inserts a new template on the ModifyData page and updates the
                        // focused one on the list page.
                        if (tG_TemplateManagement.SelectedTabPage == tP_ModifyData)
                            buttonSave_Click(null, null);
                        else
                            btnSave_Click(null, null);
                        break;  
                    }
                case Keys.Delete:
                    {
                        // Delete acts only while the template grid itself has focus, so the Delete
                        // key still edits text in the name and description boxes.
                        if (gridControl.Focused)
                            btnDel_Click(null, null);
                        break;
                    }
            }
        }
    }
}
